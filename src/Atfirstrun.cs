/*
 * Stages an opening sequence. Start aims the main camera's SmoothFollow at three thief camera
 * transforms and freezes the thief, so that neither physics nor BikeControl moves it while
 * CharterScript runs. When a collider named "Colliders" leaves this object's trigger, the camera
 * gets the three player transforms and the police bike and startgame objects are switched on. This
 * object then deactivates itself, so the hand-over runs once.
 */
using UnityEngine;
using UnityEngine.UI;

public class Atfirstrun : MonoBehaviour {
    public Transform thiefcam1, thiefcam2, thiefcam3;
    public Transform playercam1, playercam2, playercam3;
    public GameObject startgame;
    public GameObject policebike;
    void Start () {

        GameObject.FindWithTag("MainCamera").GetComponent<SmoothFollow>().setcam1(thiefcam1);
        GameObject.FindWithTag("MainCamera").GetComponent<SmoothFollow>().setcam2(thiefcam2);
        GameObject.FindWithTag("MainCamera").GetComponent<SmoothFollow>().setcam3(thiefcam3);
        GameObject.FindWithTag("MainCamera").GetComponent<SmoothFollow>().SetTar1();

        // Turning gravity off and making the body kinematic stops physics from moving the thief
        // while BikeControl is disabled.
        GameObject.FindWithTag("thief").GetComponent<Rigidbody>().useGravity = false;
        GameObject.FindWithTag("thief").GetComponent<Rigidbody>().isKinematic = true;
        GameObject.FindWithTag("thief").GetComponent<BikeControl>().enabled = false;
        GameObject.FindWithTag("thief").GetComponent<CharterScript>().enabled = true;

    }

    // Update is called once per frame
	void Update () {
		
	}
    void OnTriggerExit (Collider col) {
        Debug.Log("col"+col.gameObject.name);
        if(col.gameObject.name=="Colliders"){
            GameObject.FindWithTag("MainCamera").GetComponent<SmoothFollow>().SetTar_dash1();
            GameObject.FindWithTag("MainCamera").GetComponent<SmoothFollow>().setcam1(playercam1);
            GameObject.FindWithTag("MainCamera").GetComponent<SmoothFollow>().setcam2(playercam2);
            GameObject.FindWithTag("MainCamera").GetComponent<SmoothFollow>().setcam3(playercam3);
            policebike.SetActive(true);
            this.startgame.SetActive(true);
            this.startgame.GetComponent<startgame>().enabled = true;
            this.gameObject.SetActive(false);
        }
    }
}
