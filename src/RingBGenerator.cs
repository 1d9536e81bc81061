/*
 * Spawns blue rings at a random x from 240 to 259. Update checks elapsed level time against
 * TiempoGeBR and starts the CRBlue coroutine, which waits that interval again before it
 * instantiates Ring3.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RingBGenerator : MonoBehaviour
{    
	public GameObject Ring3;
	public static int TiempoGeBR = 2;
	public float lastSpawn;
	public float spawnDelay;

	// The clock is read when the component wakes, not in its constructor.
	public void Awake ()
	{
		lastSpawn = spawnDelay = Time.timeSinceLevelLoad;
	}
		
	public IEnumerator CRBlue ()
	{
		Vector3 ColectRB = new Vector3 (Random.Range (240, 260), -12, 1.2f*-1);
		// This wait repeats the interval, so with the default of 2 each ring appears about 2 + 2 =
		// 4 seconds after the previous check.
		yield return new WaitForSeconds (TiempoGeBR);		
		Instantiate (Ring3, ColectRB, Quaternion.identity);
		
		}
		
	public void Update ()
	{
		
			if (Time.timeSinceLevelLoad - lastSpawn > TiempoGeBR) {
				StartCoroutine(CRBlue());
                lastSpawn = Time.timeSinceLevelLoad;
			}
	}
}
