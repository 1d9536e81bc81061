/*
 * Draws a 35-pixel box at the top right, its look set by customBox.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_GravityOff : MonoBehaviour
{

    public GUIStyle customBox;
    public void OnGUI()
    {
        GUI.Box(new Rect(Screen.width - 46, 6, 35, 35), "", customBox);
    }
}
