using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class LivesScript : MonoBehaviour
{

    /// <summary>
    /// Static, so the count carries across scene loads; Start does not reset it, and RestToLives
    /// can push it below zero, which Update treats like zero.
    /// </summary>
    public static int lives = 3;
    public GameObject bola;
    public Camera camtarget;
    private float savedTimeScale;
    public GUIStyle customLabel;
    public GameObject imagen;
    public void Start()
    {
        // Keeps the YouLost screen hidden until lives run out.
        foreach (YouLost P in FindObjectsOfType(typeof(YouLost)))
        {
            P.enabled = false;
        }
    }

    public void OnGUI()
    {
        GUI.Label(new Rect(50, 80, 200, 30), "x " + lives, customLabel);
    }

    public void RestToLives()
    {
        lives -= 1;
    }

    public void AddToLives()
    {
        lives += 1;
    }

    public void Update()
    {

        bool merge = true;

        #region demoModeTRUE
        // merge is always true, so this only checks that demoMode is set.
        if (lives <= 0 && GameController.demoMode == merge)
        {
            MuerteFin();
            StartCoroutine(registrate());
        }
        #endregion

        #region demoModeFALSE
        if (lives <= 0 && !GameController.demoMode)
        {
            MuerteFin();
            // Time.timeScale of 0 halts physics and scaled timers while Continue is shown.
            Time.timeScale = 0;

            foreach (Continue P in FindObjectsOfType(typeof(Continue)))
            {
                P.enabled = true;
            }

        }

        #endregion
    }

    public void MuerteFin()
    {
        imagen.renderer.enabled = false;
        bola.renderer.enabled = false;
        bola.rigidbody.Sleep();
        // High drag keeps the ball from drifting if the sleeping rigidbody is woken.
        bola.rigidbody.drag = 200;
        foreach (BallMove P in FindObjectsOfType(typeof(BallMove)))
        {
            P.enabled = false;
        }

        foreach (Platform_Generator P in FindObjectsOfType(typeof(Platform_Generator)))
        {
            P.enabled = false;
        }

        foreach (PlatformMove P in FindObjectsOfType(typeof(PlatformMove)))
        {
            P.enabled = false;
        }

        foreach (RingYGenerator P in FindObjectsOfType(typeof(RingYGenerator)))
        {
            P.enabled = false;
        }
    }

    public IEnumerator registrate()
    {
        foreach (YouLost P in FindObjectsOfType(typeof(YouLost)))
        {
            P.enabled = true;
        }
        // WaitForSeconds runs on scaled time; the demo branch leaves the time scale unchanged, so
        // the prompt scene loads two seconds later.
        yield return new WaitForSeconds(2);
        Application.LoadLevel("prompt");
    }
}
