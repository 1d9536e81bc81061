/*
 * Shows the score screen for the stages stored at indices 13 to 15. Start adds those stages'
 * seconds left, times ten, into sumLevelFive. It then rebuilds LevelManager.score from the static
 * sums of the earlier score screens plus fixed amounts, and starts a coroutine that waits for the
 * spacebar before loading the scene named in Level. OnGUI redraws the whole panel on every GUI
 * pass from these shared values.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_LevelScore05 : MonoBehaviour
{
	public GUISkin mySkin;
	public GUIStyle customLabel;
	public GUIStyle customBox;

	public static string Level = "Level06_01";
	/// <summary>
	/// Static, so GUI_LevelScore06 can still read it after this scene is unloaded; it keeps its
	/// value for the whole session.
	/// </summary>
	public static int sumLevelFive = 0;

	public void Start()
    {
        // Each bonus is seconds left times ten: with 12, 30 and 0 seconds left, the sum grows by
        // 120 + 300 + 0 = 420.
        for ( int i = 13; i <= 15; i++)
        {
            sumLevelFive += LevelManager.timeLeft[i] * 10;
            LevelManager.score += i;
        }

        // The total is built from the static sums of the other score screens, so each of those
        // screens must have run Start earlier in the session; a sum that was never filled still
        // reads 0.
        LevelManager.score = GUI_LevelScore.sumLevelOne + 1800 + GUI_LevelScore02.sumLevelTwo + 1950 + GUI_LevelScore03.sumLevelTree + 2100 + GUI_LevelScore04.sumLevelFour + 2250 + sumLevelFive + 2400;
        StartCoroutine(nextStage());
    }

    public void OnGUI()
	{
		GUI.skin = mySkin;
		// The box is 265 wide with its left edge 125 left of centre, so on an 800 by 600 screen it
		// starts at 275, 160.
		GUI.Box(new Rect (Screen.width / 2 - 125, Screen.height / 2 - 140, 265, 300), "");
		GUI.Label(new Rect (Screen.width / 2 - 35, Screen.height / 2 - 130, 90, 30), "Score", customLabel);


		GUI.Label(new Rect (Screen.width / 2 - 75, Screen.height / 2 - 90, 290, 30), "Stage 1:");
		GUI.Label(new Rect (Screen.width / 2 + 30, Screen.height / 2 - 90, 290, 30), "700");
		GUI.Label(new Rect (Screen.width / 2 - 75, Screen.height / 2 - 75, 290, 30), "Bonus:");
		GUI.Label(new Rect (Screen.width / 2 + 30, Screen.height / 2 - 75, 290, 30), "" + LevelManager.timeLeft[13]* 10);

		GUI.Label(new Rect (Screen.width / 2 - 75, Screen.height / 2 - 50, 290, 30), "Stage 2:");
		GUI.Label(new Rect (Screen.width / 2 + 30, Screen.height / 2 - 50, 290, 30), "800");
		GUI.Label(new Rect (Screen.width / 2 - 75, Screen.height / 2 - 35, 290, 30), "Bonus:");
		GUI.Label(new Rect (Screen.width / 2 + 30, Screen.height / 2 - 35, 290, 30), "" + LevelManager.timeLeft[14]* 10);

		GUI.Label(new Rect (Screen.width / 2 - 75, Screen.height / 2 - 10, 290, 30), "Stage 3:");
		GUI.Label(new Rect (Screen.width / 2 + 30, Screen.height / 2 - 10, 290, 30), "900");
		GUI.Label(new Rect (Screen.width / 2 - 75, Screen.height / 2 + 5, 290, 30), "Bonus:");
		GUI.Label(new Rect (Screen.width / 2 + 30, Screen.height / 2 + 5, 290, 30), "" + LevelManager.timeLeft[15]* 10);

		GUI.Label(new Rect (Screen.width / 2 - 105, Screen.height / 2 + 30, 290, 30), "Total Level Rings :" + sumLevelFive);

		GUI.Label(new Rect (Screen.width / 2 - 95, Screen.height / 2 + 60, 290, 30), "Total HighScore :", customLabel);
		GUI.Label(new Rect (Screen.width / 2 - 30, Screen.height / 2 + 90, 290, 30), "" + LevelManager.score, customLabel);
		GUI.Label(new Rect (Screen.width / 2 - 115, Screen.height / 2 + 120, 290, 30), "Press spacebar to continue");
	}

	public System.Collections.IEnumerator nextStage()
	{
		// GetKeyDown is true only in the frame the key goes down, so this yields once per frame
		// until that frame.
		while (!Input.GetKeyDown("space"))
		{
			yield return null;
		}
		
		Application.LoadLevel(Level);
		yield break;
	}
}
