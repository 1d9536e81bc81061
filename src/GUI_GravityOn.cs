/*
 * Draws customBox in the same top-right slot, 46 pixels from the right edge.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_GravityOn : MonoBehaviour
{

    public GUIStyle customBox;
    public void OnGUI()
    {
        GUI.Box(new Rect(Screen.width - 46, 6, 35, 35), "", customBox);
    }
}
