using System;
using UnityEngine;

[Serializable]
public class GUI_Tiempo02 : MonoBehaviour
{
	public GUIStyle customLabel;
	public AudioSource SETimeUP;
	
	
	public static int startTime = 120;
	
	/// <summary>
	/// Set when the object wakes, not in a constructor, and then every frame.
	/// </summary>
	public static int timeLeft;

	public void Awake()
	{
		// This object survives scene loads. The countdown restarts because timeSinceLevelLoad
		// resets on every load. A copy from a reloaded scene goes, so one clock runs.
		if (FindObjectsOfType(typeof(GUI_Tiempo02)).Length > 1) { Destroy(gameObject); return; }
		DontDestroyOnLoad(this);
		timeLeft = (int)Time.timeSinceLevelLoad;
	}

	public void Update()
	{

		// Starts 6 seconds after load and clamps at 0 below, so 10 seconds in it reads 116.
		int before = timeLeft;
		timeLeft = (int)(startTime - (Time.timeSinceLevelLoad - 6));
		timeLeft = Mathf.Max(0, timeLeft);
		SETimeUP.audio.volume = GUISettingss.volumeSE;
		// The warning sound plays once, when one second remains.
		if (timeLeft == 1 && before != 1)
		{	
			SETimeUP.ignoreListenerVolume = true;
			SETimeUP.audio.Play();
			SETimeUP.audio.volume = GUISettingss.volumeSE;
		}
	}

	public string FormatTime(int time)
	{
		// 125 seconds gives 2:05, because seconds are padded.
		int minutes = time / 60;
		int seconds = time % 60;
		
		string formatedTime = minutes + ":";
		formatedTime += seconds.ToString("00");
		return formatedTime;
	}

	public void OnGUI()
	{
		GUI.Label(new Rect(50, 45, 200, 30), FormatTime(timeLeft), customLabel);
	}
}
