using UnityEngine;

public class PlatformMove : MonoBehaviour {
	
	
	
	/// <summary>
	/// Static, so every platform shares one speed, and each platform's step adds to it.
	/// </summary>
	public static float speedP = 5;
	
	public static float speedLimit = 10;
	
	
	
	public void FixedUpdate () {
		
		// Each platform adds 0.001 per physics step until speedLimit, so more platforms speed
		// up faster.
		speedP = speedP < speedLimit ? speedP +  0.001f : speedP;
		
		var move = speedP * Time.deltaTime;
		
		transform.Translate(0,move,0);
		
		// Leaving above y 70 removes the platform and frees a slot in the generator's count.
		if (transform.position.y > 70) {
			Destroy (gameObject);
			Platform_Generator.totalPlat -=1;
			}
			
		}
		public void Main () {
			
		}
	
	
	
	
		
	}
