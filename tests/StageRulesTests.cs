/*
 * Checks rules that all stages share: what each stage's base script does to the save and to
 * gravity when it starts, each exit's lock on its door's angle, and the shared door scripts.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StageRulesTests : Game {

	/// <summary>
	/// Data: the base script, the stage number, whether Item05 is emptied, whether gravity is reset
	/// to straight down, and Item01 to Item04 after a start with every item at 3.
	/// </summary>
	[Theory]
	[InlineData (typeof (ST02base), 2, false, true, "3,3,3,3")]
	[InlineData (typeof (ST03base), 3, true, false, "0,0,0,0")]
	[InlineData (typeof (ST04Gravity), 4, true, true, "1,3,0,0")]
	[InlineData (typeof (ST05base), 5, true, true, "1,0,0,0")]
	[InlineData (typeof (ST06base), 6, true, false, "1,0,5,0")]
	[InlineData (typeof (ST07base), 7, true, false, "1,0,5,0")]
	[InlineData (typeof (ST08base), 8, true, true, "1,0,5,0")]
	[InlineData (typeof (ST09base), 9, true, true, "1,0,5,0")]
	[InlineData (typeof (ST10base), 10, true, false, "1,0,5,1")]
	[InlineData (typeof (ST11base), 11, true, false, "1,0,5,1")]
	[InlineData (typeof (ST12base), 12, true, true, "1,0,5,1")]
	[InlineData (typeof (ST13base), 13, true, true, "1,0,5,1")]
	[InlineData (typeof (ST14base), 14, true, true, "1,0,5,1")]
	[InlineData (typeof (ST15base), 15, true, true, "1,0,5,1")]
	[InlineData (typeof (ST16base), 16, true, true, "1,0,5,1")]
	[InlineData (typeof (ST17base), 17, true, true, "1,0,5,1")]
	[InlineData (typeof (ST18base), 18, true, true, "1,0,5,1")]
	[InlineData (typeof (ST19base), 19, true, true, "1,0,5,1")]
	[InlineData (typeof (ST20base), 20, true, true, "1,0,5,0")]
	public void AStageStartsWithItsItemsAndRaisesTheSavedStageWithoutLoweringIt (System.Type stage, int n, bool emptied, bool gravity, string items) {
		for (int i = 1; i <= 5; i++) PlayerPrefs.SetInt ("Item0" + i, 3);
		PlayerPrefs.SetInt ("Stages", n - 1);
		// Gravity gets an unusual value so that a reset can be seen.
		Physics.gravity = new Vector3 (0f, 0f, 5f);
		Obj ("Lights", stage);
		Host.Frame ();
		Assert.Equal (n, Pref ("Stages"));
		Assert.Equal (items, string.Join (",", Enumerable.Range (1, 4).Select (i => Pref ("Item0" + i))));
		Assert.Equal (emptied ? 0 : 3, Pref ("Item05"));
		Assert.Equal (gravity ? new Vector3 (0f, -9.81f, 0f) : new Vector3 (0f, 0f, 5f), Physics.gravity);
		// A save already past the stage, here 20, must stay as it is.
		Build ();
		PlayerPrefs.SetInt ("Stages", 20);
		Obj ("Lights", stage);
		Host.Frame ();
		Assert.Equal (20, Pref ("Stages"));
	}

	[Fact]
	public void EachExitLoadsTheNextLevelOnceAndOnlyWhileItsDoorIsOpen () {
		for (int n = 1; n <= 20; n++) {
			Build ();
			// Stage 6 locks its exit on doorrotete04.
			string door = n == 6 ? "doorrotete04" : "doorrotete";
			Obj (door);
			GameObject exit = Target ("Exit", Script ("ClearStage" + n.ToString ("00")));
			EMTransition fade = Transition ();
			TapBehaviour clear = exit.GetComponent<TapBehaviour> ();
			clear.GetType ().GetField ("transition").SetValue (clear, fade);
			// At 100 degrees the door counts as shut for every exit except stage 10's, which loads
			// at once.
			GameObject.Find (door).transform.localEulerAngles = new Vector3 (0f, 100f, 0f);
			Tap ("Exit");
			if (n != 10) {
				Wait (1.1f);
				Assert.Empty (Host.Log);
				// -250 degrees is 110 after a full turn.
				GameObject.Find (door).transform.localEulerAngles = new Vector3 (0f, -250f, 0f);
				Tap ("Exit");
			}
			Assert.True (fade.gameObject.activeSelf);
			// A tap after the load has begun must not add a second clear sound.
			Tap ("Exit");
			Wait (0.9f);
			// The level loads between 0.9 and 1.1 seconds after the tap, and stage 20 leads to
			// Ending.
			Assert.Null (Application.loadedLevelName);
			Wait (0.2f);
			Assert.Equal (new[] { "sound SE_clear", "level " + (n == 20 ? "Ending" : "Stage" + (n + 1).ToString ("00")) }, Host.Log);
		}
	}

	[Fact]
	public void SharedDoorsOpenOnceAndTheBlockDoorSpawnsItsBlock () {
		Obj ("doorrotete");
		Target ("Door", typeof (DoorOpen));
		Target ("BlockDoor", typeof (DoorOpenBlock));
		// Two taps open the door only once: it stops at 110 and turns no further.
		Tap ("Door", 2);
		Wait (0.5f);
		Assert.Equal (110f, Turn ("doorrotete"));
		Assert.Null (GameObject.Find ("Block0003(Clone)"));
		GameObject.Find ("doorrotete").transform.localEulerAngles = Vector3.zero;
		Tap ("BlockDoor", 2);
		Wait (0.5f);
		Assert.Equal (110f, Turn ("doorrotete"));
		Assert.Equal (2, Played ("SE_kacya"));
		Assert.NotNull (GameObject.Find ("Block0003(Clone)"));
	}
}
