/*
 * Turbo pickup: on contact with "Bola" it spawns ExploPG, sets the shared turboOn flag, removes
 * itself and swaps every GUI_TurboOff for GUI_TurboOn.
 */
using UnityEngine;

public class PTurboDestroy : MonoBehaviour {
	
	
	
	public GameObject ExploPG;
	
	public static bool turboOn = false;
	
	public void OnCollisionEnter (Collision collision) {
		if (collision.gameObject.tag == "Limites")
		Destroy (gameObject);
		}
		
		public void OnTriggerEnter (Collider other) {
		if (other.tag == "Bola") {
				Instantiate(ExploPG,transform.position,transform.rotation);
				// Setting the flag before Destroy or after makes no difference, since the object
				// is only removed at the frame's end.
				turboOn = true;
		Destroy (gameObject);
				foreach (GUI_TurboOff GTOff in FindObjectsOfType (typeof(GUI_TurboOff))) {GTOff.enabled = false;}
		foreach (GUI_TurboOn GTOn in FindObjectsOfType (typeof(GUI_TurboOn))) {GTOn.enabled = true;}
			
			}
		}
	
	public void Main () {
		
		}
	
	
	
	
		
	}
