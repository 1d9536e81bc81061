/*
 * Ends the stage when GUIRings.rings reaches StageGoal. It shows fireworks, swaps the music for
 * the MusicSE components, enables GUI_GoalCompleted and nearly freezes time, then loads Level once
 * space is pressed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RingsGoalOne : MonoBehaviour
{
	public static int StageGoal = 1000;
	public AudioSource MusicBG;
	public GameObject fireworks;
	public static string Level = "ScoreLevel";
	
	public void Update ()
	{
		if(GUIRings.rings >= StageGoal){
			fireworks.active = true;
			MusicBG.audio.Stop();
			
			foreach(MusicSE MusicSE in FindObjectsOfType(typeof(MusicSE))){
					MusicSE.enabled = true;
			}
			
			Time.timeScale = 0.000001f;
			foreach(GUI_GoalCompleted GUI_GoalCompleted in FindObjectsOfType(typeof(GUI_GoalCompleted))){
					GUI_GoalCompleted.enabled = true;
			}
			
			Time.timeScale = 0.000001f;
				StartCoroutine(nextStage());
		}
	}
	public IEnumerator nextStage ()
	{
	
		// A null yield resumes every rendered frame whatever the timeScale, so the key press is
		// still detected while time is almost stopped.
		while(!Input.GetKeyDown("space")){
			yield return null;
		}
		Application.LoadLevel(Level);
		yield return null;
	}
	
}
