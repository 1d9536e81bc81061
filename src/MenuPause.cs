/*
 * Pauses the stage on Escape by setting the time scale to zero, and resumes it on a second Escape.
 * While paused, OnGUI draws a page with Resume, Restart and Exit buttons.
 */
using UnityEngine;

/// <summary>
/// Escape pauses the stage and resumes it; the paused page can also restart the stage or leave
/// to the menu.
/// </summary>
[System.Serializable]
public class MenuPause : MonoBehaviour {
	/// <summary>
	/// LevelRestart is static, so it is shared by every pause menu; Level01 is its default.
	/// </summary>
	public static string LevelRestart = "Level01";
	public GUISkin mySkin;
	public Page currentPage = Page.None;
	private float savedTimeScale;

	public void Update() {
		if(Input.GetKeyDown("escape")) {
			if(currentPage == Page.None) PauseGame();
			else UnPauseGame();
		}
	}

	public void PauseGame() {
		// The current scale is saved before it is zeroed, so resuming brings back whatever scale
		// was in use.
		savedTimeScale = Time.timeScale;
		Time.timeScale = 0;
		currentPage = Page.Main;
	}

	public void UnPauseGame() {
		Time.timeScale = savedTimeScale;
		currentPage = Page.None;
	}

	public void OnGUI() {
		if(currentPage != Page.Main) return;
		GUI.skin = mySkin;
		GUI.Box(new Rect(Screen.width / 2 - 85, Screen.height / 2 - 90, 175, 160), "");
		GUI.Label(new Rect(Screen.width / 2 - 25, Screen.height / 2 - 85, 200, 30), "Pause");
		if(GUI.Button(new Rect(Screen.width / 2 - 60, Screen.height / 2 - 50, 120, 30), "Resume")) {
			UnPauseGame();
		}
		if(GUI.Button(new Rect(Screen.width / 2 - 60, Screen.height / 2 - 15, 120, 30), "Restart")) {
			// Time.timeScale carries over between scenes, so the scale must be restored before the
			// load, or the next scene would start frozen.
			UnPauseGame();
			currentPage = Page.Restart;
			Application.LoadLevel(LevelRestart);
		}
		if(GUI.Button(new Rect(Screen.width / 2 - 60, Screen.height / 2 + 20, 120, 30), "Exit")) {
			UnPauseGame();
			currentPage = Page.Exit;
			Application.LoadLevel("Main");
		}
	}
}
