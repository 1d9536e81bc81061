using System;
using UnityEngine;

[Serializable]
public class GUI_TurboOff : MonoBehaviour
{

    public GUIStyle customBox;
    public void OnGUI()
    {
        // Middle right-edge slot, between gravity at 46 and teleport at 120.
        GUI.Box(new Rect(Screen.width - 83, 6, 35, 35), "", customBox);
    }
}
