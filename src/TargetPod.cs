/*
 * Stores the object the arrow points at; setarowtarget replaces it, and the example reads it after
 * each checkpoint update.
 */
using UnityEngine;

public class TargetPod : MonoBehaviour {
	public GameObject target;
	public void setarowtarget (GameObject target) {
		this.target = target;
	}
}
