using UnityEngine;

/// <summary>
/// Shown when the lives run out in the full game: play the stage again with 3 lives, or leave.
/// </summary>
[System.Serializable]
public class Continue : MonoBehaviour {
	public static string LevelCon = "Level01";
	public GUISkin mySkin;

	public void OnGUI() {
		GUI.skin = mySkin;
		GUI.Box(new Rect(Screen.width / 2 - 85, Screen.height / 2 - 75, 175, 110), "");
		GUI.Label(new Rect(Screen.width / 2 - 35, Screen.height / 2 - 65, 200, 30), "Continue?");
		if(GUI.Button(new Rect(Screen.width / 2 - 75, Screen.height / 2 - 25, 70, 30), "Yes")) {
			LivesScript.lives = 3;
			Application.LoadLevel(LevelCon);
		}
		if(GUI.Button(new Rect(Screen.width / 2 + 5, Screen.height / 2 - 25, 70, 30), "No")) {
			Application.LoadLevel("Main");
		}
	}
}
