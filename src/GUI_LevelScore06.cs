/*
 * Shows the last score screen, for the stages stored at indices 16 to 18. Start adds ten points
 * per second left in those stages to sumLevelSix. It then sums every earlier screen's static total
 * and fixed amounts into LevelManager.score. It finally waits for the spacebar and loads the scene
 * named in Level. OnGUI redraws the per-stage bonuses and the totals every GUI pass.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_LevelScore06 : MonoBehaviour
{
	public GUISkin mySkin;
	public GUIStyle customLabel;
	public GUIStyle customBox;

	public static string Level = "SetHighScore";
	/// <summary>
	/// Kept static like the other screens' sums, so it outlives this scene and keeps its value for
	/// the session.
	/// </summary>
	public static int sumLevelSix = 0;
	
	public void Start()
    {
        // For example, 5, 0 and 20 seconds left add 50 + 0 + 200 = 250 to the sum.
        for ( int i = 16; i <= 18; i++)
        {
            sumLevelSix += LevelManager.timeLeft[i] * 10;
            LevelManager.score += i;
        }

        // Reads GUI_LevelScore05.sumLevelFive and the sums before it, so the fifth screen's Start
        // must already have run this session or its part counts as 0.
        LevelManager.score = GUI_LevelScore.sumLevelOne + 1800 + GUI_LevelScore02.sumLevelTwo + 1950 + GUI_LevelScore03.sumLevelTree + 2100 + GUI_LevelScore04.sumLevelFour + 2250 + GUI_LevelScore05.sumLevelFive + 2400 + sumLevelSix + 2550;
        StartCoroutine(nextStage());
    }

    public void OnGUI()
	{
		GUI.skin = mySkin;
		GUI.Box(new Rect (Screen.width / 2 - 125, Screen.height / 2 - 140, 265, 300), "");
		GUI.Label(new Rect (Screen.width / 2 - 35, Screen.height / 2 - 130, 90, 30), "Score", customLabel);


		GUI.Label(new Rect (Screen.width / 2 - 75, Screen.height / 2 - 90, 290, 30), "Stage 1:");
		GUI.Label(new Rect (Screen.width / 2 + 30, Screen.height / 2 - 90, 290, 30), "750");
		GUI.Label(new Rect (Screen.width / 2 - 75, Screen.height / 2 - 75, 290, 30), "Bonus:");
		GUI.Label(new Rect (Screen.width / 2 + 30, Screen.height / 2 - 75, 290, 30), "" + LevelManager.timeLeft[16] * 10);

		GUI.Label(new Rect (Screen.width / 2 - 75, Screen.height / 2 - 50, 290, 30), "Stage 2:");
		GUI.Label(new Rect (Screen.width / 2 + 30, Screen.height / 2 - 50, 290, 30), "850");
		GUI.Label(new Rect (Screen.width / 2 - 75, Screen.height / 2 - 35, 290, 30), "Bonus:");
		GUI.Label(new Rect (Screen.width / 2 + 30, Screen.height / 2 - 35, 290, 30), "" + LevelManager.timeLeft[17]* 10);

		GUI.Label(new Rect (Screen.width / 2 - 75, Screen.height / 2 - 10, 290, 30), "Stage 3:");
		GUI.Label(new Rect (Screen.width / 2 + 30, Screen.height / 2 - 10, 290, 30), "950");
		GUI.Label(new Rect (Screen.width / 2 - 75, Screen.height / 2 + 5, 290, 30), "Bonus:");
		GUI.Label(new Rect (Screen.width / 2 + 30, Screen.height / 2 + 5, 290, 30), "" + LevelManager.timeLeft[18]* 10);

		GUI.Label(new Rect (Screen.width / 2 - 105, Screen.height / 2 + 30, 290, 30), "Total Level Rings :" + sumLevelSix);

		GUI.Label(new Rect (Screen.width / 2 - 95, Screen.height / 2 + 60, 290, 30), "Total HighScore :", customLabel);
		GUI.Label(new Rect (Screen.width / 2 - 30, Screen.height / 2 + 90, 290, 30), "" + LevelManager.score, customLabel);
		GUI.Label(new Rect (Screen.width / 2 - 115, Screen.height / 2 + 120, 290, 30), "Press spacebar to continue");
	}
	
	public System.Collections.IEnumerator nextStage()
	{
		// The coroutine polls once per frame; the scene loads in the first frame the spacebar goes
		// down.
		while (!Input.GetKeyDown("space"))
		{
			yield return null;
		}
		
		// Level is a static field, so other code can change the target scene before the key is
		// pressed.
		Application.LoadLevel(Level);
		yield break;
	}
}
