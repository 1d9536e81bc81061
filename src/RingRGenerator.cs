/*
 * Spawns red rings at a random x from 240 to 259 and a y of -5. Update starts CRRed once elapsed
 * level time passes TiempoGeRR, and the coroutine waits that interval again before it
 * instantiates.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RingRGenerator : MonoBehaviour
{    
	public GameObject RingR;
	public static int TiempoGeRR = 7;
	public float lastSpawn;
	public float spawnDelay;

	// The clock is read when the component wakes, not in its constructor.
	public void Awake ()
	{
		lastSpawn = spawnDelay = Time.timeSinceLevelLoad;
	}
		
	public IEnumerator CRRed ()
	{
		Vector3 ColectRR = new Vector3(Random.Range(240, 260), -5, 1.2f * -1);
		yield return new WaitForSeconds (TiempoGeRR);
		Instantiate (RingR, ColectRR, Quaternion.identity);
		
		}
		
	public void Update ()
	{
		
			if (Time.timeSinceLevelLoad - lastSpawn > TiempoGeRR) {
				StartCoroutine(CRRed());
                lastSpawn = Time.timeSinceLevelLoad;
			}
	}
}
