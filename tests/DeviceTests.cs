/*
 * Tests the scripts that read touches, frame time and clicks: a drag that turns the camera rig on
 * each platform, spinning at a fixed rate, the title start button and the transition completion
 * scripts. Each test inherits Game, whose constructor builds a fresh engine before the test lays
 * out its own objects.
 */
using UnityEngine;
using Xunit;

public class DeviceTests : Game {

	/// <summary>
	/// Replaces the touches with one touch at height 500 and runs a frame, so each call is one step
	/// of a drag, with dx as the move since the last step.
	/// </summary>
	static void Touch (TouchPhase phase, float x, float dx = 0f) {
		Input.touches = new[] { new Touch { phase = phase, position = new Vector2 (x, 500f), deltaPosition = new Vector2 (dx, 0f) } };
		Host.Frame ();
	}

	/// <summary>
	/// Android's 356 is a turn of -4 degrees wrapped into 0 to 360, and LinuxPlayer leaves the rig
	/// unturned.
	/// </summary>
	[Theory]
	[InlineData (RuntimePlatform.IPhonePlayer, 3f)]
	[InlineData (RuntimePlatform.Android, 356f)]
	[InlineData (RuntimePlatform.LinuxPlayer, 0f)]
	public void ADragTurnsTheCameraRigAboutY (RuntimePlatform platform, float turned) {
		Application.platform = platform;
		GameObject rig = Obj ("MainCameraRote");
		Obj ("Touch").AddComponent<TouchRotateController> ().CameraR = rig;
		Touch (TouchPhase.Began, 300f);
		Touch (TouchPhase.Moved, 280f, -20f);
		if (platform == RuntimePlatform.IPhonePlayer) Assert.Equal (2f, rig.transform.localEulerAngles.y, 3);
		Touch (TouchPhase.Moved, 270f, 40f);
		Touch (TouchPhase.Ended, 270f);
		Assert.Equal (turned, rig.transform.localEulerAngles.y, 3);
	}

	/// <summary>
	/// The same angles after two seconds at 60 and at 20 frames a second show that the turn is
	/// scaled by frame time rather than made once per frame.
	/// </summary>
	[Theory]
	[InlineData (1f / 60f)]
	[InlineData (1f / 20f)]
	public void TitleAndStage10ObjectsSpinAtTheirRateWhateverTheFrameRate (float dt) {
		GameObject title = Obj ("Door");
		title.AddComponent<Title_Rotation> ();
		GameObject lamp = Obj ("Lamp");
		lamp.AddComponent<ST10Rotate> ();
		Host.Run (2f, dt);
		Assert.Equal (10f, title.transform.localEulerAngles.y, 2);
		Assert.Equal (300f, lamp.transform.localEulerAngles.y, 2);
	}

	[Fact]
	public void TheStartButtonPlaysTheTransitionAndHides () {
		StartButton start = Obj ("Start").AddComponent<StartButton> ();
		Vector3 onButton = new Vector3 (320f, 60f, 0f);
		// A click before a transition is assigned must not fail.
		Host.Click (onButton);
		start.transition = Transition ();
		GameObject fade = start.transition.gameObject;
		// These points lie just below and just left of the button's area, so neither plays the
		// transition.
		Host.Click (new Vector3 (320f, 30f, 0f));
		Host.Click (new Vector3 (239f, 60f, 0f));
		Assert.False (fade.activeSelf);
		Host.Click (onButton);
		Assert.True (fade.activeSelf);
		fade.SetActive (false);
		// The first press hid the button, so this click does not show the transition again.
		Host.Click (onButton);
		Assert.False (fade.activeSelf);
	}

	[Fact]
	public void TransitionsShowTheButtonOrLoadTheDemoSceneWhenComplete () {
		GameObject open = Transition ("Open").gameObject;
		GameObject button = new GameObject ("Button");
		button.SetActive (false);
		open.AddComponent<TransitionOpenComplete> ().button = button;
		GameObject bare = Transition ("Bare").gameObject;
		// With no button assigned, completion must still run without an error.
		bare.AddComponent<TransitionOpenComplete> ();
		open.SetActive (true);
		bare.SetActive (true);
		// The open transition completes between 0.9 and 1.1 seconds after it starts.
		Wait (0.9f);
		Assert.False (button.activeSelf);
		Wait (0.2f);
		Assert.True (button.activeSelf);

		GameObject close = Transition ("Close").gameObject;
		close.AddComponent<TransitionCloseComplete> ();
		close.SetActive (true);
		Wait (1.1f);
		Assert.Equal (new[] { "level Demo (Change Scene)" }, Host.Log);
	}
}
