using UnityEngine;
using Xunit;

public class Stage02Tests : Game {

	public Stage02Tests () {
		Obj ("Lights").AddComponent<ST02base> ();
		Target ("TapRR01", typeof (ST02kaiten01));
		Target ("TapRR02", typeof (ST02kaiten02));
		Target ("TapRR03", typeof (ST02kaiten03));
		for (int i = 1; i <= 3; i++) Obj ("GameObjectRR0" + i);
		Signal ("Signal01");
		Obj ("CubeBlockar", 0f, 1f, -3.08f);
		Obj ("doorrotete");
		Target ("Door", typeof (ST02DoorOpen));
		Target ("Exit", typeof (ClearStage02));
		Host.Frame ();
	}

	[Fact]
	public void PlayedFromStartToStage03 () {
		Assert.Equal (2, Pref ("Stages"));
		Tap ("TapRR01", 2);
		Tap ("TapRR02", 2);
		Tap ("TapRR03", 2);
		Wait (0.3f);
		Assert.Equal (270f, GameObject.Find ("GameObjectRR03").transform.localEulerAngles.z, 3);
		Assert.Equal ("green", Shows ("Signal01"));
		Assert.Equal (10f, At ("CubeBlockar").y);
		Tap ("Exit");
		Assert.Equal (0, Played ("SE_clear"));
		Tap ("Door");
		Wait (0.6f);
		Assert.Equal (110f, Turn ("doorrotete"), 3);
		Leaves ("Exit", "Stage03");
		Assert.Equal (6, Played ("SE_switch01"));
		Assert.Equal (2, Played ("SE_kacya"));
	}

	[Fact]
	public void WrongPositionsKeepTheSignalRedAndLeavingTheSolutionUndoesIt () {
		PlayerPrefs.SetInt ("Stages", 7);
		Tap ("TapRR01", 1);
		Tap ("TapRR02", 2);
		Tap ("TapRR03", 6);
		Host.Frame ();
		Assert.Null (Shows ("Signal01"));
		Tap ("TapRR01", 1);
		Assert.Equal ("green", Shows ("Signal01"));
		Tap ("TapRR02", 1);
		Assert.Equal ("red", Shows ("Signal01"));
		Assert.Equal (1f, At ("CubeBlockar").y);
		Assert.Equal (7, Pref ("Stages"));
	}
}
