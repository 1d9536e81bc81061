/*
 * Enumerates four pages, with None as zero, the default for an unset field.
 */
using UnityEngine;

[System.Serializable]
public enum Page {
	None=0,
	Main=1,
	Restart=2,
	Exit=3,
}
