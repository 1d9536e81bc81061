/*
 * Draws Roll! just above screen centre in the assigned label style on each GUI pass.
 */
using System;
using UnityEngine;

[Serializable]
public class Roll : MonoBehaviour
{
	public GUIStyle customLabel;
	
	public void OnGUI()
	{
		GUI.Label(new Rect (Screen.width / 2 - 20, Screen.height / 2 - 55, 200, 30), "Roll!", customLabel);
	}
}
