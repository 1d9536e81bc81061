/*
 * On Start, spawns three copies of one randomly chosen prefab out of nine. The copies go at three
 * fixed heights, each at its own random x.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PlatIniLevel3 : MonoBehaviour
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
		// Random.Range with ints leaves out the top value, so x runs from 240 to 259, chosen
		// separately for each copy.
		Vector3 position = new Vector3(UnityEngine.Random.Range(240, 260), 16.6f * -1, 2.5f * -1);
		Vector3 position2 = new Vector3(UnityEngine.Random.Range(240, 260), (-24), 2.5f * -1);
		Vector3 position3 = new Vector3(UnityEngine.Random.Range(240, 260), (-30), 2.5f * -1);
		// Ranges over 0 to 8; the one prefab it selects is placed at all three positions.
		int index = UnityEngine.Random.Range(0, 9);
		UnityEngine.Object.Instantiate((GameObject)array[index], position, Quaternion.identity);
		UnityEngine.Object.Instantiate((GameObject)array[index], position2, Quaternion.identity);
		UnityEngine.Object.Instantiate((GameObject)array[index], position3, Quaternion.identity);
	}
}
