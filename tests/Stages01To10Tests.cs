/*
 * Plays stages 1 to 10 through their puzzles to the next level, with extra tests for stage 4's
 * tilt gravity and switch zone and stage 9's digit buttons. Each test lays out a stage's objects
 * under the names its scripts look up and runs a frame so the scripts start. It then taps, tilts,
 * turns the camera rig or waits, and checks positions, textures, saves and the sounds in the log.
 */
using UnityEngine;
using Xunit;

public class Stages01To10Tests : Game {

	[Fact]
	public void Stage01 () {
		Obj ("doorrotete");
		Target ("Door", typeof (DoorOpen));
		Target ("Exit", typeof (ClearStage01));
		// The exit does nothing while the door is shut.
		Tap ("Exit");
		Assert.Equal (0, Played ("SE_clear"));
		Tap ("Door");
		Wait (0.5f);
		Leaves ("Exit", "Stage02");
	}

	[Fact]
	public void Stage03 () {
		Room (typeof (ST03base), typeof (DoorOpen03), typeof (ClearStage03));
		ItemBar ();
		for (int i = 1; i <= 6; i++) {
			Target ("Sw" + i, Script ("ST03Trigrr0" + i));
			Obj ("GameObjectSWC" + i);
		}
		Obj ("GameObjecttobiraz01");
		Obj ("GameObjecttobiraz02");
		Target ("ItemgetTG01", typeof (ST03itemget2));
		Obj ("item_tamo");
		Target ("GameObjectItemgets", typeof (ST03itemget));
		Host.Frame ();
		// Switches 1, 3, 4 and 6 slide the switch parts and raise both doors to 2.2, and switches
		// 2 and 5 bring the doors back down to 0.
		Tap ("Sw1");
		Tap ("Sw3");
		Tap ("Sw4");
		Tap ("Sw6");
		Wait (1.6f);
		Assert.Equal ((0.4f, -0.4f), (At ("GameObjectSWC1").x, At ("GameObjectSWC4").x));
		Assert.Equal ((2.2f, 2.2f), (At ("GameObjecttobiraz01").y, At ("GameObjecttobiraz02").y));
		Tap ("Sw2");
		Tap ("Sw5");
		Wait (1.6f);
		Assert.Equal ((0f, 0f), (At ("GameObjecttobiraz01").y, At ("GameObjecttobiraz02").y));
		Assert.Equal ((6, 4), (Played ("SE_switch02"), Played ("SE_shaa")));

		Tap ("Door");
		Assert.Equal (1, Played ("SE_doorakanai"));
		// Without Item01 this pickup gives nothing.
		Tap ("GameObjectItemgets");
		Assert.Equal (0, Pref ("Item02"));
		Tap ("ItemgetTG01");
		Wait (1f);
		Assert.Equal ((1, "item06"), (Pref ("Item01"), Sprite ("Itembtn01")));
		Assert.True (Flashed ("Itembtn01x") && Flashed ("SpriteInfo"));
		Assert.Null (GameObject.Find ("item_tamo"));
		// With Item01 selected, the next tap gives Item02 and removes its pickup.
		Menu.Itembtn01 ();
		Tap ("GameObjectItemgets");
		Assert.Equal ((1, "item01"), (Pref ("Item02"), Sprite ("Itembtn02")));
		Assert.Null (GameObject.Find ("GameObjectItemgets"));
		// With Item02 selected the door opens, which uses the item up (3, shown as item01sumi) and
		// removes the blocker.
		Menu.Itembtn02 ();
		Tap ("Door");
		Wait (0.5f);
		Assert.Equal ((3, "item01sumi"), (Pref ("Item02"), Sprite ("Itembtn02")));
		Assert.Null (GameObject.Find ("CubeBlockar"));
		Leaves ("Exit", "Stage04");
		Assert.Equal ((2, 1), (Played ("SE_itemget"), Played ("SE_kacya")));
	}

	[Fact]
	public void Stage04 () {
		Room (typeof (ST04Gravity), typeof (DoorOpen), typeof (ClearStage04));
		GameObject ball = Obj ("Akatama");
		GameObject rig = Obj ("MainCameraRote");
		Host.Frame ();
		// A tilt past -0.5 with the rig at 90 degrees pulls gravity along -z.
		Input.acceleration = new Vector3 (-0.6f, 0f, 0f);
		rig.transform.localEulerAngles = new Vector3 (0f, 90f, 0f);
		Host.Frame ();
		Assert.Equal (new Vector3 (0f, -9.81f, -6f), Physics.gravity);
		// With the ball inside the switch zone the signal is green and the blocker lifted. Moving
		// the ball away undoes this until the door has been opened, after which the stage stays
		// solved.
		ball.transform.position = new Vector3 (-1.3f, 0.5f, -2.5f);
		Host.Frame ();
		Assert.True (Green ("Signal01") && Lifted ());
		ball.transform.position = Vector3.zero;
		Host.Frame ();
		Assert.False (Green ("Signal01") || Lifted ());
		ball.transform.position = new Vector3 (-1.3f, 0.5f, -2.5f);
		Host.Frame ();
		Tap ("Door");
		Wait (0.5f);
		ball.transform.position = Vector3.zero;
		Host.Frame ();
		Assert.True (Green ("Signal01") && Lifted ());
		Leaves ("Exit", "Stage05");
		Assert.Equal (3, Played ("SE_kacya"));
	}

	[Fact]
	public void Stage04TiltPullsGravityByTheRigsYawSector () {
		// Room skips the Door target when no door script is given.
		Room (typeof (ST04Gravity), null, typeof (ClearStage04));
		Obj ("Akatama");
		GameObject rig = Obj ("MainCameraRote");
		float[] yaws = { 0f, 45f, 90f, 135f, 180f, 225f, 270f, 315f, 350f };
		// Each row is the x and z pull for the yaw above it. A tilt past -0.5 uses the row as it
		// is, a tilt past 0.5 negates it, and a tilt of exactly ±0.5 gives no pull. Example: yaw
		// 45 with tilt -0.6 gives gravity (4, -9.81, -4), and 350 falls in the same sector as 0.
		float[,] pulls = { { 6, 0 }, { 4, -4 }, { 0, -6 }, { -4, -4 }, { -6, 0 }, { -4, 4 }, { 0, 6 }, { 4, 4 }, { 6, 0 } };
		for (int i = 0; i < yaws.Length; i++) {
			rig.transform.localEulerAngles = new Vector3 (0f, yaws[i], 0f);
			foreach (float tilt in new[] { -0.6f, 0.6f, 0.5f, -0.5f }) {
				Input.acceleration = new Vector3 (tilt, 0f, 0f);
				Host.Frame ();
				float side = tilt < -0.5f ? 1f : tilt > 0.5f ? -1f : 0f;
				Assert.Equal (new Vector3 (pulls[i, 0] * side, -9.81f, pulls[i, 1] * side), Physics.gravity);
			}
		}
	}

	[Fact]
	public void Stage04SwitchZoneEdgesDoNotCount () {
		Room (typeof (ST04Gravity), null, typeof (ClearStage04));
		GameObject ball = Obj ("Akatama");
		Obj ("MainCameraRote");
		// Points at x -1, at x -1.6 and at z -2.3 do not count as inside the zone.
		foreach (Vector3 p in new[] { new Vector3 (-1f, 0f, -2.5f), new Vector3 (-1.6f, 0f, -2.5f), new Vector3 (-1.3f, 0f, -2.3f) }) {
			ball.transform.position = p;
			Host.Frame ();
			Assert.False (Lifted ());
		}
	}

	[Fact]
	public void Stage05 () {
		Room (typeof (ST05base), typeof (DoorOpenBlock), typeof (ClearStage05));
		ItemBar ();
		for (int i = 1; i <= 3; i++) Target ("SphereBTYN0" + i, Script ("ST05btnPush0" + i));
		foreach (string name in new[] { "GameObjectItem", "itemgets", "honoo", "kusakusa", "moyashuze" }) Obj (name);
		Target ("Pickup1", typeof (ST05itemget01));
		Target ("Pickup2", typeof (ST05itemget02));
		Target ("Pickup3", typeof (ST05itemget03));
		Target ("Moyashi", typeof (ST05motashi));
		Host.Frame ();
		// Pressing the buttons 4, 3 and 1 times solves the puzzle; a second later the item holders
		// have moved and a block has been spawned.
		Tap ("SphereBTYN01", 4);
		Tap ("SphereBTYN02", 3);
		Assert.Equal ("St05Texture04", Shows ("SphereBTYN02"));
		Tap ("SphereBTYN03", 1);
		Wait (1.1f);
		Assert.Equal (new Vector3 (-0.2f, -0.7f, 0f), At ("GameObjectItem"));
		Assert.Equal (new Vector3 (2.5f, 0.4f, 0f), At ("itemgets"));
		Assert.Equal (new Vector3 (3.4f, 1.5f, 0f), At ("Block0001(Clone)"));
		// Further taps after the solution give no second door click.
		Tap ("SphereBTYN03", 6);
		Assert.Equal (1, Played ("SE_kacya"));

		// Pickup2 gives nothing before Item03 is owned, and a second Pickup1 tap gives no second
		// item.
		Tap ("Pickup2");
		Tap ("Pickup1");
		Tap ("Pickup1");
		Assert.Equal ((1, "item02", 1), (Pref ("Item03"), Sprite ("Itembtn03"), Played ("SE_itemget")));
		Assert.Null (GameObject.Find ("GameObjectItem") ?? GameObject.Find ("itemgets"));
		// Each later pickup needs Item03's current item selected: item02 selected (2) becomes
		// item03 (3), and item03 selected (4) becomes item04 (5).
		Menu.Itembtn03 ();
		Tap ("Pickup2");
		Assert.Equal ((3, "item03"), (Pref ("Item03"), Sprite ("Itembtn03")));
		Menu.Itembtn03 ();
		Tap ("Pickup3");
		Wait (1f);
		Assert.Equal ((5, "item04"), (Pref ("Item03"), Sprite ("Itembtn03")));
		Assert.True (Flashed ("Itembtn03x") && Flashed ("Itembtn03xx") && Flashed ("Itembtn03xxx"));
		Assert.Null (GameObject.Find ("honoo"));
		Menu.Itembtn03 ();
		// Two taps with item04 selected (6) spawn a torch. Two taps on Moyashi then spawn a second
		// torch, remove moyashuze between 0.6 and 0.7 seconds and fade kusakusa to alpha 0 by one
		// second.
		Tap ("Pickup2", 2);
		Assert.NotNull (GameObject.Find ("SimpleTorch001(Clone)"));
		Tap ("Moyashi", 2);
		Assert.Equal (2, Played ("SE_fire"));
		Assert.NotNull (GameObject.Find ("SimpleTorch002(Clone)"));
		Wait (0.6f);
		Assert.NotNull (GameObject.Find ("moyashuze"));
		Wait (0.1f);
		Assert.Null (GameObject.Find ("moyashuze"));
		Wait (0.3f);
		Assert.Equal (0f, ColorOf ("kusakusa").a);
		Tap ("Door");
		Wait (0.5f);
		Assert.NotNull (GameObject.Find ("Block0003(Clone)"));
		Leaves ("Exit", "Stage06");
	}

	[Fact]
	public void Stage06 () {
		Target ("Exit", typeof (ClearStage06));
		Obj ("Lights", typeof (ST06base));
		for (int i = 1; i <= 5; i++) {
			Obj ("doorrotete0" + i);
			Target ("Door" + i, Script ("ST06DoorOpen0" + i));
			if (i < 5) Target ("BTYN0" + i, Script ("ST06btnPush0" + i));
		}
		Host.Frame ();
		// Door2 is locked before Door1 opens, and BTYN01 does nothing before then.
		Tap ("Door2");
		Tap ("BTYN01");
		Assert.Equal (new[] { "sound SE_doorakanai" }, Host.Log);
		// Each pass opens door i and finds door i+1 locked, then presses button i, which unlocks
		// door i+1 and shows St05Texture01.
		for (int i = 1; i <= 4; i++) {
			Tap ("Door" + i);
			Tap ("Door" + (i + 1));
			Tap ("BTYN0" + i);
			Assert.Equal ("St05Texture01", Shows ("BTYN0" + i));
		}
		Tap ("Door5");
		// Reopening Door1 adds no click, so the count stays at five.
		Tap ("Door1");
		Wait (0.5f);
		Assert.Equal (110f, Turn ("doorrotete05"));
		Assert.Equal ((5, 4, 5), (Played ("SE_kacya"), Played ("SE_switch01"), Played ("SE_doorakanai")));
		Leaves ("Exit", "Stage07");
	}

	[Fact]
	public void Stage07 () {
		Room (typeof (ST07base), typeof (DoorOpen), typeof (ClearStage07));
		for (int i = 1; i <= 4; i++) {
			Target ("SphereBTYN0" + i, Script ("ST07btnPush0" + i));
			Target ("Push" + i, Script ("ST07touch0" + i));
		}
		Obj ("Taru01");
		Obj ("Taru02");
		Obj ("GameObjectMOchi");
		Host.Frame ();
		// Push4 does nothing before the buttons are set.
		Tap ("Push4");
		Assert.Equal (0, Played ("SE_fultu"));
		// Buttons 2, 3 and 4 at 3, 4 and 1 taps do not spawn Block0009 yet; the six taps on button
		// 1 later do.
		Tap ("SphereBTYN02", 3);
		Tap ("SphereBTYN03", 4);
		Assert.Null (GameObject.Find ("Block0009(Clone)"));
		Tap ("SphereBTYN04", 1);
		Assert.Equal ("St05Texture05", Shows ("SphereBTYN03"));
		// Five taps on Push1 and four on Push4 raise GameObjectMOchi and bring both barrels to z
		// ±2.2, turned 44 degrees, which turns the signal green; one tap on Push2 undoes it.
		Tap ("Push1", 5);
		Tap ("Push4", 4);
		Wait (1f);
		Assert.Equal (2.88f, At ("GameObjectMOchi").y);
		Assert.Equal (-2.2f, At ("Taru01").z, 4);
		Assert.Equal (2.2f, At ("Taru02").z, 4);
		Assert.Equal (44f, Turn ("Taru01"), 3);
		Assert.Equal (44f, Turn ("Taru02"), 3);
		Assert.True (Green ("Signal01") && Lifted ());
		Tap ("Push2");
		Assert.False (Green ("Signal01") || Lifted ());
		Tap ("Push1");
		Tap ("SphereBTYN01", 6);
		Assert.NotNull (GameObject.Find ("Block0009(Clone)"));
		Assert.Equal ((1, 10), (Played ("SE_shaa"), Played ("SE_fultu")));
		Tap ("Door");
		Wait (0.5f);
		Leaves ("Exit", "Stage08");
	}

	[Fact]
	public void Stage08 () {
		Room (typeof (ST08base), typeof (DoorOpen), typeof (ClearStage08));
		for (int i = 1; i <= 3; i++) {
			Target ("BTN0" + i, Script ("ST08btnPush0" + i));
			Obj ("QuadHENKA0" + i, typeof (ST08txchange));
		}
		Host.Frame ();
		// Taps of 4, 5 and 2 solve the stage, and the last button tapped turns red within 0.1
		// seconds.
		Tap ("BTN01", 4);
		Tap ("BTN02", 5);
		Tap ("BTN03", 2);
		Assert.NotEqual (Color.red, ColorOf ("BTN03"));
		Wait (0.1f);
		Assert.Equal (Color.red, ColorOf ("BTN03"));
		Assert.Equal ("St08Texture06", Shows ("QuadHENKA02"));
		Assert.True (Green ("Signal01") && Lifted ());
		Tap ("BTN03");
		Assert.False (Green ("Signal01") || Lifted ());
		// Eight taps on BTN03 match two, so the solution returns.
		Tap ("BTN03", 5);
		Assert.Equal ("St08Texture03", Shows ("QuadHENKA03"));
		Assert.True (Green ("Signal01") && Lifted ());
		Tap ("Door");
		Wait (0.5f);
		Leaves ("Exit", "Stage09");
	}

	[Fact]
	public void Stage09 () {
		Room (typeof (ST09base), typeof (ST09DoorOpen), typeof (ClearStage09));
		ItemBar ();
		for (int i = 1; i <= 4; i++) Target ("MKbtn0" + i, Script ("ST20btnPushA0" + i));
		Target ("icepick", typeof (ST09itemget));
		Target ("Tama", typeof (ST09tamahakai));
		Obj ("Sliderss");
		Host.Frame ();
		// A tilt of 0.9 slides Sliderss up to 3.4, 0.75 leaves it there, and 0.6 brings it back to
		// 1.5, with one slide sound per move.
		Input.acceleration = new Vector3 (0f, 0.9f, 0f);
		Wait (1.1f);
		Assert.Equal (new Vector3 (-3.15f, 3.4f, 0f), At ("Sliderss"));
		Input.acceleration = new Vector3 (0f, 0.75f, 0f);
		Wait (1f);
		Assert.Equal (3.4f, At ("Sliderss").y);
		Input.acceleration = new Vector3 (0f, 0.6f, 0f);
		Wait (1.1f);
		Assert.Equal (new Vector3 (-3.15f, 1.5f, 0f), At ("Sliderss"));
		Assert.Equal (2, Played ("SE_shaa"));

		// The digit buttons run ST20btnPushA scripts; six taps on button 4 wrap its texture back
		// to St20Texture00.
		Tap ("MKbtn01", 4);
		Tap ("MKbtn03", 2);
		Tap ("MKbtn04", 6);
		Assert.Equal ("St20Texture00", Shows ("MKbtn04"));
		Assert.False (Lifted ());
		// With no item selected, tapping Tama only plays a sound.
		Tap ("Tama");
		Tap ("icepick");
		Assert.Equal ((1, "item05"), (Pref ("Item04"), Sprite ("Itembtn04")));
		Assert.Null (GameObject.Find ("icepick"));
		Assert.True (Green ("Signal01") && Lifted ());
		Vector3 ball = At ("Tama");
		// With the pick selected, the tap replaces Tama with a burst at its position.
		Menu.Itembtn04 ();
		Tap ("Tama");
		Assert.Equal (ball, At ("Explosion9(Clone)"));
		Assert.Null (GameObject.Find ("Tama"));
		Assert.Equal ((1, 1), (Played ("SE_ball"), Played ("SE_machinegun")));
		Tap ("Door", 2);
		Wait (0.5f);
		Assert.NotNull (GameObject.Find ("Block0010(Clone)"));
		Leaves ("Exit", "Stage10");
		Assert.Equal (2, Played ("SE_kacya"));
	}

	[Fact]
	public void Stage09DigitButtonsFlashOrangeAndFadeToWhite () {
		Room (typeof (ST09base), null, typeof (ClearStage09));
		Target ("MKbtn01", typeof (ST20btnPushA01));
		Obj ("Sliderss");
		Host.Frame ();
		Tap ("MKbtn01");
		Assert.Equal ("St20Texture02", Shows ("MKbtn01"));
		// The tapped button is tinted away from white and returns to white within 0.2 seconds; six
		// taps wrap its texture back to St20Texture00.
		Assert.NotEqual (Color.white, ColorOf ("MKbtn01"));
		Wait (0.2f);
		Assert.Equal (Color.white, ColorOf ("MKbtn01"));
		Tap ("MKbtn01", 5);
		Assert.Equal ("St20Texture00", Shows ("MKbtn01"));
	}

	[Fact]
	public void Stage10 () {
		Room (typeof (ST10base), null, typeof (ClearStage10));
		Obj ("Signal02", typeof (Signalchange));
		Obj ("Signal03", typeof (Signalchange));
		Obj ("Kages").transform.position = new Vector3 (1f, 2f, 3f);
		Obj ("oyaji_high");
		GameObject rig = Obj ("MainCameraRote");
		Target ("oyaji", typeof (ST10oyajitouch), typeof (Animator));
		Host.Frame ();
		// At start oyaji_high is moved to the x and z of Kages, with y at 0.001.
		Assert.Equal (new Vector3 (1f, 0.001f, 3f), At ("oyaji_high"));
		// Turning the rig through these yaws makes Signal01 green by 350 degrees, while Signal02
		// is still not green. After 1.3 more seconds all three signals are green, the blocker is
		// lifted and doorrotete has risen to 2.95.
		foreach (float yaw in new[] { 270f, 0f, 90f, 0f, 270f, 100f, 350f, 300f, 130f, 10f, 230f, 50f, 5f }) {
			rig.transform.localEulerAngles = new Vector3 (0f, yaw, 0f);
			Host.Frame ();
			if (yaw == 350f) Assert.True (Green ("Signal01") && !Green ("Signal02"));
		}
		Wait (1.3f);
		Assert.True (Green ("Signal02") && Green ("Signal03") && Lifted ());
		Assert.Equal ((3, 2.95f), (Played ("SE_kacya"), At ("doorrotete").y));

		Animator hit = GameObject.Find ("oyaji").GetComponent<Animator> ();
		Tap ("oyaji");
		// A tap sets Hit and plays one sound, a tap within 0.7 seconds adds no sound, and Hit is
		// cleared by 0.8 seconds.
		Assert.True (hit.GetBool ("Hit"));
		Wait (0.7f);
		Tap ("oyaji");
		Assert.Equal (1, Played ("SE_nnnun"));
		Wait (0.1f);
		Assert.False (hit.GetBool ("Hit"));
		// With Item04 selected there is no torch, while Item03 at 6 spawns a torch at the x and z
		// of oyaji, at a height of 0.4.
		PlayerPrefs.SetInt ("Item04", 2);
		Tap ("oyaji");
		Assert.Null (GameObject.Find ("SimpleTorch003(Clone)"));
		Wait (0.8f);
		PlayerPrefs.SetInt ("Item03", 6);
		Tap ("oyaji");
		Assert.Equal (2, Played ("SE_sakebi"));
		Vector3 torch = At ("SimpleTorch003(Clone)");
		Assert.Equal ((At ("oyaji").x, 0.4f, At ("oyaji").z), (torch.x, torch.y, torch.z));
		Leaves ("Exit", "Stage11");
	}
}
