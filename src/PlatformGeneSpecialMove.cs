using UnityEngine;
using UnityScript.Lang;
using System.Collections;

public class PlatformGeneSpecialMove : MonoBehaviour {
	
	
	
	
	public static int tiempoGeSpM = 5;
	public GameObject platS1;
	public GameObject platS2;
	public GameObject platS3;
	public GameObject platS4;
	
	/// <summary>
	/// Timer start, taken in Main when the component wakes: the engine refuses the clock in a
	/// constructor.
	/// </summary>
	public float Ultima;
	
	public Array arrS = new Array();
	
	public IEnumerator SPlat () {
		var posS = new Vector3 (Random.Range (240, 260), -20, -3);
		var ran1 = Random.Range (0, 4);
		// Waits another full interval after Update fires, so each platform appears about two
		// intervals after the timer resets.
		yield return new WaitForSeconds (tiempoGeSpM);
		Instantiate ((GameObject)arrS[ran1],posS,Quaternion.identity);
		}
	
	
	public void Update () {
		// Interval is static, so changing it affects every instance of this class.
		if (Time.timeSinceLevelLoad - Ultima > tiempoGeSpM )
		{
			StartCoroutine (SPlat());
			Ultima = Time.timeSinceLevelLoad;
			}
				
			
		}
		public void Main () {
			arrS.Add (platS1,platS2,platS3,platS4);
			Ultima = Time.timeSinceLevelLoad;
		}
	}
