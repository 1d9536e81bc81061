/*
 * Removes any object tagged "Plataformas" that enters this object's trigger.
 */
using UnityEngine;

public class PlataformCollision : MonoBehaviour {
	
	
	public void OnTriggerEnter (Collider other){
		if (other.tag == "Plataformas") 
		Destroy(other.gameObject);
		}
	
	
	public void Main () {
		
		}
	
	
	
	
		
	}
