/*
 * Shows the game version in the top right corner with .0 appended. The value is taken from
 * GameController once, when the component is constructed.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class VersionNumber : MonoBehaviour
{
	public object versionActual;
	
	public GUISkin mySkin;
	
	public VersionNumber()
	{
		versionActual = GameController.gameversion;
	}

	public void OnGUI()
	{
		GUI.skin = mySkin;
		GUI.Label(new Rect (Screen.width - 110, 0, 100, 30), "Version " + versionActual + ".0");
	}
}
