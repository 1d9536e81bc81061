/*
 * Draws an empty 30-by-120 box to the right of screen centre, styled by customBox.
 */
using UnityEngine;

[System.Serializable]
public class Rings : MonoBehaviour
{
	public GUIStyle customBox;

	public void OnGUI(){
		
		
		GUI.Box(new Rect(Screen.width/2 +90,Screen.height/2 -88,30,120), string.Empty, customBox);
	}
}
