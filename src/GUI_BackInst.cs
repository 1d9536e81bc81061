/*
 * Back button of the options menu that steps a shared tab counter down and shows one settings
 * panel at a time, enabling one of the three OnGUI panel components and disabling the other two.
 * Start opens on the camera and audio panel. Each click decrements GUI_OptionsSwitcher.next and
 * acts on the new value: 0 loads the "Main" scene, 1 to 3 pick a panel, and any other value only
 * changes the counter. Hover sound and colors work as in GUI_Back.
 */
using UnityEngine;

[System.Serializable]
public class GUI_BackInst : MonoBehaviour
{
	public GameObject uno;
	/// <summary>
	/// dos and tres are activated for panels 1 and 2 and deactivated for panel 3.
	/// </summary>
	public GameObject dos;
	public GameObject tres; 

	public AudioSource SEOver;

	public void Start () {
		//Este script sirve para cambiar entre las diferentes pestañas del menú de opciones
		//Hay tres posibles opciones y un botón de volver que se combina con GUI_OptionsSwitcher.cs
		foreach(GUISettingss clase in FindObjectsOfType(typeof(GUISettingss))){
			clase.enabled = true;
		}
		
		foreach(GUISettingtsDos clase in FindObjectsOfType(typeof(GUISettingtsDos))){
			clase.enabled = false;
		}
		
		foreach(GUISettingssTres clase in FindObjectsOfType(typeof(GUISettingssTres))){
			clase.enabled = false;
		}
		
		
	}

	public void OnMouseEnter(){
		SEOver.ignoreListenerVolume = true;
		SEOver.audio.Play ();
	}
	
	public void OnMouseOver(){
		
		uno.renderer.material.color = Color.red;
	}
	
	public void OnMouseExit () {
		
		uno.renderer.material.color = Color.yellow;
	}
	
	public void OnMouseDown(){
		// With next at 2, a click makes it 1, so the camera and audio panel is enabled and the
		// link panel is disabled.
		GUI_OptionsSwitcher.next -= 1;
		print (GUI_OptionsSwitcher.next);
		//USAR -1 PARA VOLVER Y 1 PARA ADELANTE
		if(GUI_OptionsSwitcher.next == 0 ){

			Application.LoadLevel("Main");

		}

		if(GUI_OptionsSwitcher.next == 1 ){

			tres.active = true;
			dos.active = true;

			foreach(GUISettingss clase in FindObjectsOfType(typeof(GUISettingss))){
				clase.enabled = true;
			}
			
			foreach(GUISettingtsDos clase in FindObjectsOfType(typeof(GUISettingtsDos))){
				clase.enabled = false;
			}
			
			foreach(GUISettingssTres clase in FindObjectsOfType(typeof(GUISettingssTres))){
				clase.enabled = false;
			}

		}

		if(GUI_OptionsSwitcher.next == 2 ){

			tres.active = true;
			dos.active = true;
			
			foreach(GUISettingss clase in FindObjectsOfType(typeof(GUISettingss))){
				clase.enabled = false;
			}
			
			foreach(GUISettingtsDos clase in FindObjectsOfType(typeof(GUISettingtsDos))){
				clase.enabled = true;
			}
			
			foreach(GUISettingssTres clase in FindObjectsOfType(typeof(GUISettingssTres))){
				clase.enabled = false;
			}

		}

		if(GUI_OptionsSwitcher.next == 3 ){

			tres.active = false;
			dos.active = false;

			foreach(GUISettingss clase in FindObjectsOfType(typeof(GUISettingss))){
				clase.enabled = false;
			}
			
			foreach(GUISettingtsDos clase in FindObjectsOfType(typeof(GUISettingtsDos))){
				clase.enabled = false;
			}
			
			foreach(GUISettingssTres clase in FindObjectsOfType(typeof(GUISettingssTres))){
				clase.enabled = true;
			}

		}

	}

	public void Update () {
		
		SEOver.audio.volume = GUISettingss.volumeSE;
		
	}

	public void Main(){

	}
}
