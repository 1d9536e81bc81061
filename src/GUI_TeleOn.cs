using System;
using UnityEngine;

[Serializable]
public class GUI_TeleOn : MonoBehaviour
{

    public GUIStyle customBox;
    public void OnGUI()
    {
        // Same slot as the teleport-off icon; enable only one of the two.
        GUI.Box(new Rect(Screen.width - 120, 6, 35, 35), "", customBox);
    }
}
