// The host's part for the tests: a fresh engine with the objects that every scene holds (a main
// camera with TouchHandler, SoundManegers with SEplay, MwnuTouch with UITouch_Title), and the
// means to build a stage's objects by the names the scripts look up and to play it.
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public abstract class Game {
	int slots;
	protected UITouch_Title Menu;

	protected Game () { Build (); }

	/// <summary>A fresh engine, save and log with the objects that every scene holds.</summary>
	protected void Build () {
		Host.Reset ();
		// The stage 16 banner goes to a closed port on this machine, so no test reaches outside.
		HttpClient.DefaultProxy = new WebProxy ("http://127.0.0.1:9");
		slots = 0;
		typeof (Commonobjs).GetField ("created", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, false);
		GameObject cam = new GameObject ("Main Camera");
		cam.AddComponent<Camera> ();
		cam.AddComponent<TouchHandler> ();
		GameObject sound = new GameObject ("SoundManegers");
		sound.AddComponent<AudioSource> ();
		SEplay se = sound.AddComponent<SEplay> ();
		int n = 0;
		foreach (MethodInfo m in typeof (SEplay).GetMethods (BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
			typeof (SEplay).GetField ("sound" + (++n).ToString ("00")).SetValue (se, new AudioClip { name = m.Name });
		}
		Menu = new GameObject ("MwnuTouch").AddComponent<UITouch_Title> ();
	}

	/// <summary>
	/// A scene object with a renderer, as every mesh in the scenes has, and these scripts, whose
	/// textures are named after their fields.
	/// </summary>
	protected static GameObject Obj (string name, params System.Type[] scripts) {
		GameObject go = new GameObject (name);
		go.AddComponent<Renderer> ();
		foreach (System.Type t in scripts) {
			Component c = go.AddComponent (t);
			foreach (FieldInfo f in t.GetFields ().Where (f => f.FieldType == typeof (Texture))) f.SetValue (c, new Texture { name = f.Name });
		}
		return go;
	}

	/// <summary>A tap target in its own place in front of the camera.</summary>
	protected GameObject Target (string name, params System.Type[] scripts) {
		GameObject go = Obj (name, scripts);
		go.transform.position = new Vector3 (slots % 7 - 3f, slots / 7 - 3f, 5f);
		slots++;
		go.AddComponent<BoxCollider> ();
		return go;
	}

	/// <summary>The parts most rooms have: the stage's scripts on Lights, a signal, the blocker, the door and the exit.</summary>
	protected void Room (System.Type lights, System.Type door, System.Type exit) {
		Obj ("Lights", lights);
		Obj ("Signal01", typeof (Signalchange));
		Obj ("CubeBlockar").transform.position = new Vector3 (0f, 1f, -3.08f);
		Obj ("doorrotete");
		if (door != null) Target ("Door", door);
		Target ("Exit", exit);
	}

	/// <summary>A transition on its own object, inactive until a script plays it.</summary>
	protected static EMTransition Transition (string name = "Transition") {
		GameObject go = new GameObject (name);
		go.SetActive (false);
		return go.AddComponent<EMTransition> ();
	}

	protected T Target<T> (string name) where T : Component { return Target (name, typeof (T)).GetComponent<T> (); }

	/// <summary>True while the signal shows its green texture.</summary>
	protected static bool Green (string name) { return Shows (name) == "SignalTexture02"; }

	/// <summary>The blocker lifted clear, as a solved puzzle leaves it.</summary>
	protected static bool Lifted () {
		Vector3 p = At ("CubeBlockar");
		Assert.Contains (p.y, new[] { 1f, 10f });
		return p.y == 10f && p.z == -3.08f;
	}

	/// <summary>The item bar's buttons with sprites, and the copies whose tweens play when an item is got.</summary>
	protected static void ItemBar () {
		for (int n = 1; n <= 5; n++) Obj ("Itembtn0" + n).AddComponent<UISprite> ();
		foreach (string name in new[] { "Itembtn01x", "Itembtn02x", "Itembtn03x", "Itembtn03xx", "Itembtn03xxx", "Itembtn04x", "Itembtn05x", "SpriteInfo" }) {
			GameObject x = Obj (name);
			x.AddComponent<UISprite> ().color = new Color (1f, 1f, 1f, 0f);
			x.AddComponent<TweenScale> ().enabled = false;
			TweenAlpha alpha = x.AddComponent<TweenAlpha> ();
			alpha.from = 0f;
			alpha.enabled = false;
		}
	}

	/// <summary>True once the item button's copy has played its tweens to the end.</summary>
	protected static bool Flashed (string name) { return GameObject.Find (name).GetComponent<UISprite> ().color.a == 1f; }

	protected static void Tap (string name, int times = 1) {
		for (int i = 0; i < times; i++) Host.Tap (GameObject.Find (name));
	}

	protected static void Wait (float seconds) { Host.Run (seconds); }
	protected static int Played (string se) { return Host.Log.Count (l => l == "sound " + se); }
	protected static string Shows (string name) { return GameObject.Find (name).renderer.material.mainTexture?.name; }
	protected static string Sprite (string name) { return GameObject.Find (name).GetComponent<UISprite> ().spriteName; }
	protected static Vector3 At (string name) { return GameObject.Find (name).transform.position; }
	protected static float Turn (string name) { return GameObject.Find (name).transform.localEulerAngles.y; }
	protected static int Pref (string key) { return PlayerPrefs.GetInt (key); }
	protected static Color ColorOf (string name) { return GameObject.Find (name).renderer.material.color; }

	/// <summary>A game script's type by its name, for the numbered scripts of a stage.</summary>
	protected static System.Type Script (string name) { return System.Type.GetType (name + ", Assembly-CSharp"); }

	/// <summary>Taps the exit, waits the second it takes, and checks the level and that nothing failed.</summary>
	protected static void Leaves (string exit, string level) {
		Tap (exit);
		Assert.Equal (1, Played ("SE_clear"));
		Wait (1.1f);
		Assert.Equal (level, Application.loadedLevelName);
		Assert.DoesNotContain (Host.Log, l => l.StartsWith ("error"));
	}
}
