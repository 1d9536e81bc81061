/*
 * Resets the level's shared state and runs a timed "get ready, set, roll" intro before play
 * starts. Start clears the static ring counters, the power-up flags (through NoPowerUps) and the
 * ball-live flag, then hides and holds the ball and switches off the gameplay and prompt
 * components. As a coroutine it then shows each prompt in turn with pauses between them. After
 * that it releases the ball, enables ball control and finally hides the last prompt and the music
 * credits. NoPowerUps can also be called on its own to switch every power-up flag, effect and HUD
 * indicator to its off state.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class StartGame : MonoBehaviour
{
	public GameObject FXTurbo;
	public GameObject FXGravedad;
	public GameObject bola;
	public void  Awake() {
		// WaitForSeconds counts scaled time, so if a previous scene left timeScale at 0 the intro
		// coroutine would never advance.
		Time.timeScale = 1.0f;
	}
	public IEnumerator  Start() {
		Time.timeScale = 1.0f;
		GUIRings.rings = 0;
		RingYGenerator.totalRings = 0;
		OnContact.ballLive = false;
		// NoPowerUps reads FXGravedad and FXTurbo, so both must be assigned in the inspector
		// before Start runs.
		NoPowerUps();
		//Hide up screen a la fuerza
		foreach (Continue a  in UnityEngine.Object.FindObjectsOfType(typeof(Continue))) {
			a.enabled = false;
		}
		bola.renderer.enabled = false;
		bola.rigidbody.Sleep();
		bola.rigidbody.drag = 100.0f;
		foreach (GUI_GoalCompleted go  in UnityEngine.Object.FindObjectsOfType(typeof(GUI_GoalCompleted))) {
			go.enabled = false;
		}
		foreach (BallMove go2 in UnityEngine.Object.FindObjectsOfType(typeof(BallMove))) {
			go2.enabled = false;
		}
		foreach (RingYGenerator go3 in  UnityEngine.Object.FindObjectsOfType(typeof(RingYGenerator))) {
			go3.enabled = false;
		}
		foreach (GetReady ad in UnityEngine.Object.FindObjectsOfType(typeof(GetReady))) {
			ad.enabled = false;
		}
		foreach (Set re in  UnityEngine.Object.FindObjectsOfType(typeof(Set))) {
			re.enabled = false;
		}
		foreach (Roll ro in UnityEngine.Object.FindObjectsOfType(typeof(Roll))) {
			ro.enabled = false;
		}
		foreach (GUI_MusicCredits c in UnityEngine.Object.FindObjectsOfType(typeof(GUI_MusicCredits))) {
			c.enabled = true;
		}
		foreach (Swamp w in UnityEngine.Object.FindObjectsOfType(typeof(Swamp))) {
		w.enabled = true;
		}
		foreach (RingYGenerator go4 in  UnityEngine.Object.FindObjectsOfType(typeof(RingYGenerator))) {
			go4.enabled = true;
		}
		// The credits and Swamp stay up for 3 seconds. GetReady and Set then show for 0.75 s each,
		// so the ball is released about 4.5 s after Start.
		yield return new WaitForSeconds(3);
		foreach (Swamp w2 in  UnityEngine.Object.FindObjectsOfType(typeof(Swamp))) {
		w2.enabled = false;
		}
		foreach (GetReady ad2 in UnityEngine.Object.FindObjectsOfType(typeof(GetReady))) {
			ad2.enabled = true;
		}
		yield return new WaitForSeconds(0.75f);
		foreach (GetReady ad3 in UnityEngine.Object.FindObjectsOfType(typeof(GetReady))) {
			ad3.enabled = false;
		}
		foreach (Set re2 in  UnityEngine.Object.FindObjectsOfType(typeof(Set))) {
			re2.enabled = true;
		}
		yield return new WaitForSeconds(0.75f);
		foreach (Set re3 in  UnityEngine.Object.FindObjectsOfType(typeof(Set))) {
			re3.enabled = false;
		}
		foreach (Roll ro2 in UnityEngine.Object.FindObjectsOfType(typeof(Roll))) {
			ro2.enabled = true;
		}
		// From here the ball is visible, awake and under BallMove control, while Roll stays on
		// screen 0.75 s longer.
		bola.rigidbody.WakeUp();
		bola.renderer.enabled = true;
		bola.rigidbody.drag = 0;
		foreach (BallMove go5 in UnityEngine.Object.FindObjectsOfType(typeof(BallMove))) {
			go5.enabled = true;
		}
		yield return new WaitForSeconds(0.75f);
		foreach (Roll ro3 in UnityEngine.Object.FindObjectsOfType(typeof(Roll))) {
			ro3.enabled = false;
		}
		foreach (GUI_MusicCredits c2  in UnityEngine.Object.FindObjectsOfType(typeof(GUI_MusicCredits))) {
			c2.enabled = false;
		}
		yield break;
	}
	/// <summary>
	/// Each power-up is turned off in three places: its static flag, its effect renderer, and a
	/// pair of HUD components where the Off one is enabled and the On one disabled.
	/// </summary>
	public void  NoPowerUps() {
		PTurboDestroy.turboOn = false;
		PTeleportDestroy.teleportOn = false;
		PGravityDestroy.GravityOn = false;
		FXGravedad.renderer.enabled = false;
		FXTurbo.renderer.enabled = false;
		foreach ( GUI_TurboOff a  in UnityEngine.Object.FindObjectsOfType(typeof(GUI_TurboOff))) {
			a.enabled = true;
		}
		foreach ( GUI_TurboOn a  in UnityEngine.Object.FindObjectsOfType(typeof(GUI_TurboOn))) {
			a.enabled = false;
		}
		foreach ( GUI_TeleOff a  in UnityEngine.Object.FindObjectsOfType(typeof(GUI_TeleOff))) {
			
			a.enabled = true;
		}
		foreach ( GUI_TeleOn a  in UnityEngine.Object.FindObjectsOfType(typeof(GUI_TeleOn))) {
			a.enabled = false;
		}
		foreach ( GUI_GravityOff a  in UnityEngine.Object.FindObjectsOfType(typeof(GUI_GravityOff))) {
			a.enabled = true;
		}
		foreach ( GUI_GravityOn a  in UnityEngine.Object.FindObjectsOfType(typeof(GUI_GravityOn))) {
			a.enabled = false;
		}
	}
	public void  Main() {
	}
}
