/*
 * At scene start, picks one of nine assigned prefabs at random and places three copies of it. The
 * copies sit at fixed heights and depth, each with its own random x.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PlatIniLevel1 : MonoBehaviour
{
	public GameObject prefab1;
	
	public GameObject prefab2;
	
	public GameObject prefab3;
	
	public GameObject prefab4;
	
	public GameObject prefab5;
	
	public GameObject prefab6;
	
	public GameObject prefab7;
	
	public GameObject prefab8;
	
	public GameObject prefab9;

	public void Start()
	{
		UnityScript.Lang.Array array = new UnityScript.Lang.Array();
		array.Add(prefab1, prefab2, prefab3, prefab4, prefab5, prefab6, prefab7, prefab8, prefab9);
		// With integer arguments Random.Range excludes the upper bound, so each x is a whole
		// number from 240 to 259.
		Vector3 position = new Vector3(UnityEngine.Random.Range(240, 260), 1.6f * -1, 2.5f * -1);
		Vector3 position2 = new Vector3(UnityEngine.Random.Range(240, 260), (-7), 2.5f * -1);
		Vector3 position3 = new Vector3(UnityEngine.Random.Range(240, 260), (-14), 2.5f * -1);
		// Gives 0 to 8, covering all nine slots; this single choice is used for all three copies.
		int index = UnityEngine.Random.Range(0, 9);
		UnityEngine.Object.Instantiate((GameObject)array[index], position, Quaternion.identity);
		UnityEngine.Object.Instantiate((GameObject)array[index], position2, Quaternion.identity);
		UnityEngine.Object.Instantiate((GameObject)array[index], position3, Quaternion.identity);
	}
}
