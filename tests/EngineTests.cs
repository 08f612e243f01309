/*
 * Tests TouchHandler, which sends a press and release over a collider to the tap behaviour under
 * the pointer, and SEplay, which plays the clip a message names.
 */
using UnityEngine;
using Xunit;

public class EngineTests : Game {

	/// <summary>
	/// Projects the object's position to the screen through the main camera and runs a frame, so
	/// TouchHandler sees the press.
	/// </summary>
	static void Press (string name) { Host.Press (Camera.main.WorldToScreenPoint (At (name))); Host.Frame (); }
	static void Release (string name) { Host.Release (Camera.main.WorldToScreenPoint (At (name))); Host.Frame (); }

	[Fact]
	public void ATapReachesTheTapBehaviourUnderThePointer () {
		Target ("Door", typeof (SoundPLAY01));
		Target ("Ball", typeof (SoundPLAY02));
		Tap ("Door");
		Tap ("Ball");
		Assert.Equal (new[] { "sound SE_doorakanai", "sound SE_ball" }, Host.Log);

		// The press flag is shared: a press on one target counts for a release on another.
		Press ("Door");
		Assert.Equal (1, TouchHandler.RRTap);
		Release ("Ball");
		Assert.Equal (2, Played ("SE_ball"));
	}

	[Fact]
	public void AReleaseThatMissesClearsThePressAndAReleaseWithNoPressDoesNothing () {
		Target ("Door", typeof (SoundPLAY01));
		Press ("Door");
		// A release where no target lies.
		Host.Release (new Vector3 (600f, 1100f, 0f));
		Host.Frame ();
		Assert.Equal (0, TouchHandler.RRTap);
		Release ("Door");
		Assert.Equal (0, Played ("SE_doorakanai"));
	}

	[Fact]
	public void SEplayPlaysTheClipThatAMessageNames () {
		GameObject.Find ("SoundManegers").SendMessage ("SE_kacya");
		GameObject.Find ("SoundManegers").SendMessage ("SE_nosuch");
		Assert.Equal (new[] { "sound SE_kacya", "error SendMessage SE_nosuch has no receiver!" }, Host.Log);
	}
}
