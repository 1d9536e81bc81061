/*
 * Draws an empty box styled by mySkin on every GUI pass.
 */
using UnityEngine;


[System.Serializable]
public class GUIImagenes : MonoBehaviour {
	public GUISkin mySkin;

	void OnGUI () {
		GUI.skin = mySkin;

		// The box ends exactly at mid-height; an 800x600 screen puts its top-left at (315,225).
		GUI.Box (new Rect (Screen.width/2-85, Screen.height/2-75, 175,75), "");

	}


}
