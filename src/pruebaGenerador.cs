/*
 * Clones coin every frame at a random x from 240 to 259 and names each clone Coin; the loop body
 * runs once per frame.
 */
using UnityEngine;

[System.Serializable]
public class pruebaGenerador : MonoBehaviour
{
	public Transform coin;
	
	public void Update ()
	{
		Vector3 colectRY = new Vector3(Random.Range(240, 260),-12, 1.2f * -1);
				
		for (var i= 0; i<1;i++){
			 var gemma =  Instantiate (coin,colectRY, Quaternion.identity);
			 gemma.name = "Coin";
		}
		
	}
	
}
