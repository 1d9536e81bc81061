/*
 * Shows a button 10 pixels from the right edge and 40 from the bottom while
 * GameController.NewVersion is true, and clicking it opens a web page.
 */
using UnityEngine;

[System.Serializable]
public class Versionjuego : MonoBehaviour {
	public GUISkin mySkin;
	public void OnGUI() {
		GUI.skin=mySkin;
		if(GameController.NewVersion) {
			if(GUI.Button(new Rect(Screen.width-240,Screen.height-60,230,20),"New version available")) {
				Application.OpenURL("http://www.studio.example/products.html");
			}
		}
	}
	public void Main() {
	}
}
