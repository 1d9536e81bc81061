/*
 * Draws the goal-reached panel on each GUI pass, near the screen centre, showing Swamp.Goal and
 * the time bonus for the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_GoalCompleted : MonoBehaviour
{

    public static int QueTiempo = 100;
    public AudioSource SEGoal;
    public GUISkin mySkin;
    public void OnGUI()
    {
        GUI.skin = mySkin;
        GUI.Box(new Rect(0 + Screen.width / 2 - 125, 0 + Screen.height / 2 - 75, 275, 160), "");
        GUI.Label(new Rect(0 + Screen.width / 2 - 50, 0 + Screen.height / 2 - 65, 200, 30), "Goal Reached");
        GUI.Label(new Rect(0 + Screen.width / 2 - 50, 10 + Screen.height / 2 - 50, 200, 30), " " + Swamp.Goal);
        GUI.Label(new Rect(0 + Screen.width / 2 - 105, 0 + Screen.height / 2 - 15, 300, 30), "Timeleft: " + LevelManager.timeLeft[Application.loadedLevel] + " sec x 10 Rings");
        // Multiplication binds before string concatenation, so 12 seconds left shows "Bonus = 120
        // Rings"; timeLeft is indexed by the loaded scene's build index.
        GUI.Label(new Rect(0 + Screen.width / 2 - 70, 0 + Screen.height / 2 + 10, 200, 30), "Bonus = " + LevelManager.timeLeft[Application.loadedLevel] * 10 + " Rings");
        GUI.Label(new Rect(0 + Screen.width / 2 - 110, 0 + Screen.height / 2 + 40, 250, 30), "Press spacebar to continue");


    }
}
