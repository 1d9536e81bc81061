/*
 * Runs a countdown for each scene. Every frame, Update writes the seconds left into
 * LevelManager.timeLeft at the loaded scene's build index, which the score screens later read. It
 * plays a warning sound at one second left. OnGUI draws the same entry as minutes and seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_Tiempo01 : MonoBehaviour
{
	public GUIStyle customLabel;
	public AudioSource SETimeUP;
	public int startTime;

	public GUI_Tiempo01()
	{
		startTime = 120;
	}

	public void Update()
	{
		int before = LevelManager.timeLeft[Application.loadedLevel];
		// Six seconds after load this reads 120; at 10.5 seconds it is 120 - 4.5 = 115.5,
		// truncated to 115. Before six seconds it is above startTime.
		LevelManager.timeLeft[Application.loadedLevel] = (int)(startTime - (Time.timeSinceLevelLoad - 6));
		// Clamped so the count stays at 0 once time runs out.
		LevelManager.timeLeft[Application.loadedLevel] = Mathf.Max(0, LevelManager.timeLeft[Application.loadedLevel]);
		
		SETimeUP.audio.volume = GUISettingss.volumeSE;
		// The warning sound plays once, when one second remains.
		if (LevelManager.timeLeft[Application.loadedLevel] == 1 && before != 1)
		{
			SETimeUP.ignoreListenerVolume = true;
			SETimeUP.audio.Play();
			SETimeUP.audio.volume = GUISettingss.volumeSE;
		}
	}

	public string FormatTime(int time)
	{
		// Seconds are zero-padded, so 65 shows as 1:05.
		int minutes = time / 60;
		int seconds = time % 60;

		string formatedTime = minutes + ":";
		formatedTime += seconds.ToString("00");
		return formatedTime;
	}

	public void OnGUI()
	{
		GUI.Label(new Rect(50, 45, 200, 30), FormatTime(LevelManager.timeLeft[Application.loadedLevel]), customLabel);
	}
}
