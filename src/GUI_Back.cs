/*
 * Makes a 3D object act as a button: hovering plays a sound and tints uno red, leaving tints it
 * yellow, and a click calls the method named by action on the scene's GameController.
 */
using UnityEngine;

[System.Serializable]
public class GUI_Back : MonoBehaviour
{
	public string action = "The name of an action";
	public GameObject uno;

	public AudioSource SEOver;
	
	public void OnMouseEnter(){
		// Ignoring the listener's volume leaves volumeSE, copied in Update, as the only control
		// over this sound's loudness.
		SEOver.ignoreListenerVolume = true;
		SEOver.audio.Play ();
	}

	public void OnMouseOver(){

		uno.renderer.material.color = Color.red;
	}

	public void OnMouseExit () {

		uno.renderer.material.color = Color.yellow;
	}

	public void OnMouseDown () {

		GameController gameController = (GameController) GameObject.FindObjectOfType(typeof(GameController));
		gameController.SendMessage(action);
	}

	public void Update () {

		SEOver.audio.volume = GUISettingss.volumeSE;

	}
	
	public void Main(){

	}
}
