/*
 * Draws the camera, audio and graphics-quality panel of the options menu with immediate-mode GUI,
 * and writes each choice to PlayerPrefs on every OnGUI pass. The toolbar index goes to the
 * "Camera" key. The two sliders go to the static volume fields and to "Music_Volume" and
 * "FX_Volume". The quality slider switches QualitySettings and stores 1 to 6 under "Quality".
 * Because the volumes and the chosen indices are static, the back buttons read volumeSE each frame
 * without holding a reference to this panel.
 */
using UnityEngine;

[System.Serializable]
public class GUISettingss : MonoBehaviour
{
	/// <summary>
	/// Labels of the two toolbar buttons; toolbarInt holds the index, 0 or 1, of the selected one.
	/// </summary>
	public string[] toolbarStrings = new string[] { "Restric", "Follow" };
	public static int toolbarInt = 0;
	/// <summary>
	/// Music and effects volumes, 0 to 1. Static so the buttons and sounds can read the effects
	/// volume each frame.
	/// </summary>
	public static float volumeBG = 0.5f;
	public static float volumeSE = 0.5f;
	public string action = "The name of an action";
	public GUISkin mySkin;
	/// <summary>
	/// Quality slider position as a whole number; the slider below only produces values 1 to 6,
	/// each tied to one named quality level.
	/// </summary>
	public static int hSliderValueBQ = 0;

	public void OnGUI(){
		// The skin is set before anything is drawn so that every box, label and slider below uses
		// its styles.
		GUI.skin = mySkin;

		//caja
		GUI.Box (new Rect(Screen.width/2-125, Screen.height/2 - 140, 260, 280),"" );

		//Main
		GUI.Label (new Rect(Screen.width/2-35, Screen.height/2 - 130, 90, 30), "Camera" );

		//Toolbar para seleccionar opciones de la cámara
		toolbarInt = GUI.Toolbar (new Rect (Screen.width/2 - 90, Screen.height/2 - 90, 180, 25), toolbarInt, toolbarStrings);

		// The toolbar index is written to the "Camera" key on every GUI pass, not only when it
		// changes.
		if(toolbarInt == 0) PlayerPrefs.SetInt("Camera",0);
		if(toolbarInt == 1) PlayerPrefs.SetInt("Camera",1);
		
		GUI.Label (new Rect(Screen.width/2 - 30, Screen.height/2 - 50, 60, 30), "Audio" );

		GUI.Label (new Rect(Screen.width/2 - 85,Screen.height/2 - 25, 60, 30), "Music", "labelDos" );
		GUI.Label (new Rect(Screen.width/2 + 25,Screen.height/2 - 25, 60, 30), "Sound FX", "labelDos" );

		//BARRA MUSICA
		GUI.Box (new Rect(Screen.width/2 - 115, Screen.height/2, 110, 30),"" );
		volumeBG = GUI.HorizontalSlider (new Rect (Screen.width/2 - 110, Screen.height/2 + 10, 100, 30), volumeBG, 0, 1);
		PlayerPrefs.SetFloat("Music_Volume",volumeBG);
		
		//BARRA SONIDOS
		GUI.Box (new Rect(Screen.width/2 + 15, Screen.height/2, 110, 30),"" );
		volumeSE = GUI.HorizontalSlider (new Rect (Screen.width/2 + 20, Screen.height/2 + 10, 100, 30), volumeSE, 0, 1);
		PlayerPrefs.SetFloat("FX_Volume",volumeSE);

		GUI.Label (new Rect(Screen.width/2 - 70, Screen.height/2 + 40, 200, 30), "Graphics Quality");

		//Barra de elección de calidad de gráficos
		hSliderValueBQ = (int)GUI.HorizontalSlider(new Rect(Screen.width/2-105,Screen.height/2 + 100,220,30),hSliderValueBQ, 1, 6);


		// The int cast truncates the slider's float, so a thumb at 2.7 gives 2 and shows "Fast",
		// and 6 is reached only at the far right end. Each branch sets the engine level, stores
		// the matching "Quality" value and draws the level's name above the slider.
		if(hSliderValueBQ == 1)
		{
			QualitySettings.currentLevel=QualityLevel.Fastest;
			PlayerPrefs.SetInt("Quality",1);
			GUI.Label(new Rect(Screen.width/2 - 25, Screen.height/2 + 65, 90, 30),"Fastest", "LabelDos");
		}
		
		if(hSliderValueBQ == 2)
		{
			PlayerPrefs.SetInt("Quality",2);
			QualitySettings.currentLevel=QualityLevel.Fast;
			PlayerPrefs.SetInt("Quality",2);
			GUI.Label(new Rect(Screen.width/2 - 20, Screen.height/2 + 65, 90, 30),"Fast", "LabelDos");
		}
		if(hSliderValueBQ == 3)
		{
			PlayerPrefs.SetInt("Quality",3);
			QualitySettings.currentLevel=QualityLevel.Simple;
			PlayerPrefs.SetInt("Quality",3);
			GUI.Label(new Rect(Screen.width/2 - 25, Screen.height/2 + 65, 90, 30),"Simple", "LabelDos");
		}
		if(hSliderValueBQ == 4)
		{
			PlayerPrefs.SetInt("Quality",4);
			QualitySettings.currentLevel=QualityLevel.Good;
			PlayerPrefs.SetInt("Quality",4);
			GUI.Label(new Rect(Screen.width/2 - 20, Screen.height/2 + 65, 90, 30),"Good", "LabelDos");
		}
		if(hSliderValueBQ == 5)
		{
			PlayerPrefs.SetInt("Quality",5);
			QualitySettings.currentLevel=QualityLevel.Beautiful;
			PlayerPrefs.SetInt("Quality",5);
			GUI.Label(new Rect(Screen.width/2 - 40, Screen.height/2 + 65, 90, 30),"Beautiful", "LabelDos");
		}
		if(hSliderValueBQ == 6)
		{
			PlayerPrefs.SetInt("Quality",6);
			QualitySettings.currentLevel=QualityLevel.Fantastic;
			PlayerPrefs.SetInt("Quality",6);
			GUI.Label(new Rect(Screen.width/2 - 40, Screen.height/2 + 65, 90, 30),"Fantastic", "LabelDos");
		}		
		
	}
		
	public void Main(){
		
	}
}
