/*
 * Draws Set near screen centre with the given label style on every GUI pass.
 */
using System;
using UnityEngine;

[Serializable]
public class Set : MonoBehaviour
{
	public GUIStyle customLabel;
	
	public void OnGUI()
	{
		GUI.Label(new Rect (Screen.width / 2 - 15, Screen.height / 2 - 55, 200, 30), "Set", customLabel);
	}
}
