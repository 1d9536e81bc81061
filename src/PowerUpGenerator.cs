/*
 * Spawns a random power-up every few seconds: Update starts CPower each time more than TiempoGePU
 * seconds have passed since lastSpawn, and CPower waits that long again, then places one of the
 * three prefabs and counts it in totalPower.
 */
using UnityEngine;
using UnityScript.Lang;
using System.Collections;

public class PowerUpGenerator : MonoBehaviour {
	
		
	public GameObject prefab1;
	
	public GameObject prefab2;
	
	public GameObject prefab3;
	
	public float lastSpawn;
	
	public float spawnDelay;
	
	public Array arr = new Array();
	
	public static int totalPower = 0;
	
	public static int TiempoGePU = 5;
	
	public IEnumerator CPower () {
		var posP = new Vector3 (Random.Range (240, 260), -5, -3);
		// Integer range 0..2 covers the three entries Main adds to arr.
		var ran1 = Random.Range (0, 3);
		yield return new WaitForSeconds (TiempoGePU);
		Instantiate ((GameObject)arr[ran1],posP,Quaternion.identity);
		totalPower++;
		}
	
	
	public void Update () {
		// E.g. Main at t 0: the first power-up appears near t 10, then about every 5 s.
		if (Time.timeSinceLevelLoad - lastSpawn > TiempoGePU)
		{
			StartCoroutine (CPower());
			lastSpawn = Time.timeSinceLevelLoad;
			}	
			
		}
		public void Main () {
			// Must run before the first CPower indexes arr.
			arr.Add (prefab1,prefab2,prefab3);	
			lastSpawn = spawnDelay = Time.timeSinceLevelLoad;
			
		}
	
	
	
	
		
	}
