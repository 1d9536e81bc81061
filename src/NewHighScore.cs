/*
 * Fetches a newline-separated high-score list from a web endpoint at startup and shows it in a
 * scrollable text area beneath an editable name field. A separate coroutine submits a name and
 * score with a hash of both plus a shared key. puntajes holds whatever text is displayed, whether
 * scores or an error message, and linecount sizes the scrolling content.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NewHighScore : MonoBehaviour {
	private string secretKey = "YOUR_SECRET_KEY"; // Edit this value and make sure it's the same as the one stored on the server
	public string addScoreUrl = "http://www.scores.example/rollster/highscores/addscore.php?"; //be sure to add a ? to your url
	public string highscoreUrl = "http://www.scores.example/rollster/highscores/display.php";
	// Note: If you ever move your site to a new server or change your domain name, you will need to update these URLs. That's the only way this app can communicate with the database.
	
	public string puntajes;
	public string nameString = "Your Name";
	public Vector2 scrollViewVector = Vector2.zero;
	public int linecount = 3;
	public GUIStyle CustomTextBox;
	public GUIStyle CustomverticalScrollbar;

	public Texture2D logo;

	void Start() {
		StartCoroutine(getScores());
	}
	
	// remember to use StartCoroutine when calling this function!
	public IEnumerator postScore(string name,int score){
		//This connects to a server side php script that will add the name and score to the database.
		// Supply it with a string representing the players name and the players score.
		var hash = Md5.Md5Sum(name + "" + score + secretKey);
		var post_url = addScoreUrl + "name=" + WWW.EscapeURL(name) + "&score=" + score + "&hash=" + hash;
		
		// Post the URL to the site and create a download object to get the result.
		var hs_post = new WWW(post_url);
		yield return hs_post; // Wait until the download is done
		// A successful post changes nothing here and does not reload the list.
		if(hs_post.error != null) {
			puntajes = "You need to be connected to the \nInternet to post your score.";
		}
	}

	public IEnumerator getScores() {
		puntajes = "Loading Scores";
		var hs_get = new WWW(highscoreUrl);
		yield return hs_get;
		
		if(hs_get.error != null) {
			puntajes = "You need to be connected to the \nInternet to get the scores list.";
		} else {
			puntajes = hs_get.data;
			var scoresobj = puntajes.Split('\n');
			// Subtracting one assumes a trailing newline: "A 10\nB 8\n" splits into three pieces,
			// giving two lines.
			linecount = scoresobj.Length-1; 
		}
	}
	
	void OnGUI () {
		//You can change all these values if you want. left,top,width,height,etc.
		nameString = GUI.TextField(new Rect(Screen.width/2-110,Screen.height/2-60,180,20), nameString);	
		// Content height is linecount times 16 pixels, so scrolling starts once it exceeds the
		// 250-pixel view.
		scrollViewVector = GUI.BeginScrollView(new Rect(Screen.width/2-110, Screen.height/2-30, 220, 250), scrollViewVector, new Rect(0, 0, 200, linecount * 16));
		GUI.TextArea(new Rect(0, 0, 200, linecount * 16), puntajes, CustomTextBox);
		GUI.EndScrollView();

	}
}
