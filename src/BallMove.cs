using UnityEngine;

/// <summary>
/// Pushes the ball sideways with the horizontal axis, twice as hard while turbo is on.
/// </summary>
[System.Serializable]
public class BallMove : MonoBehaviour {
	public float speed = 10;

	public void FixedUpdate() {
		float push = Input.GetAxis("Horizontal") * speed;
		if(PTurboDestroy.turboOn) push *= 2;
		transform.Translate(push * Time.deltaTime, 0, 0);
	}
}
