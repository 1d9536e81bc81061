/*
 * Spawns an extra-life pickup on a fixed rhythm: Update starts CLives each time more than
 * TiempoGeLi seconds have passed since lastSpawn, and CLives waits that long again before placing
 * prefab1.
 */
using UnityEngine;
using System.Collections;


public class PowerLivesGenerator : MonoBehaviour {
	
	
	
	public static int TiempoGeLi = 10;
	
	public static int totalPLives = 0;
	
	public GameObject prefab1;
	
	
	public float lastSpawn;
	
	public float spawnDelay;
	
	public IEnumerator CLives () {
		// Position is chosen before the wait: x in 240..259, y -5.
		var pos = new Vector3 (Random.Range (240, 260), -5, -3);
		yield return new WaitForSeconds (TiempoGeLi);
		Instantiate (prefab1,pos,Quaternion.identity);
		totalPLives++;
		}
	
	
	public void Update () {
		// E.g. Main at t 0: the first pickup appears near t 20, then about every 10 s.
		if (Time.timeSinceLevelLoad - lastSpawn > TiempoGeLi)
		{
			StartCoroutine (CLives());
			lastSpawn = Time.timeSinceLevelLoad;
			}	
			
		}
		public void Main () {
			lastSpawn = spawnDelay = Time.timeSinceLevelLoad;
		}
	
	
	
	
		
	}
