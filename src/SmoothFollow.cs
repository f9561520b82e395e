/*
 * Holds three camera slots, filled by setcam1 to setcam3, and an index tar into them that the
 * SetTar methods choose; SetTar1 and SetTar_dash1 both select slot 0.
 */
using UnityEngine;

public class SmoothFollow : MonoBehaviour {
	public Transform[] cams = new Transform[3];
	public int tar;
	public void setcam1 (Transform cam) {
		cams[0] = cam;
	}
	public void setcam2 (Transform cam) {
		cams[1] = cam;
	}
	public void setcam3 (Transform cam) {
		cams[2] = cam;
	}
	public void SetTar1 () {
		tar = 0;
	}
	public void SetTar_dash1 () {
		tar = 0;
	}
	public void SetTar_dash2 () {
		tar = 1;
	}
}
