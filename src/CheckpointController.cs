/*
 * Shows one checkpoint from an ordered array at a time and points the arrow's TargetPod at it.
 * Progress is kept in the static currentcheckpoint, which Start resets to 0 and updatecheckpoint
 * only reads, so a caller must advance it before each call. When it equals the array length, the
 * game is flagged paused and firstdelay plays the success sequence.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CheckpointController : MonoBehaviour {

	public GameObject[] checkpoints;
	public static int currentcheckpoint;
	public TextMesh checkpointtxt;
	public TextMesh speedtxt;
	public AudioClip checkpointsound;

	public GameObject finish_ef;
	public GameObject sucess_ef;
	float digitalspeedvelo;
	// Use this for initialization
	void Start () {
		currentcheckpoint = 0;
		checkpoints[0].SetActive(true);
		GameObject.FindWithTag("arrow").GetComponent<TargetPod>().setarowtarget(checkpoints[0]);
		checkpointtxt.text = "0"+ "/" + checkpoints.Length;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void updatecheckpoint(){
		// For example, with 5 checkpoints and currentcheckpoint at 2, the loop hides
		// checkpoints[1], shows checkpoints[2] and displays "2/5". currentcheckpoint must be at
		// least 1 so that a-1 is a valid index.
		if(currentcheckpoint<checkpoints.Length){
			for(int a = 0;a<checkpoints.Length;a++){
		      if(a==currentcheckpoint){
				checkpoints[a-1].SetActive(false);
				checkpoints[a].SetActive(true);
				GetComponent<AudioSource>().PlayOneShot(checkpointsound);
				checkpointtxt.text = a+"/" + checkpoints.Length;
				GameObject.FindWithTag("arrow").GetComponent<TargetPod>().setarowtarget(checkpoints[a]);
			  }	  
			}
		}
		else if(currentcheckpoint==checkpoints.Length){
			Debug.Log("sucess");
			GetComponent<AudioSource>().PlayOneShot(checkpointsound);
			checkpointtxt.text = checkpoints.Length+"/" + checkpoints.Length;
			TimeController.isGamePaused = true;
			// The coroutine is started by name, so this string must match the method below.
			StartCoroutine("firstdelay");
		}
	}
	IEnumerator firstdelay () {
		finish_ef.SetActive(false);
		sucess_ef.SetActive(true);
		GameObject.FindWithTag("Car").GetComponent<Rigidbody>().isKinematic = true;
		GameObject.FindWithTag("Car").GetComponent<BikeControl>().enabled = false;

		GameObject.FindWithTag("MainCamera").GetComponent<SmoothFollow>().enabled = true;
		GameObject.FindWithTag("MainCamera").GetComponent<BikeCamera>().enabled = false;
		GameObject.FindWithTag("MainCamera").GetComponent<SmoothFollow>().SetTar_dash2();

		yield return new WaitForSeconds (6);
        GameObject.FindWithTag("MainCamera").GetComponent<SmoothFollow>().SetTar_dash1();
        GameObject.FindWithTag("MainCamera").GetComponent<GameDialogs>().Dia_Success();
	}
}
