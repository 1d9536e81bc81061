/*
 * Pickup that, when a "Bola" collider enters its trigger, spawns the ExploPG effect at its own
 * pose, removes itself, turns every GUI_GravityOff off and every GUI_GravityOn on, and raises the
 * shared GravityOn flag.
 */
using UnityEngine;

public class PGravityDestroy : MonoBehaviour {
	
	
	
	public GameObject ExploPG;
	
	public static bool GravityOn = false;
	
	public void OnCollisionEnter (Collision collision) {
		if (collision.gameObject.tag == "Limites")
		Destroy (gameObject);
		}
		
		public void OnTriggerEnter (Collider other) {
		if (other.tag == "Bola") {
				Instantiate(ExploPG,transform.position,transform.rotation);
		Destroy (gameObject);
				// Destroy takes effect at the end of the frame, so these later lines still run.
				foreach (GUI_GravityOff GGOff in FindObjectsOfType (typeof(GUI_GravityOff))) {GGOff.enabled = false;}
		foreach (GUI_GravityOn GGOn in FindObjectsOfType (typeof(GUI_GravityOn))) {GGOn.enabled = true;}
			GravityOn = true;
			}
		}
	
	public void Main () {
		
		}
	
	
	
	
		
	}
