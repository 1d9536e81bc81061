/*
 * Removes a red ring when it hits a Limites-tagged object. When a Bola-tagged collider enters its
 * trigger, it spawns ExploringsR at its pose and adds 50 to GUIRings.rings.
 */
using UnityEngine;

[System.Serializable]
public class RingsDestroyRed : MonoBehaviour
{
	
	public GameObject ExploringsR;
	
	public void OnCollisionEnter(Collision collision)
	    {
	        if(collision.gameObject.tag == "Limites"){
				Destroy(gameObject);
	        }
	        
	    }
		public void OnTriggerEnter(Collider other) {
				if(other.tag == "Bola"){
				Instantiate(ExploringsR, transform.position, transform.rotation);
				Destroy(gameObject);
				GUIRings.rings += 50;
	        	}
	        }
	
}
