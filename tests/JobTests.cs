/*
 * xUnit facts that rebuild the scene with Program.Build, send the same messages as Main and check
 * the camera target, the police bike, the checkpoint counter, the arrow and the success dialog.
 * Build clears the object registry but leaves TimeController.isGamePaused as it is.
 */
using UnityEngine;
using Xunit;
using static Program;

public class JobTests {
	/// <summary>
	/// Passes when the camera's SmoothFollow selects slot 0 and that slot holds this very
	/// transform, compared by reference.
	/// </summary>
	static void AssertFollows (Transform cam) {
		SmoothFollow follow = GameObject.FindWithTag("MainCamera").GetComponent<SmoothFollow>();
		Assert.Equal(0, follow.tar);
		Assert.Same(cam, follow.cams[0]);
	}
	[Fact]
	public void IntroFollowsTheThief () {
		Build(3);
		intro.gameObject.SendMessage("Start");
		AssertFollows(intro.thiefcam1);
		Assert.True(GameObject.FindWithTag("thief").GetComponent<CharterScript>().enabled);
	}
	[Fact]
	public void OnlyCollidersHandsOver () {
		Build(3);
		Exit("Road");
		Assert.False(intro.policebike.activeSelf);
		Exit("Colliders");
		Assert.True(intro.policebike.activeSelf);
		AssertFollows(intro.playercam1);
	}
	[Fact]
	public void CheckpointsMoveCounterAndArrow () {
		Build(3);
		race.gameObject.SendMessage("Start");
		Assert.Equal("0/3", race.checkpointtxt.text);
		CheckpointController.currentcheckpoint = 1;
		race.updatecheckpoint();
		Assert.Equal("1/3", race.checkpointtxt.text);
		Assert.Same(race.checkpoints[1], GameObject.FindWithTag("arrow").GetComponent<TargetPod>().target);
		// 4 is past the last of 3 checkpoints, so the counter is expected to keep its previous
		// 1/3.
		CheckpointController.currentcheckpoint = 4;
		race.updatecheckpoint();
		Assert.Equal("1/3", race.checkpointtxt.text);
	}
	[Fact]
	public void LastCheckpointShowsSuccess () {
		Build(3);
		Exit("Colliders");
		CheckpointController.currentcheckpoint = 3;
		race.updatecheckpoint();
		Assert.True(TimeController.isGamePaused);
		Assert.True(GameObject.FindWithTag("MainCamera").GetComponent<GameDialogs>().successdialog.activeSelf);
	}
}
