/*
 * Shows LevelManager.score as a styled label above and left of screen centre on every GUI pass.
 */
using UnityEngine;

[System.Serializable]
public class scoreFake : MonoBehaviour {

	public GUIStyle CustomLabel;


	void OnGUI () {
		// On an 800x600 screen the 300x30 label sits at (0,190).
		GUI.Label(new Rect(new Rect(Screen.width/2-400, Screen.height/2-110,300, 30)), "Your score : " + LevelManager.score, CustomLabel);

	}
}
