/*
 * An empty component; the example adds it disabled to the hidden start-game object.
 */
using UnityEngine;

public class startgame : MonoBehaviour { }
