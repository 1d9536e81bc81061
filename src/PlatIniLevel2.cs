/*
 * When the scene starts, chooses one prefab of the nine at random and spawns it three times. The
 * three copies are stacked at set heights, and each gets a separately drawn x position.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PlatIniLevel2 : MonoBehaviour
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
		// Integer Random.Range never returns its maximum, so each x lies in 240 to 259 and is
		// drawn anew per copy.
		Vector3 position = new Vector3(UnityEngine.Random.Range(240, 260), 8.6f * -1, 2.5f * -1);
		Vector3 position2 = new Vector3(UnityEngine.Random.Range(240, 260), (-16), 2.5f * -1);
		Vector3 position3 = new Vector3(UnityEngine.Random.Range(240, 260), (-24), 2.5f * -1);
		// An index from 0 to 8 picks one prefab, and all three spawns below reuse it.
		int index = UnityEngine.Random.Range(0, 9);
		UnityEngine.Object.Instantiate((GameObject)array[index], position, Quaternion.identity);
		UnityEngine.Object.Instantiate((GameObject)array[index], position2, Quaternion.identity);
		UnityEngine.Object.Instantiate((GameObject)array[index], position3, Quaternion.identity);
	}
}
