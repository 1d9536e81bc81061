using System;
using UnityEngine;

[Serializable]
public class GUI_Img : MonoBehaviour
{

    public GUIStyle customBox;
    public void OnGUI()
    {
        // Fixed top-left slot beside the lives label drawn by LivesScript.
        GUI.Box(new Rect(0, 8, 50, 100), "", customBox);
    }
}
