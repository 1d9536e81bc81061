using UnityEngine;

/// <summary>
/// The run's score and the time left in each stage, kept across scene loads.
/// </summary>
[System.Serializable]
public class LevelManager : MonoBehaviour {
	public static int score = 0;
	/// <summary>
	/// One slot per build index up to the last stage (18), so slots 1 to 18 are the stages.
	/// </summary>
	public static int[] timeLeft = new int[19];
}
