/*
 * An empty component; the example puts it, with a Rigidbody, on the thief and on the police bike.
 */
using UnityEngine;

public class BikeControl : MonoBehaviour { }
