/*
 * Draws a small centred box with the words You Lost, in the assigned skin, on every GUI pass.
 */
using System;
using UnityEngine;

[Serializable]
public class YouLost : MonoBehaviour
{
	public GUISkin mySkin;
	
	public void OnGUI()
	{
		GUI.skin = mySkin;
		GUI.Box(new Rect (Screen.width / 2 - 85, Screen.height / 2 - 75, 175, 75), "");
		GUI.Label(new Rect (Screen.width / 2 - 35, Screen.height / 2 - 50, 200, 30), "You Lost");
	}
}
