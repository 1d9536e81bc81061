/*
 * When GUIRings.rings reaches StageGoal, it shows fireworks, stops the background music, and
 * enables each MusicSE and GUI_GoalCompleted component. It then nearly freezes time and waits for
 * the space key before loading the next scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RingsGoalDemo : MonoBehaviour
{
	public static int StageGoal = 1000;
	public AudioSource MusicBG;
	public GameObject fireworks;
	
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
				// The score stays at or above the goal, so this branch runs again every frame and
				// starts a new nextStage coroutine each time until the scene loads.
				StartCoroutine(nextStage());
		}
	}
	public IEnumerator nextStage ()
	{
	
		while(!Input.GetKeyDown("space")){
			yield return null;
		}
		if(GameController.demoMode == true){
			Application.LoadLevel("prompt");
		}
		if(!GameController.demoMode == true){
			Application.LoadLevel("ScoreLevel");
		}
		yield return null;
	}
	
}
