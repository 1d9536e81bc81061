using System;
using UnityEngine;

[Serializable]
public class GUI_Highscores : MonoBehaviour
{

    public string action = "The name of the action";
    public GameObject uno;
    public AudioSource SEOver;


    public void OnMouseEnter()
    {
        SEOver.ignoreListenerVolume = true;
        SEOver.audio.Play();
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
        // Stopping the animation leaves uno at whatever angle it had reached, so its rotation is
        // reset explicitly.
        uno.transform.localRotation = Quaternion.identity;
    }

    public void OnMouseDown()
    {
        GameController gameController = (GameController)FindObjectOfType(typeof(GameController));
        gameController.SendMessage(action);

    }

    public void Update()
    {
        SEOver.audio.volume = GUISettingss.volumeSE;
    }
}
