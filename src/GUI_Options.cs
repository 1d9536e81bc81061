using System;
using UnityEngine;

/// <summary>
/// Has no members, so attaching it has no effect.
/// </summary>
[Serializable]
public class GUI_Options : MonoBehaviour
{

}
