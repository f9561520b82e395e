/*
 * Holds one static paused flag shared by all code; a test expects it to be true after the last
 * checkpoint.
 */
using UnityEngine;

public class TimeController : MonoBehaviour {
	public static bool isGamePaused;
}
