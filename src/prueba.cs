/*
 * On any collision, turns target's material red and plays this object's AudioSource.
 */
using UnityEngine;

[System.Serializable]
public class prueba : MonoBehaviour
{
	public Transform target;
	
    public void OnCollisionEnter(Collision collision)
    {
        target.renderer.material.color = Color.red;
        audio.Play ();
    }
}
