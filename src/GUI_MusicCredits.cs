using System;
using UnityEngine;

[Serializable]
public class GUI_MusicCredits : MonoBehaviour
{

    public static string credits = "Music Credits...................";
    public GUISkin mySkin;
    public GUIStyle customLabel;
    public void OnGUI()
    {
        GUI.skin = mySkin;
        GUI.Box(new Rect(0, (Screen.height - 35), 850, 30), "");
        // The label sits 10 pixels lower than the box to centre the text in the 30-pixel strip.
        GUI.Label(new Rect(15f, (Screen.height - 25), 850, 30), credits, customLabel);
    }
}
