/*
 * Draws the icon texture inside a small box styled by mySkin on every GUI pass.
 */
using UnityEngine;

[System.Serializable]
public class GUIPrueba : MonoBehaviour {
	public GUISkin mySkin;

	public Texture2D icon;

	void OnGUI () {
		GUI.skin = mySkin;

		// Uses the same top-left offsets as the empty box in GUIImagenes, so both start at the
		// same point.
		GUI.Box (new Rect (Screen.width/2-85, Screen.height/2-75, 50,35), icon);

	}


}
