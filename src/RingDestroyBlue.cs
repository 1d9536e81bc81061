/*
 * Removes a blue ring when it hits a Limites-tagged object. When a Bola-tagged collider enters its
 * trigger, it spawns ExploringsB at its pose and adds 10 to GUIRings.rings.
 */
using UnityEngine;

[System.Serializable]
public class RingDestroyBlue : MonoBehaviour
{
	
	public GameObject ExploringsB;
	
	public void OnCollisionEnter(Collision collision)
	    {
	        if(collision.gameObject.tag == "Limites"){
				Destroy(gameObject);
	        }
	        
	    }
		public void OnTriggerEnter(Collider other) {
				if(other.tag == "Bola"){
				Instantiate(ExploringsB, transform.position, transform.rotation);
				Destroy(gameObject);
				GUIRings.rings += 10;
	        	}
	        }
	
}
