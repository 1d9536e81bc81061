/*
 * Menu button: entering plays SEOver, hovering tints uno red, leaving tints it yellow, and a click
 * forwards action to the scene's GameController.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_BotonesPrompt : MonoBehaviour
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
        uno.renderer.material.color = Color.red;
    }

    public void OnMouseExit()
    {
        uno.renderer.material.color = Color.yellow;
    }

    public void OnMouseDown()
    {
        GameController gameController = (GameController)FindObjectOfType(typeof(GameController));
        // SendMessage calls the method whose name equals action on every script attached to the
        // GameController's object.
        gameController.SendMessage(action);

    }

    public void Update()
    {
        SEOver.audio.volume = GUISettingss.volumeSE;
    }
}
