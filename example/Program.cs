/*
 * Builds a small scene of game objects and drives it with the messages the engine would send.
 * Build must run first: it stores the intro and race components in static fields that Main and the
 * tests then use for Start messages, trigger exits and checkpoint updates. Main logs the camera
 * target, the counter, the arrow target and the dialog state as it goes.
 */
using UnityEngine;

// Plays Unity's part and no more: builds the scene, sends the engine's messages.
public static class Program {
	public static Atfirstrun intro;
	public static CheckpointController race;
	public static void Build (int checkpoints) {
		// Empties the static registry so that FindWithTag cannot return a camera or arrow left
		// over from an earlier Build.
		GameObject.all.Clear();
		GameObject cam = new GameObject("Main Camera", "MainCamera");
		cam.AddComponent<SmoothFollow>();
		cam.AddComponent<BikeCamera>();
		cam.AddComponent<GameDialogs>().successdialog = Hidden("Success dialog");
		GameObject thief = new GameObject("Thief", "thief");
		thief.AddComponent<Rigidbody>();
		thief.AddComponent<BikeControl>();
		thief.AddComponent<CharterScript>().enabled = false;
		new GameObject("Arrow", "arrow").AddComponent<TargetPod>();
		intro = new GameObject("Intro").AddComponent<Atfirstrun>();
		intro.thiefcam1 = intro.thiefcam2 = intro.thiefcam3 = thief.transform;
		GameObject bike = intro.policebike = Hidden("Police bike");
		bike.tag = "Car";
		bike.AddComponent<Rigidbody>();
		bike.AddComponent<BikeControl>();
		intro.playercam1 = intro.playercam2 = intro.playercam3 = bike.transform;
		intro.startgame = Hidden("Start game");
		intro.startgame.AddComponent<startgame>().enabled = false;
		GameObject racer = new GameObject("Race");
		race = racer.AddComponent<CheckpointController>();
		racer.AddComponent<AudioSource>();
		race.checkpointtxt = racer.AddComponent<TextMesh>();
		race.finish_ef = new GameObject("Finish effect");
		race.sucess_ef = Hidden("Success effect");
		race.checkpoints = new GameObject[checkpoints];
		for (int k = 0; k < checkpoints; k++) {
			race.checkpoints[k] = Hidden("Checkpoint " + k);
		}
	}
	/// <summary>
	/// FindWithTag skips inactive objects, so objects made here cannot be found by tag until they
	/// are activated.
	/// </summary>
	static GameObject Hidden (string name) {
		GameObject hidden = new GameObject(name);
		hidden.SetActive(false);
		return hidden;
	}
	/// <summary>
	/// Simulates an object leaving the intro's trigger: a new object with the given name gets a
	/// Collider, and that Collider is passed to each intro component that has an OnTriggerExit
	/// method.
	/// </summary>
	public static void Exit (string name) {
		intro.gameObject.SendMessage("OnTriggerExit", new GameObject(name).AddComponent<Collider>());
	}
	public static void Main (string[] args) {
		Build(args.Length > 0 ? int.Parse(args[0]) : 3);
		intro.gameObject.SendMessage("Start");
		race.gameObject.SendMessage("Start");
		SmoothFollow follow = GameObject.FindWithTag("MainCamera").GetComponent<SmoothFollow>();
		Debug.Log("camera on " + follow.cams[follow.tar].gameObject.name);
		Exit("Road");
		Exit("Colliders");
		Debug.Log("camera on " + follow.cams[follow.tar].gameObject.name);
		// With 3 checkpoints, k runs from 1 to 4, so the last pass goes one past the count.
		for (int k = 1; k <= race.checkpoints.Length + 1; k++) {
			CheckpointController.currentcheckpoint = k;
			race.updatecheckpoint();
			Debug.Log(race.checkpointtxt.text + ", arrow on " + GameObject.FindWithTag("arrow").GetComponent<TargetPod>().target.name);
		}
		Debug.Log("success dialog shown: " + follow.GetComponent<GameDialogs>().successdialog.activeSelf);
	}
}
