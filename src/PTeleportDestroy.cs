/*
 * Teleport pickup: when a "Bola" collider enters its trigger it spawns ExploPG, removes itself,
 * turns every GUI_TeleOff off and every GUI_TeleOn on, and sets the shared teleportOn flag.
 */
using UnityEngine;

public class PTeleportDestroy : MonoBehaviour {
	
	
	
	public GameObject ExploPG;
	
	public static bool teleportOn = false;
	
	public void OnCollisionEnter (Collision collision) {
		if (collision.gameObject.tag == "Limites")
		Destroy (gameObject);
		}
		
		public void OnTriggerEnter (Collider other) {
		if (other.tag == "Bola") {
			Instantiate(ExploPG,transform.position,transform.rotation);
		Destroy (gameObject);
		// Destroy takes effect at the end of the frame, so these GUI swaps still run.
		foreach (GUI_TeleOff GTOff in FindObjectsOfType (typeof(GUI_TeleOff))) {GTOff.enabled = false;}
		foreach (GUI_TeleOn GTOn in FindObjectsOfType (typeof(GUI_TeleOn))) {GTOn.enabled = true;}
				teleportOn = true;
			}
		}
	
	public void Main () {
		
		}
	
	
	
	
		
	}
