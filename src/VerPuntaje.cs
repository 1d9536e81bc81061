/*
 * Logs LevelManager.score to the Unity console on every frame while enabled.
 */
using UnityEngine;

[System.Serializable]
public class VerPuntaje : MonoBehaviour {
	public void Update() {
		print(LevelManager.score);
	}
	public void Main() {
	}
}
