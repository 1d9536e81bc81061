using UnityEngine;

/// <summary>
/// On the ball: it is live once it lands on a platform, and a boundary then costs a life, unless
/// invincibility takes that hit, and puts the ball back where it started.
/// </summary>
[System.Serializable]
public class OnContact : MonoBehaviour {
	public static bool ballLive = false;
	private Vector3 startPosition;

	public void Start() {
		startPosition = transform.position;
	}

	public void OnCollisionEnter(Collision collision) {
		if(collision.gameObject.tag == "Plataformas") ballLive = true;
		if(collision.gameObject.tag == "Limites" && ballLive) {
			if(PInvicibilityDestroy.InvicibilityOn) {
				PInvicibilityDestroy.InvicibilityOn = false;
			} else {
				LivesScript lives = (LivesScript)FindObjectOfType(typeof(LivesScript));
				lives.RestToLives();
			}
			ballLive = false;
			transform.position = startPosition;
		}
	}
}
