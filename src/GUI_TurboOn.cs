using System;
using UnityEngine;

[Serializable]
public class GUI_TurboOn : MonoBehaviour
{

    public GUIStyle customBox;
    public void OnGUI()
    {
        // Same slot as the turbo-off icon; enable only one of the two.
        GUI.Box(new Rect(Screen.width - 83, 6, 35, 35), "", customBox);
    }
}
