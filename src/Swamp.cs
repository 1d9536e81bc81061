/*
 * Draws a small box near screen centre holding a stage name and its goal. Both are read from two
 * static strings on each GUI pass, so other code can change what shows.
 */
using System;
using UnityEngine;

[Serializable]
public class Swamp : MonoBehaviour
{
	public static string Stage = "Stage 1";
	
	public static string Goal = "1000 rings";
	
	public GUISkin mySkin;

	public void OnGUI()
	{
		GUI.skin = mySkin;
		GUI.Box(new Rect (Screen.width / 2 - 85, Screen.height / 2 - 75, 175, 75), "");
		GUI.Label(new Rect (Screen.width / 2 - 30, Screen.height / 2 - 65, 200, 30), Stage);
		GUI.Label(new Rect (Screen.width / 2 - 75, Screen.height / 2 - 40, 200, 30), "Goal : " + Goal);
	}
}
