using System;
using UnityEngine;

[Serializable]
public class GUI_Next : MonoBehaviour
{

    public string action = "The name of an action";
    public GameObject uno;
    public AudioSource SEOver;


    public void OnMouseEnter()
    {
        // ignoreListenerVolume keeps the global AudioListener volume from scaling this sound, so
        // its level comes only from Update.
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
        gameController.SendMessage(action);

    }

    public void Update()
    {
        SEOver.audio.volume = GUISettingss.volumeSE;
    }
}
