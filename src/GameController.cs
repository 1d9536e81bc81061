using UnityEngine;
using System.Collections;

/// <summary>
/// Runs the actions that the 3-D menu buttons name through SendMessage, and checks for a newer
/// version of the game.
/// </summary>
[System.Serializable]
public class GameController : MonoBehaviour {
	public static int gameversion = 1;
	public static bool NewVersion = false;
	/// <summary>
	/// The trial check: the demo ends after world 1.
	/// </summary>
	public static bool demoMode = true;
	public string versionUrl = "http://www.scores.example/highscores/version.txt";

	public IEnumerator Start() {
		WWW version = new WWW(versionUrl);
		yield return version;
		if(version.error == null && int.Parse(version.data.Trim()) > gameversion) {
			NewVersion = true;
		}
	}

	public void NewGame() {
		LivesScript.lives = 3;
		Application.LoadLevel("Level01");
	}

	public void Highscores() {
		Application.LoadLevel("Highscores");
	}

	public void Instructions() {
		Application.LoadLevel("Instructions");
	}

	public void MainMenu() {
		Application.LoadLevel("Main");
	}

	public void SubmitScore() {
		NewHighScore newHighScore = (NewHighScore)FindObjectOfType(typeof(NewHighScore));
		StartCoroutine(newHighScore.postScore(newHighScore.nameString, LevelManager.score));
		Application.LoadLevel("ThankYou");
	}

	public void Quit() {
		Application.Quit();
	}
}
