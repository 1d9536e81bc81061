/*
 * Draws the options menu's "System" panel, showing the graphics device name, its memory in
 * megabytes, its API version and its vendor, read from SystemInfo on each OnGUI pass.
 */
using UnityEngine;

[System.Serializable]
public class GUISettingssTres : MonoBehaviour
{
	public GUISkin mySkin;


	public void OnGUI(){
		GUI.skin = mySkin;

		//caja
		GUI.Box (new Rect(Screen.width/2-125, Screen.height/2 - 140, 260, 280),"" );
		
		//Main
		GUI.Label (new Rect(Screen.width/2-30, Screen.height/2 - 130, 90, 30), "System" );

		//Información del dispositivo
		GUI.Label (new Rect(Screen.width/2-90, Screen.height/2 - 80, 210, 250), "Graphics: " + SystemInfo.graphicsDeviceName + " " + SystemInfo.graphicsMemorySize + "MB\n" + SystemInfo.graphicsDeviceVersion + "\n" + SystemInfo.graphicsDeviceVendor);
		
	}

	public void Main(){

	}
}
