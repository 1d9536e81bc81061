using System;
using UnityEngine;

[Serializable]
public class GUI_Tiempo02 : MonoBehaviour
{
	public GUIStyle customLabel;
	public AudioSource SETimeUP;
	
	
	public static int startTime = 120;
	
	/// <summary>
	/// Evaluated once when the class is first used, not per level.
	/// </summary>
	public static int timeLeft = (int)Time.timeSinceLevelLoad;

	public void Awake()
	{
		// This object survives scene loads. The countdown restarts because timeSinceLevelLoad
		// resets on every load.
		DontDestroyOnLoad(this);
	}

	public void Update()
	{

		// Starts 6 seconds after load and clamps at 0 below, so 10 seconds in it reads 116.
		timeLeft = (int)(startTime - (Time.timeSinceLevelLoad - 6));
		timeLeft = Mathf.Max(0, timeLeft);
		SETimeUP.audio.volume = GUISettingss.volumeBG;
		if (timeLeft == 1)
		{	
			SETimeUP.ignoreListenerVolume = true;
			SETimeUP.audio.Play();
			SETimeUP.audio.volume = GUISettingss.volumeSE;
		}
	}

	public string FormatTime(object time)
	{
		int time2 = (int)time;
		// 125 seconds gives 2:05, because seconds are padded.
		int minutes = time2 / 60;
		int seconds = time2 % 60;
		
		string formatedTime = minutes + ":";
		formatedTime += seconds.ToString("00");
		return formatedTime;
	}

	public void OnGUI()
	{
		GUI.Label(new Rect(50, 45, 200, 30), String.Empty + FormatTime(timeLeft), customLabel);
	}
}
