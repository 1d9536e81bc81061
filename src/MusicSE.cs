using UnityEngine;

/// <summary>
/// Goal music, enabled when the stage goal is reached; plays at the effects volume.
/// </summary>
[System.Serializable]
public class MusicSE : MonoBehaviour {
	public void Start() {
		audio.volume = GUISettingss.volumeSE;
		audio.Play();
	}
}
