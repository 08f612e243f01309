/*
 * Runs one xUnit fact per stage from eleven to twenty, plus two narrower facts for stages 11 and
 * 18. Each fact builds a room from the stage's base, door and clear script types with inherited
 * Game helpers and binds scripts to named objects. It then advances Host frames and drives taps,
 * simulated time and Input.acceleration, asserting on positions, rotations, colors, textures,
 * prefs and sound counts. Every stage-named fact ends with Leaves naming the next stage, and
 * Stage20 names "Ending". Host.Log is shared state that Notes and the Stage16 and Stage18 facts
 * read, and it is cleared mid-test wherever later checks must see only newer entries.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Stages11To20Tests : Game {

	/// <summary>
	/// Picks one component of the vector At returns: axis 0 gives x, 1 gives y, and any other
	/// value, such as 2, gives z.
	/// </summary>
	static float Local (string name, int axis) { Vector3 p = At (name); return axis == 0 ? p.x : axis == 1 ? p.y : p.z; }

	/// <summary>
	/// Shared setup for both stage 11 facts, so they start from identical objects; the closing
	/// Host.Frame runs only after every target and object has been registered.
	/// </summary>
	void Stage11Room () {
		Room (typeof (ST11base), typeof (ST11DoorOpen), typeof (ClearStage11));
		for (int i = 1; i <= 4; i++) {
			// Names are built by concatenation, so i = 3 gives "Dial3" bound to "ST11Rote03"; the
			// literal "0" only yields two-digit suffixes while i stays below 10.
			Target ("Dial" + i, Script ("ST11Rote0" + i));
			Obj ("torikaiten00" + i);
		}
		Target ("Sw1", typeof (ST11Trigrr01));
		Target ("Sw2", typeof (ST11Trigrr02));
		foreach (string name in new[] { "GameObjectSWC1", "GameObjectSWC2", "wqakka0001", "wqakka0002", "Cubess001", "Cubess002", "Cubess003", "Cubess004", "Cubesaku01", "Cubesaku02" }) Obj (name);
		Host.Frame ();
	}

	[Fact]
	public void Stage11 () {
		Stage11Room ();
		Tap ("Dial1", 6);
		Tap ("Dial2", 8);
		Tap ("Dial3", 5);
		Tap ("Dial4", 6);
		Wait (0.3f);
		// The third argument is a decimal precision, so the angle must match 180 to three places
		// rather than exactly.
		Assert.Equal (180f, Turn ("torikaiten001"), 3);
		Assert.False (Lifted ());
		Tap ("Sw2");
		Assert.True (Green ("Signal01") && Lifted ());
		Tap ("Sw1");
		Assert.False (Green ("Signal01") || Lifted ());
		// The second Sw1 tap toggles back what the first one undid; one Dial3 tap then breaks the
		// solved state and eleven more restore it, which the test expects to lift again.
		Tap ("Sw1");
		Tap ("Dial3");
		Assert.False (Lifted ());
		Tap ("Dial3", 11);
		Assert.True (Green ("Signal01") && Lifted ());
		// Comparing value tuples checks both sound counts in one assertion and reports both on a
		// mismatch.
		Assert.Equal ((37, 3), (Played ("SE_fultu"), Played ("SE_switch02")));
		Tap ("Door");
		Wait (0.5f);
		// Select runs GameObject.Find on each name and FirstOrDefault returns the first hit, so
		// Assert.Null passes only when every listed object is gone.
		Assert.Null (new[] { "Cubess001", "Cubess002", "Cubess003", "Cubess004", "Cubesaku01", "Cubesaku02" }.Select (GameObject.Find).FirstOrDefault (g => g != null));
		Leaves ("Exit", "Stage12");
	}

	[Fact]
	public void Stage11SwitchKnobsSlideOutAndBackToZero () {
		Stage11Room ();
		Tap ("Sw1");
		Tap ("Sw2");
		Wait (0.35f);
		// SWC1 and wqakka0001 are read on x (axis 0), SWC2 and wqakka0002 on z (axis 2); tuple
		// equality on floats is exact, so the 0.35 s wait must let each slide finish.
		Assert.Equal ((-0.5f, -1.776f, -0.5f, -1.776f), (Local ("GameObjectSWC1", 0), Local ("wqakka0001", 0), Local ("GameObjectSWC2", 2), Local ("wqakka0002", 2)));
		Tap ("Sw1");
		Tap ("Sw2");
		Wait (0.35f);
		Assert.Equal ((0f, 0f, 0f, 0f), (Local ("GameObjectSWC1", 0), Local ("wqakka0001", 0), Local ("GameObjectSWC2", 2), Local ("wqakka0002", 2)));
	}

	[Fact]
	public void Stage12 () {
		Room (typeof (ST12base), typeof (ST12DoorOpen), typeof (ClearStage12));
		for (int i = 1; i <= 4; i++) {
			Target ("BTN0" + i, Script ("ST12btnPush0" + i));
			Obj ("QuadHENKA0" + i, typeof (ST12txchange));
		}
		Target ("Glass", typeof (ST12galss));
		Host.Frame ();
		// Acceleration is set only after a first frame, so the following frame is the one expected
		// to turn it into Physics.gravity.
		Input.acceleration = new Vector3 (0.5f, -0.2f, 0.9f);
		Host.Frame ();
		Assert.Equal (new Vector3 (1.5f, -9.81f, -0.6f), Physics.gravity);
		Tap ("BTN02", 4);
		Tap ("BTN03", 2);
		Assert.False (Lifted ());
		Tap ("BTN04", 3);
		Assert.True (Green ("Signal01") && Lifted ());
		Assert.Equal ("St08Texture03", Shows ("QuadHENKA04"));
		Tap ("BTN01");
		Assert.False (Lifted ());
		Assert.Equal ("St08Texture01", Shows ("QuadHENKA01"));
		Tap ("BTN01", 6);
		Wait (0.1f);
		Assert.Equal ("St08Texture00", Shows ("QuadHENKA01"));
		Assert.Equal ((Color.red, Color.blue), (ColorOf ("BTN01"), ColorOf ("BTN03")));
		Assert.True (Green ("Signal01") && Lifted ());
		Tap ("Glass");
		Assert.Equal (1, Played ("SE_garasukon"));
		Tap ("Door");
		Wait (0.5f);
		// "(Clone)" is the suffix Unity gives instantiated copies, so this checks that opening the
		// door spawned Block0011.
		Assert.NotNull (GameObject.Find ("Block0011(Clone)"));
		Leaves ("Exit", "Stage13");
	}

	[Fact]
	public void Stage13 () {
		Room (typeof (ST13base), typeof (ST13DoorOpen), typeof (ClearStage13));
		for (int i = 1; i <= 4; i++) Target ("MKbtn0" + i, Script ("ST13btnPush0" + i));
		for (int i = 1; i <= 3; i++) {
			Target ("Knock" + i, Script ("ST13touchiT0" + i));
			Obj ("GameObjectK0" + i);
		}
		Host.Frame ();
		Tap ("MKbtn01", 1);
		Tap ("MKbtn02", 7);
		Tap ("MKbtn03", 1);
		Assert.NotEqual (Color.white, ColorOf ("MKbtn03"));
		Tap ("MKbtn04", 5);
		Assert.True (Green ("Signal01") && Lifted ());
		Assert.Equal ("St11Texture07", Shows ("MKbtn02"));
		Wait (0.2f);
		Assert.Equal (Color.white, ColorOf ("MKbtn04"));
		// Nine further MKbtn04 taps break the solved state and one more restores it.
		Tap ("MKbtn04", 9);
		Assert.False (Lifted ());
		Assert.Equal ("St11Texture04", Shows ("MKbtn04"));
		Tap ("MKbtn04");
		Assert.True (Lifted ());

		Tap ("Knock1", 2);
		Tap ("Knock2");
		Tap ("Knock3");
		Assert.Equal (new Vector3 (3f, 0f, 355f), GameObject.Find ("GameObjectK01").transform.localEulerAngles);
		Assert.Equal (new Vector3 (340f, 0f, 10f), GameObject.Find ("GameObjectK02").transform.localEulerAngles);
		Assert.Equal (3, Played ("SE_kokon"));
		// Cumulative waits after the knocks are 0.8, 0.9, 1.2 and 3.0 s, so SE_gori must not play
		// by 0.8 s, once by 0.9 s, twice by 1.2 s and three times by 3.0 s.
		Wait (0.8f);
		Assert.Equal (0, Played ("SE_gori"));
		Wait (0.1f);
		Assert.Equal (1, Played ("SE_gori"));
		Wait (0.3f);
		Assert.Equal (2, Played ("SE_gori"));
		Wait (1.8f);
		Assert.Equal (3, Played ("SE_gori"));
		Tap ("Door");
		Wait (0.5f);
		Assert.Equal (new Vector3 (3f, 1.5f, 0f), At ("Block0004(Clone)"));
		Leaves ("Exit", "Stage14");
	}

	[Fact]
	public void Stage14 () {
		Room (typeof (ST14base), typeof (DoorOpen), typeof (ClearStage14));
		ItemBar ();
		for (int i = 1; i <= 3; i++) Target ("MKbtn0" + i, Script ("ST14btnPush0" + i));
		Target ("Omori", typeof (ST14itemget));
		Target ("Daiza", typeof (ST14daiza));
		Target ("CubeUse", typeof (ST14itemUse));
		foreach (string name in new[] { "item_omori", "GameObjectDaiza", "CubeSlider", "CubeIGet", "st14kabe02OB" }) Obj (name);
		Host.Frame ();
		Tap ("MKbtn01", 9);
		Tap ("MKbtn02", 7);
		Tap ("MKbtn03", 3);
		Assert.True (Green ("Signal01") && Lifted ());
		Assert.Equal ("St11Texture07", Shows ("MKbtn02"));

		Tap ("Daiza");
		// The extra frame lets the first Daiza tap take effect before the position is read below
		// zero.
		Host.Frame ();
		Assert.True (At ("GameObjectDaiza").y < 0f);
		// Second and third Daiza taps each add one SE_fultu, and the 0.3 s waits let the pedestal
		// settle, first at Vector3.zero.
		Tap ("Daiza");
		Assert.Equal (1, Played ("SE_fultu"));
		Wait (0.3f);
		Assert.Equal (Vector3.zero, At ("GameObjectDaiza"));
		Tap ("Daiza");
		Assert.Equal (2, Played ("SE_fultu"));
		Wait (0.3f);
		Tap ("Omori");
		// Picking up Omori is expected to set pref Item07 to 1, put "item07" on Itembtn05 and move
		// item_omori to y = -10.
		Assert.Equal ((1, "item07", -10f), (Pref ("Item07"), Sprite ("Itembtn05"), At ("item_omori").y));
		// The item is selected through the menu before Daiza is tapped, which then expects pref 3,
		// the "sumi" sprite and one SE_kokon.
		Menu.Itembtn07 ();
		Tap ("Daiza");
		Assert.Equal ((3, "item07sumi", 1), (Pref ("Item07"), Sprite ("Itembtn05"), Played ("SE_kokon")));
		Wait (0.2f);
		Assert.Equal (0, Played ("SE_shaa"));
		Wait (1.2f);
		Assert.Equal (1, Played ("SE_shaa"));
		Assert.Equal (new Vector3 (0f, 3.55f, 3.08f), At ("CubeSlider"));
		Assert.Equal (new Vector3 (0f, -0.5f, 0f), At ("GameObjectDaiza"));

		// Tapping CubeUse before Itembtn04 is selected must play no SE_gakkon; only the tap after
		// selection counts.
		Tap ("CubeUse");
		Assert.Equal (0, Played ("SE_gakkon"));
		Menu.Itembtn04 ();
		Tap ("CubeUse");
		Assert.Equal (1, Played ("SE_gakkon"));
		Assert.Equal (new Vector3 (3f, 0.5f, -1.85f), At ("CubeIGet"));
		Assert.Equal (new Vector3 (10f, 260f, 0f), GameObject.Find ("st14kabe02OB").transform.localEulerAngles);
		Assert.Null (GameObject.Find ("CubeUse"));
		Tap ("Door");
		Wait (0.5f);
		Leaves ("Exit", "Stage15");
	}

	[Fact]
	public void Stage15 () {
		Room (typeof (ST15base), typeof (DoorOpen), typeof (ClearStage15));
		for (int i = 1; i <= 3; i++) Target ("SphereBTYN0" + i, Script ("ST15btnPush0" + i));
		Obj ("GameObjectFence");
		Host.Frame ();
		// Tilt sequence: y at 0.9 for 2.6 s raises the fence to y = 3.4, lowering to 0.75 plays
		// SE_shaa once, and 0.6 for 1.6 s returns it to the origin with a second SE_shaa.
		Input.acceleration = new Vector3 (0.5f, 0.9f, 0f);
		Wait (2.6f);
		Assert.Equal (new Vector3 (0f, 3.4f, 0f), At ("GameObjectFence"));
		Assert.Equal (new Vector3 (-1.5f, -9.81f, 0f), Physics.gravity);
		Input.acceleration = new Vector3 (0f, 0.75f, 0f);
		Wait (0.5f);
		Assert.Equal (1, Played ("SE_shaa"));
		Input.acceleration = new Vector3 (0f, 0.6f, 0f);
		Wait (1.6f);
		Assert.Equal (Vector3.zero, At ("GameObjectFence"));
		Assert.Equal (2, Played ("SE_shaa"));
		Tap ("SphereBTYN01", 4);
		Tap ("SphereBTYN02", 2);
		Tap ("SphereBTYN03", 4);
		Assert.False (Lifted ());
		Tap ("SphereBTYN03");
		Assert.True (Green ("Signal01") && Lifted ());
		Assert.Equal ("St05Texture06", Shows ("SphereBTYN03"));
		Tap ("Door");
		Wait (0.5f);
		Leaves ("Exit", "Stage16");
	}

	[Fact]
	public void Stage16 () {
		Room (typeof (ST16base), typeof (ST16DoorOpen), typeof (ClearStage16));
		for (int i = 1; i <= 5; i++) {
			Target ("Dial" + i, Script ("ST16kaiten0" + i));
			Obj ("GameObjectRR0" + i);
		}
		Obj ("webbanner");
		Host.Frame ();
		// The banner cannot be fetched here: its error is logged and the stage plays on.
		for (int i = 0; i < 500 && !Host.Log.Any (l => l.StartsWith ("log")); i++) {
			Host.Frame ();
			System.Threading.Thread.Sleep (10);
		}
		Assert.Single (Host.Log, l => l.StartsWith ("log"));
		Assert.Null (Shows ("webbanner"));
		Host.Log.Clear ();

		Tap ("Dial1", 3);
		Tap ("Dial2", 2);
		Tap ("Dial3", 1);
		Assert.False (Lifted ());
		Tap ("Dial4", 2);
		Assert.True (Green ("Signal01") && Lifted ());
		// One Dial5 tap breaks the solution; three more Dial5 taps plus four on each of the other
		// dials bring the lift back.
		Tap ("Dial5");
		Assert.False (Lifted ());
		Tap ("Dial5", 3);
		Tap ("Dial1", 4);
		Tap ("Dial3", 4);
		Tap ("Dial2", 4);
		Tap ("Dial4", 4);
		Assert.True (Lifted ());
		Tap ("Door");
		Wait (0.5f);
		Assert.NotNull (GameObject.Find ("Block0003(Clone)"));
		Leaves ("Exit", "Stage17");
	}

	[Fact]
	public void Stage17 () {
		Room (typeof (ST17base), typeof (ST17DoorOpen), typeof (ClearStage17));
		ItemBar ();
		for (int i = 1; i <= 4; i++) Target ("SphereBTYN0" + i, Script ("ST17btnPush0" + i));
		Target ("splay", typeof (ST17itemget));
		Target ("Wall", typeof (ST17SPLAY));
		// Cubekabee starts fully transparent, so the alpha of 1 checked after the spray can only
		// pass if the stage changed it.
		Obj ("Cubekabee").renderer.material.color = new Color (1f, 1f, 1f, 0f);
		for (int i = 1; i <= 5; i++) Target ("Opener" + i, Script ("ST17Opener0" + i));
		for (int i = 1; i <= 4; i++) Obj ("Tobira000" + i);
		// TobiraDOKE starts at x = 1, so the later 1.3 reading means the two Opener5 taps moved it
		// by 0.3.
		Obj ("TobiraDOKE").transform.position = new Vector3 (1f, 0f, 0f);
		Host.Frame ();
		Tap ("SphereBTYN01", 1);
		Tap ("SphereBTYN02", 2);
		Tap ("SphereBTYN03", 4);
		Tap ("SphereBTYN04", 5);
		Assert.False (Lifted ());
		Tap ("Wall");
		Tap ("splay");
		Assert.Equal ((1, "item08"), (Pref ("Item08"), Sprite ("Itembtn02")));
		Assert.Null (GameObject.Find ("splay"));
		Assert.False (Lifted ());
		Menu.Itembtn08 ();
		Tap ("Wall");
		Assert.Equal ((3, "item08sumi", 1), (Pref ("Item08"), Sprite ("Itembtn02"), Played ("SE_spray")));
		Assert.True (Green ("Signal01") && Lifted ());
		Wait (2.1f);
		Assert.Equal (1f, ColorOf ("Cubekabee").a);

		Tap ("Opener1");
		Tap ("Opener2");
		Wait (0.55f);
		Assert.Equal ((120f, 240f), (Turn ("Tobira0001"), Turn ("Tobira0002")));
		// Tapping Opener1 a second time returns Tobira0001 from 120 to 0 degrees, adding a second
		// SE_gakkon.
		Tap ("Opener1");
		Wait (0.55f);
		Assert.Equal (0f, Turn ("Tobira0001"));
		Assert.Equal ((2, 1), (Played ("SE_gakkon"), Played ("SE_fultu")));
		Tap ("Opener5", 2);
		Assert.Equal (1.3f, At ("TobiraDOKE").x);
		Assert.Equal (330f, GameObject.Find ("TobiraDOKE").transform.localEulerAngles.z);
		Tap ("Door");
		Wait (0.5f);
		Assert.NotNull (GameObject.Find ("Block0005(Clone)"));
		Leaves ("Exit", "Stage18");
	}

	/// <summary>
	/// Strips the first 14 characters, the length of "sound SE_onkai", so "sound SE_onkai04"
	/// becomes "04".
	/// </summary>
	static string[] Notes () {
		return Host.Log.Where (l => l.StartsWith ("sound SE_onkai")).Select (l => l.Substring (14)).ToArray ();
	}

	[Fact]
	public void Stage18 () {
		Room (typeof (ST18base), typeof (DoorOpen), typeof (ClearStage18));
		Obj ("Signal02", typeof (Signalchange));
		foreach (string name in new[] { "CubeBlockar2", "HandleB", "SphereBTYN03ON", "CubeRT1", "CubeRT2", "doorrotete2" }) Obj (name);
		Obj ("Cube0002").transform.position = new Vector3 (0f, 1f, 0f);
		Obj ("Cube0003").transform.position = new Vector3 (0f, 2f, 0f);
		for (int i = 1; i <= 7; i++) Target ("Note" + i, Script ("ST18btnPush0" + i));
		Target ("Lever", typeof (ST18sadouSW));
		Target ("Shake1", typeof (ST18shake01));
		Target ("Door2", typeof (ST18DoorOpen01));
		Host.Frame ();
		// Note7 tapped before any puzzle progress must produce no note sounds within 1.6 s.
		Tap ("Note7");
		Wait (1.6f);
		Assert.Empty (Notes ());

		// Each acceleration burst is held briefly: the x burst nudges Cube0002 and Cube0003 by
		// ±0.04 on z with one SE_fultu, the y burst adds none, and the z burst adds a second
		// within one frame.
		Input.acceleration = new Vector3 (1.6f, 0f, 0f);
		Wait (0.1f);
		Assert.Equal ((-0.04f, 0.04f, 1), (At ("Cube0002").z, At ("Cube0003").z, Played ("SE_fultu")));
		Input.acceleration = new Vector3 (0f, -1.7f, 0f);
		Wait (0.3f);
		Assert.Equal (1, Played ("SE_fultu"));
		Input.acceleration = new Vector3 (0f, 0f, -1.9f);
		Host.Frame ();
		Assert.Equal (2, Played ("SE_fultu"));
		Input.acceleration = Vector3.zero;
		// Both cubes are repositioned by hand before the wait; the test expects two SE_kokon
		// afterwards.
		GameObject.Find ("Cube0002").transform.position = new Vector3 (0f, 0.7f, 0f);
		GameObject.Find ("Cube0003").transform.position = new Vector3 (0f, 1f, 0f);
		Wait (0.3f);
		Assert.Equal (2, Played ("SE_kokon"));

		Tap ("Note7");
		Wait (0.5f);
		Tap ("Note7");
		Wait (1.1f);
		Assert.Equal (new[] { "01", "04", "02", "05", "03", "06" }, Notes ());
		Tap ("Lever");
		Assert.Equal (0, Played ("SE_switch02"));
		// Eight note taps leave CubeBlockar2 in place, and the ninth, Note6, removes it and
		// switches Signal02 to green.
		foreach (int note in new[] { 1, 4, 3, 1, 4, 2, 5, 3 }) Tap ("Note" + note);
		Assert.NotNull (GameObject.Find ("CubeBlockar2"));
		Tap ("Note6");
		Assert.Null (GameObject.Find ("CubeBlockar2"));
		Assert.True (Green ("Signal02") && !Green ("Signal01"));
		Assert.Equal (0, Played ("SE_kacya"));
		Wait (0.1f);
		Assert.Equal (1, Played ("SE_kacya"));
		Tap ("Lever");
		Wait (0.3f);
		Assert.Equal ((1, 0.75f), (Played ("SE_switch02"), At ("HandleB").y));
		Host.Log.Clear ();
		Tap ("Note7");
		Wait (1.6f);
		Assert.Equal (new[] { "06", "05", "04", "03", "02", "01" }, Notes ());
		foreach (int note in new[] { 6, 5, 4, 3, 2, 1 }) Tap ("Note" + note);
		Assert.Null (GameObject.Find ("CubeBlockar"));
		Assert.True (Green ("Signal01"));

		Tap ("Shake1");
		Wait (0.1f);
		Tap ("Shake1");
		Wait (0.6f);
		Assert.Equal (1, Played ("SE_fultu"));
		Assert.Equal (0f, GameObject.Find ("CubeRT1").transform.localEulerAngles.x);
		Tap ("Door2", 2);
		Wait (0.5f);
		Assert.Equal (290f, Turn ("doorrotete2"));
		Tap ("Door");
		Wait (0.5f);
		Leaves ("Exit", "Stage19");
	}

	[Fact]
	public void Stage18WobblesComeToRestAndIgnoreTapsUntilDone () {
		// The door type is null because this fact never opens the door.
		Room (typeof (ST18base), null, typeof (ClearStage18));
		Obj ("Cube0002");
		Obj ("Cube0003");
		Obj ("CubeRT2");
		Target ("Shake2", typeof (ST18shake02));
		Host.Frame ();
		Tap ("Shake2");
		Wait (0.12f);
		Assert.NotEqual (0f, GameObject.Find ("CubeRT2").transform.localEulerAngles.x);
		Tap ("Shake2");
		Wait (0.6f);
		Assert.Equal (0f, GameObject.Find ("CubeRT2").transform.localEulerAngles.x);
		Tap ("Shake2");
		// Skip(2) drops the first two sound entries, so exactly two SE_fultu entries must follow
		// them for the third tap to count as ignored.
		Assert.Equal (new[] { "sound SE_fultu", "sound SE_fultu" }, Host.Log.Where (l => l.StartsWith ("sound")).Skip (2));
	}

	[Fact]
	public void Stage19 () {
		Room (typeof (ST19base), typeof (ST19DoorOpen), typeof (ClearStage19));
		ItemBar ();
		// ToString("00") pads to two digits, so i = 7 gives "SphereBTYN07" and i = 12 gives
		// "SphereBTYN12".
		for (int i = 1; i <= 18; i++) Target ("SphereBTYN" + i.ToString ("00"), Script ("ST19btnPush" + i.ToString ("00")));
		Target ("Slot", typeof (ST19Icepick));
		foreach (string name in new[] { "icepick", "CylinderMOVE", "GameObjectFence01", "GameObjectFence02" }) Obj (name);
		Host.Frame ();
		foreach (int sw in new[] { 1, 2, 3, 4, 6 }) Tap ("SphereBTYN0" + sw);
		Assert.False (Lifted ());
		Tap ("SphereBTYN08");
		Assert.True (Green ("Signal01") && Lifted ());
		Assert.Equal (("St19Texture02", "St19Texture01"), (Shows ("SphereBTYN01"), Shows ("SphereBTYN02")));
		Tap ("SphereBTYN18");
		Assert.False (Lifted ());
		Tap ("SphereBTYN05");
		Assert.True (Lifted ());
		Assert.Equal (8, Played ("SE_switch01"));

		Tap ("Slot");
		Assert.Equal (0, Played ("SE_fultu"));
		Menu.Itembtn04 ();
		// The Slot needs the selected item; the earlier tap with nothing selected played no
		// SE_fultu.
		Tap ("Slot");
		Assert.Equal ((3, "item05sumi", 1), (Pref ("Item04"), Sprite ("Itembtn04"), Played ("SE_fultu")));
		Assert.Equal (new Vector3 (0f, 0.83f, 0f), At ("icepick"));
		Assert.Null (GameObject.Find ("CylinderMOVE"));
		// Each row is one Slot tap: icepick x, GameObjectFence01 y, then GameObjectFence02 y,
		// which is checked only from step 2, so step 2 expects -0.185, -0.1 and -3.1.
		float[,] cycle = { { 0.185f, -3.1f, 0f }, { 0f, -0.1f, 0f }, { -0.185f, -0.1f, -3.1f }, { 0f, -0.1f, -0.1f } };
		for (int step = 0; step < 4; step++) {
			Tap ("Slot");
			Wait (1.3f);
			Assert.Equal ((cycle[step, 0], cycle[step, 1]), (At ("icepick").x, At ("GameObjectFence01").y));
			if (step > 1) Assert.Equal (cycle[step, 2], At ("GameObjectFence02").y);
		}
		// Four Slot taps in the loop give four SE_switch02 plays, but only two SE_shaa.
		Assert.Equal ((4, 2), (Played ("SE_switch02"), Played ("SE_shaa")));
		Tap ("Door");
		Wait (0.5f);
		Assert.NotNull (GameObject.Find ("Block0006(Clone)"));
		Leaves ("Exit", "Stage20");
	}

	[Fact]
	public void Stage20 () {
		Room (typeof (ST20base), typeof (ST20DoorOpen), typeof (ClearStage20));
		ItemBar ();
		for (int i = 1; i <= 4; i++) {
			Target ("Rot" + i, Script ("ST20kaiten0" + i));
			Obj ("GameObjectRR0" + i);
			Target ("MKbtn0" + i, Script ("ST20btnPushA0" + i));
		}
		Target ("Weight", typeof (ST20itemget));
		Target ("Rope", typeof (ST20ropecut));
		Target ("Torch", typeof (ST20hitsuke));
		foreach (string name in new[] { "GameObjectMOchi", "CylinderR01", "SLkabe01", "SLkabe02", "Cubezz" }) Obj (name);
		Obj ("QuadHINT").renderer.material.color = new Color (1f, 1f, 1f, 0f);
		Host.Frame ();
		Menu.Itembtn01 ();
		// With Itembtn01 selected, tapping Weight must leave pref Item09 at 0.
		Tap ("Weight");
		Assert.Equal (0, Pref ("Item09"));
		Tap ("Rot1");
		Tap ("Rot2", 3);
		Tap ("Rot3", 3);
		Assert.Null (GameObject.Find ("Block0007(Clone)"));
		Tap ("Rot4");
		Assert.NotNull (GameObject.Find ("Block0007(Clone)"));
		Assert.Equal ((1, 0), (Played ("SE_kacya"), Played ("SE_shaa")));
		Wait (0.2f);
		Assert.Equal (1, Played ("SE_shaa"));
		Wait (1.1f);
		Assert.Equal (3f, At ("GameObjectMOchi").y);
		// Eight more Rot4 taps after the solve add no SE_kacya, so the mechanism triggers only
		// once.
		Tap ("Rot4", 8);
		Assert.Equal (1, Played ("SE_kacya"));

		Tap ("Weight", 2);
		Assert.Equal ((1, "item09", 3, "item06sumi"), (Pref ("Item09"), Sprite ("Itembtn05"), Pref ("Item01"), Sprite ("Itembtn01")));
		Menu.Itembtn09 ();
		Tap ("Rope", 2);
		Assert.Equal ((3, "item09sumi", 1), (Pref ("Item09"), Sprite ("Itembtn05"), Played ("SE_scissors")));
		Assert.Null (GameObject.Find ("Cubezz"));
		Wait (0.1f);
		Assert.Equal (2, Played ("SE_shaa"));
		// The 4 s wait lets CylinderR01 drop to -1 and both SLkabe walls rise to 3.2 before
		// positions are compared exactly.
		Wait (4f);
		Assert.Equal ((-1f, 3.2f, 3.2f), (At ("CylinderR01").y, At ("SLkabe01").y, At ("SLkabe02").y));
		Menu.Itembtn03 ();
		Tap ("Torch", 2);
		Assert.Equal ((7, "item04sumi", 1), (Pref ("Item03"), Sprite ("Itembtn03"), Played ("SE_fire")));
		Assert.Equal (new Vector3 (2.4f, 0f, 2.4f), At ("SimpleTorch001(Clone)"));
		// QuadHINT started at alpha 0, so alpha 1 after 4.1 s shows the torch step revealed it.
		Wait (4.1f);
		Assert.Equal (1f, ColorOf ("QuadHINT").a);

		// MKbtn02 is never tapped; the lift must appear only after the MKbtn04 taps complete the
		// code.
		Tap ("MKbtn01", 4);
		Tap ("MKbtn03", 6);
		Assert.False (Lifted ());
		Tap ("MKbtn04", 4);
		Assert.True (Green ("Signal01") && Lifted ());
		Tap ("Door");
		Wait (0.5f);
		Assert.NotNull (GameObject.Find ("Block0008(Clone)"));
		Leaves ("Exit", "Ending");
	}
}
