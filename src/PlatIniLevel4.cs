/*
 * Selects one of nine prefabs at random when the scene starts and instantiates it three times. The
 * copies go at fixed heights and depth, with independent random x positions.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PlatIniLevel4 : MonoBehaviour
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
		// Because integer Random.Range excludes 260, x is a whole number from 240 to 259, drawn
		// again for each position.
		Vector3 position = new Vector3(UnityEngine.Random.Range(240, 260), (-19), 2.5f * -1);
		Vector3 position2 = new Vector3(UnityEngine.Random.Range(240, 260), (-29), 2.5f * -1);
		Vector3 position3 = new Vector3(UnityEngine.Random.Range(240, 260), (-37), 2.5f * -1);
		// Picks from 0 to 8; every copy below uses this same prefab.
		int index = UnityEngine.Random.Range(0, 9);
		UnityEngine.Object.Instantiate((GameObject)array[index], position, Quaternion.identity);
		UnityEngine.Object.Instantiate((GameObject)array[index], position2, Quaternion.identity);
		UnityEngine.Object.Instantiate((GameObject)array[index], position3, Quaternion.identity);
	}
}
