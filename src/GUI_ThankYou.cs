using System;
using UnityEngine;

[Serializable]
public class GUI_ThankYou : MonoBehaviour
{

    public GUISkin mySkin;
    public void OnGUI()
    {
        GUI.skin = mySkin;
        GUI.Box(new Rect(0 + Screen.width / 2 - 130, 0 + Screen.height / 2 - 75, 250, 150), "");
        GUI.Label(new Rect(0 + Screen.width / 2 - 70, 0 + Screen.height / 2 - 55, 200, 30), "Thank You for");
        GUI.Label(new Rect(0 + Screen.width / 2 - 110, 0 + Screen.height / 2 - 30, 300, 30), "supporting our efforts!");

        // GUI.Button returns true on the pass that handles the click, so the scene loads from
        // inside OnGUI.
        if (GUI.Button(new Rect(Screen.width / 2 - 90, Screen.height / 2 + 15, 170, 30), "Back to menu"))
            Application.LoadLevel("Main");
    }
}
