using System;
using UnityEngine;

[Serializable]
public class GUI_TeleOff : MonoBehaviour
{

    public GUIStyle customBox;

    public void OnGUI()
    {
        // Third right-edge slot, left of the turbo slot at 83.
        GUI.Box(new Rect(Screen.width - 120, 6, 35, 35), "", customBox);
    }
}
