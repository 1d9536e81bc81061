/*
 * Spawns an invincibility pickup on a fixed rhythm: Update starts CInvi each time more than
 * TiempoGeIn seconds have passed since lastSpawn, and CInvi waits that long again before placing
 * prefab1.
 */
using UnityEngine;
using System.Collections;

public class PowerInviGenerator : MonoBehaviour {
	
	
	
	public static int TiempoGeIn = 15;
	
	/// <summary>
	/// Counts invincibility spawns, apart from PowerLivesGenerator's count of lives.
	/// </summary>
	public static int totalPInvi = 0;
	
	public GameObject prefab1;
	
	
	public float lastSpawn;
	
	public float spawnDelay;
	
	public IEnumerator CInvi () {
		// Position is chosen before the wait: x in 240..259, y -5.
		var pos = new Vector3 (Random.Range (240, 260), -5, -3);
		yield return new WaitForSeconds (TiempoGeIn);
		Instantiate (prefab1,pos,Quaternion.identity);
		totalPInvi++;
		}
	
	
	public void Update () {
		// E.g. Main at t 0: the check passes just after t 15, so the first pickup appears near t
		// 30, then about every 15 s.
		if (Time.timeSinceLevelLoad - lastSpawn > TiempoGeIn)
		{
			StartCoroutine (CInvi());
			lastSpawn = Time.timeSinceLevelLoad;
			}	
			
		}
		public void Main () {
			lastSpawn = spawnDelay = Time.timeSinceLevelLoad;
		}
	
	
	
	
		
	}
