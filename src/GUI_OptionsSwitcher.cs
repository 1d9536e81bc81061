using System;
using UnityEngine;

[Serializable]
public class GUI_OptionsSwitcher : MonoBehaviour
{

    public AudioSource SEOver;

    public GameObject uno;
    public GameObject tres;

    /// <summary>
    /// Static, so it is shared by every switcher and survives scene loads; Start resets it so the
    /// count matches the panel shown.
    /// </summary>
    public static int next = 1;
    public void Start()
    {
        next = 1;

        // FindObjectsOfType returns only active objects, so panels on inactive objects are left
        // untouched.
        foreach (GUISettingss P in FindObjectsOfType(typeof(GUISettingss)))
        {
            P.enabled = true;
        }

        foreach (GUISettingtsDos P in FindObjectsOfType(typeof(GUISettingtsDos)))
        {
            P.enabled = false;
        }

        foreach (GUISettingssTres P in FindObjectsOfType(typeof(GUISettingssTres)))
        {
            P.enabled = false;
        }
    }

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

        // Incremented before the checks: the first click after Start gives 2 and shows the second
        // panel, the second gives 3 and shows the third; later clicks match no branch and change
        // nothing.
        next += 1;

        if (next == 1)
        {
            tres.active = true;
            uno.active = true;
            foreach (GUISettingss P in FindObjectsOfType(typeof(GUISettingss)))
            {
                P.enabled = true;
            }

            foreach (GUISettingtsDos P in FindObjectsOfType(typeof(GUISettingtsDos)))
            {
                P.enabled = false;
            }

            foreach (GUISettingssTres P in FindObjectsOfType(typeof(GUISettingssTres)))
            {
                P.enabled = false;
            }
        }

        if (next == 2)
        {
            tres.active = true;
            uno.active = true;
            foreach (GUISettingss P in FindObjectsOfType(typeof(GUISettingss)))
            {
                P.enabled = false;
            }

            foreach (GUISettingtsDos P in FindObjectsOfType(typeof(GUISettingtsDos)))
            {
                P.enabled = true;
            }

            foreach (GUISettingssTres P in FindObjectsOfType(typeof(GUISettingssTres)))
            {
                P.enabled = false;
            }
        }

        if (next == 3)
        {
            // The third panel also deactivates tres and uno, which the first two keep active.
            tres.active = false;
            uno.active = false;
            foreach (GUISettingss P in FindObjectsOfType(typeof(GUISettingss)))
            {
                P.enabled = false;
            }

            foreach (GUISettingtsDos P in FindObjectsOfType(typeof(GUISettingtsDos)))
            {
                P.enabled = false;
            }

            foreach (GUISettingssTres P in FindObjectsOfType(typeof(GUISettingssTres)))
            {
                P.enabled = true;
            }
        }

    }

    public void Update()
    {
        SEOver.audio.volume = GUISettingss.volumeSE;
    }
}
