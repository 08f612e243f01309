/*
 * Plays stage 2: three dials whose positions turn the signal green and lift the blocker, then the
 * door, the exit, and a block that rises with each tap. The constructor builds the room and runs
 * one frame so every script has started before a test taps.
 */
using UnityEngine;
using Xunit;

public class Stage02Tests : Game {

	public Stage02Tests () {
		Room (typeof (ST02base), typeof (ST02DoorOpen), typeof (ClearStage02));
		Target ("TapRR01", typeof (ST02kaiten01));
		Target ("TapRR02", typeof (ST02kaiten02));
		Target ("TapRR03", typeof (ST02kaiten03));
		for (int i = 1; i <= 3; i++) Obj ("GameObjectRR0" + i);
		Host.Frame ();
	}

	[Fact]
	public void PlayedFromStartToStage03 () {
		Tap ("TapRR01", 2);
		Tap ("TapRR02", 2);
		Tap ("TapRR03", 2);
		Wait (0.3f);
		Assert.Equal (270f, GameObject.Find ("GameObjectRR03").transform.localEulerAngles.z, 3);
		Assert.True (Green ("Signal01") && Lifted ());
		Tap ("Door");
		Wait (0.6f);
		Assert.Equal (110f, Turn ("doorrotete"), 3);
		Leaves ("Exit", "Stage03");
		Assert.Equal (6, Played ("SE_switch01"));
		Assert.Equal (2, Played ("SE_kacya"));
	}

	[Fact]
	public void WrongPositionsKeepTheSignalRedAndLeavingTheSolutionUndoesIt () {
		// Six taps on the third dial match two, because the signal turns green once the first dial
		// also reaches two.
		Tap ("TapRR01", 1);
		Tap ("TapRR02", 2);
		Tap ("TapRR03", 6);
		Assert.Null (Shows ("Signal01"));
		Tap ("TapRR01", 1);
		Assert.True (Green ("Signal01") && Lifted ());
		Tap ("TapRR02", 1);
		Assert.Equal ("SignalTexture01", Shows ("Signal01"));
		Assert.False (Lifted ());
	}

	[Fact]
	public void LiftBlockRisesForEachTapAndSoundsOncePerMove () {
		Target ("Block", typeof (ST02UpDown));
		float y = At ("Block").y;
		Tap ("Block");
		Wait (0.05f);
		Assert.Equal (y, At ("Block").y);
		Wait (1.1f);
		Assert.Equal (y + 0.3f, At ("Block").y, 3);
		Tap ("Block");
		Wait (0.3f);
		// This tap comes while the block is still moving: it adds one more rise but no sound.
		Tap ("Block");
		Assert.Equal (2, Played ("SE_fultu"));
		Wait (1.5f);
		Assert.Equal (y + 0.9f, At ("Block").y, 3);
		Tap ("Block");
		Assert.Equal (3, Played ("SE_fultu"));
	}
}
