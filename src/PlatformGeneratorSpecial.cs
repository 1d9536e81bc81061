using UnityEngine;
using UnityScript.Lang;
using System.Collections;

public class PlatformGeneratorSpecial : MonoBehaviour {
	
	
	
	
	public static int tiempoGeSP = 5;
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
		// X is narrower than the other spawners, 242 to 257.
		var posS = new Vector3 (Random.Range (242, 258), -20, -3);
		var ran1 = Random.Range (0, 4);
		// Adds a second delay on top of the Update interval, and coroutines may overlap.
		yield return new WaitForSeconds (tiempoGeSP);
		Instantiate ((GameObject)arrS[ran1],posS,Quaternion.identity);
		}
	
	
	public void Update () {
		if (Time.timeSinceLevelLoad - Ultima > tiempoGeSP )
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
