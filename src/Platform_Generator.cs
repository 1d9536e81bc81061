/*
 * Spawns random platforms far to the right: Update starts a CPlat coroutine whenever more than
 * TiempoGEPla seconds have passed since lastSpawn, and CPlat waits platformDelay before placing
 * one of nine prefabs. totalPlat counts spawned platforms; PlatformMove lowers it when one rises
 * past y 70.
 */
using UnityEngine;
using UnityScript.Lang;
using System.Collections;

public class Platform_Generator : MonoBehaviour {
	
	
	
	/// <summary>
	/// Static, so drawn once in 0.5..2 s and shared by every generator.
	/// </summary>
	public static float TiempoGEPla = Random.Range (0.5f,2f);
	public static int totalPlat = 0;
	
	
	public GameObject prefab1;
	
	public GameObject prefab2;
	
	public GameObject prefab3;
	
	public GameObject prefab4;
	
	public GameObject prefab5;
	
	public GameObject prefab6;
	public GameObject prefab7;
	public GameObject prefab8;
	public GameObject prefab9;
	
	
	public float lastSpawn;
	
	
	/// <summary>
	/// Copies TiempoGEPla when the component is created; changing one later leaves the other as it
	/// was.
	/// </summary>
	public float platformDelay = TiempoGEPla ;
	
	public Array arr = new Array();
	
	
	public IEnumerator CPlat () {
		// Position and prefab are chosen before the wait: x in 240..259, y -15, index 0..8.
		var pos = new Vector3 (Random.Range (240, 260), -15, -3);
		var ran1 = Random.Range (0, 9);
		// Waits platformDelay again after Update fires, so several CPlat coroutines can be pending at
		// once.
		yield return new WaitForSeconds (platformDelay);
		Instantiate ((GameObject)arr[ran1],pos,Quaternion.identity);
		totalPlat++;
		}
	
	
	public void Update () {
		if (Time.timeSinceLevelLoad - lastSpawn > TiempoGEPla && totalPlat < 1215752192)
		{
			// E.g. with TiempoGEPla 1.2, a check at t 1.25 starts CPlat and sets lastSpawn to
			// 1.25; the platform appears near t 2.45.
			StartCoroutine (CPlat());
			lastSpawn = Time.timeSinceLevelLoad;
			}
				
			
		}
		public void Main () {
			// arr must be filled before the first CPlat indexes it; index 0..8 maps to
			// prefab1..prefab9.
			arr.Add (prefab1,prefab2,prefab3,prefab4,prefab5,prefab6,prefab7,prefab8,prefab9);
			lastSpawn = Time.timeSinceLevelLoad;
		}
	}
