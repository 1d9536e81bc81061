/*
 * Invincibility pickup: when a "Bola" collider enters its trigger it spawns ExploPG, removes
 * itself and sets the shared InvicibilityOn flag.
 */
using UnityEngine;

public class PInvicibilityDestroy : MonoBehaviour {
	
	
	
	public GameObject ExploPG;
	
	/// <summary>
	/// Static, so one flag is shared by every pickup instance.
	/// </summary>
	public static bool InvicibilityOn = false;
	
	
	public void OnCollisionEnter (Collision collision) {
		if (collision.gameObject.tag == "Limites")
		Destroy (gameObject);
		}
		
		public void OnTriggerEnter (Collider other) {
		if (other.tag == "Bola") {
				Instantiate(ExploPG,transform.position,transform.rotation);
		Destroy (gameObject);
				InvicibilityOn = true;
			}
		}
	
	public void Main () {
		
		}
	
	
	
	
		
	}
