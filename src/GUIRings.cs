using UnityEngine;

/// <summary>
/// Ring count of the stage, drawn in the HUD above the time and the lives.
/// </summary>
[System.Serializable]
public class GUIRings : MonoBehaviour {
	public static int rings = 0;
	public GUIStyle customLabel;

	public void OnGUI() {
		GUI.Label(new Rect(50, 10, 200, 30), "x " + rings, customLabel);
	}
}
