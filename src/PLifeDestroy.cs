/*
 * Extra-life pickup: on contact with "Bola" it spawns ExploPG, removes itself and adds one to
 * LivesScript.lives.
 */
using UnityEngine;

public class PLifeDestroy : MonoBehaviour {
	
	
	
	public GameObject ExploPG;
	
	
	public void OnCollisionEnter (Collision collision) {
		if (collision.gameObject.tag == "Limites")
		Destroy (gameObject);
		}
		
		public void OnTriggerEnter (Collider other) {
		if (other.tag == "Bola") {
				Instantiate(ExploPG,transform.position,transform.rotation);
		Destroy (gameObject);
				// No cap is applied here; each pickup adds exactly one.
				LivesScript.lives ++;
			}
		}
	
	public void Main () {
		
		}
	
	
	
	
		
	}
