/*
 * Draws the options menu's panel of four link buttons. A click starts the program named "Open"
 * with a web address as its argument, so that page or document is opened, and logs the button's
 * name to the console.
 */
using UnityEngine;

[System.Serializable]
public class GUISettingtsDos : MonoBehaviour
{
	public GUISkin mySkin;
	
	public void OnGUI(){
		GUI.skin = mySkin;
		
		//caja
		GUI.Box (new Rect(Screen.width/2-125, Screen.height/2 - 140, 260, 280),"" );
		
		//Botones de acceso a la web principal

		if(GUI.Button(new Rect(Screen.width/2 - 70, Screen.height/2 - 100, 150, 30),"Instructions")){		
			// GUI.Button returns true only on the pass where the click is released, so each
			// address is launched once per click.
			System.Diagnostics.Process.Start("Open","http://www.studio.example/rollster/instructions_rollster.png");
			print("Instructions");
		}
		
		if(GUI.Button(new Rect(Screen.width/2 - 70, Screen.height/2 - 55, 150, 30),"License")){		
			System.Diagnostics.Process.Start("Open","http://www.studio.example/rollster/EULA.pdf");
		print("End User Agreement");
		}
		
		if(GUI.Button(new Rect(Screen.width/2 - 70, Screen.height/2 - 10, 150, 30),"About us")){		
			System.Diagnostics.Process.Start("Open","http://www.studio.example/about.html");
			print("About Us");
		}
		
		if(GUI.Button(new Rect(Screen.width/2 - 70, Screen.height/2 + 35, 150, 30),"Contact us")){		
			System.Diagnostics.Process.Start("Open","http://www.studio.example/contact.html");
			print("Contact Us");
		}
		
	}
	
	public void Main(){
		
	}
}
