using System;
using UnityEngine;

[Serializable]
public class GUI_Instructions : MonoBehaviour
{

    public GameObject uno;
    public string action = "The name of an action";
    public void OnMouseEnter()
    {
        audio.Play();
    }

    public void OnMouseOver()
    {
        uno.animation.Play("rotate");
        uno.renderer.material.color = Color.red;
    }

    public void OnMouseExit()
    {
        uno.renderer.material.color = Color.yellow;
        uno.animation.Stop();
        // Resets the spin so the button rests upright once the rotate animation stops.
        uno.transform.localRotation = Quaternion.identity;
    }

    public void OnMouseDown()
    {
        GameController gameController = (GameController)FindObjectOfType(typeof(GameController));
        gameController.SendMessage(action);

    }
}
