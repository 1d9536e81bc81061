/*
 * Empty component with no fields, methods or state.
 */
using UnityEngine;

[System.Serializable]
public class Test2 : MonoBehaviour { }
