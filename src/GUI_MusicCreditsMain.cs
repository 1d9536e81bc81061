using System;
using UnityEngine;

[Serializable]
public class GUI_MusicCreditsMain : MonoBehaviour
{

    public static string credits = "FIGHTING DANCE by SAMPLE ARTIST";
    public GUISkin mySkin;
    public GUIStyle customLabel;
    public void OnGUI()
    {
        GUI.skin = mySkin;
        GUI.Box(new Rect(0, (Screen.height - 35), 300, 30), "");
        // A narrower 300-pixel strip than the other credits bar, sized to this shorter credit
        // line.
        GUI.Label(new Rect(15f, (Screen.height - 25), 300, 30), credits, customLabel);
    }
}
