/*
 * An empty component with no behaviour; the example adds it to the main camera.
 */
using UnityEngine;

public class BikeCamera : MonoBehaviour { }
