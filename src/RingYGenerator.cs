using UnityEngine;

[System.Serializable]
public class RingYGenerator : MonoBehaviour
{
	
	public GameObject Ring1;
	/// <summary>
	/// The number of live yellow rings. RingsDestroy lowers it; it is static, so it persists across
	/// scenes.
	/// </summary>
	public static int totalRings = 0;
	public static int RingsOn = 30;
	
	public void Update ()
	{
		Vector3 colectRY = new Vector3(Random.Range(240, 260),-12, 1.2f * -1);
				
		// Tops the field back up to RingsOn yellow rings, one per frame.
		if(totalRings < RingsOn){
			Instantiate (Ring1,colectRY, Quaternion.identity);
			totalRings +=1;
		}
		
	}
	
}
