/*
 * Places the opening platforms of a level once in Start: it collects the nine prefabs, draws one
 * index and puts that prefab at three fixed heights, each with its own random x and z of -2.5.
 */
using UnityEngine;
using UnityScript.Lang;

public class PlatIniLevel5 : MonoBehaviour {
	
	
	
	public GameObject prefab1;
	
	public GameObject prefab2;
	
	public GameObject prefab3;
	
	public GameObject prefab4;
	
	public GameObject prefab5;
	
	public GameObject prefab6;
	public GameObject prefab7;
	public GameObject prefab8;
	public GameObject prefab9;
	
	
	public void Start () {
		var arr = new Array();
		arr.Add (prefab1,prefab2,prefab3,prefab4,prefab5,prefab6,prefab7,prefab8,prefab9);
		// Integer Random.Range excludes its maximum, so x falls in -20..19.
		var position = new Vector3 (Random.Range (-20, 20), -19, 2.5f*-1);
		var position2 = new Vector3 (Random.Range (-20, 20), -29, 2.5f*-1);
		var position3 = new Vector3 (Random.Range (-20, 20), -37, 2.5f*-1);
		// Drawn once, so all three platforms share one prefab; e.g. ranP 4 places prefab5 at
		// heights -19, -29 and -37.
		var ranP = Random.Range (0, 9);
		Instantiate ((GameObject)arr[ranP],position,Quaternion.identity);
		Instantiate ((GameObject)arr[ranP],position2,Quaternion.identity);
		Instantiate ((GameObject)arr[ranP],position3,Quaternion.identity);
			
			}
			
			
	public void Main () {
		
		}
	
	
	
	
		
	}
