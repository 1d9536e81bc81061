/*
 * Removes a yellow ring when it hits a Limites-tagged object or catches the Bola trigger. Both
 * paths decrement RingYGenerator.totalRings so that the generator can refill, but only the catch
 * spawns Explorings and scores.
 */
using UnityEngine;

[System.Serializable]
public class RingsDestroy : MonoBehaviour
{
	
	public GameObject Explorings;

    public void OnCollisionEnter(Collision collision)
    {
        if(collision.gameObject.tag == "Limites"){
			Destroy(gameObject);
			RingYGenerator.totalRings -= 1;
        }
        
    }
	
	public void OnTriggerEnter(Collider other) {
			// Yellow scores 1 and frees a slot in the RingsOn cap.
			if(other.tag == "Bola"){
			Instantiate(Explorings, transform.position, transform.rotation);
			Destroy(gameObject);
			RingYGenerator.totalRings -= 1;
			GUIRings.rings += 1;
        	}
        }
}
