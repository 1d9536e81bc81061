/*
 * Draws the Get Ready label near screen centre on each GUI pass, in the assigned style.
 */
using System;
using UnityEngine;

[Serializable]
public class GetReady : MonoBehaviour
{
	public GUIStyle customLabel;
	
	public void OnGUI()
	{
		GUI.Label(new Rect (Screen.width / 2 - 45, Screen.height / 2 - 55, 200, 30), "Get Ready", customLabel);
	}
}
