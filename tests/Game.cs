// The host's part for the tests: a fresh engine with the objects that every scene holds (a main
// camera with TouchHandler, SoundManegers with SEplay, MwnuTouch with UITouch_Title), and the
// means to build a stage's objects by the names the scripts look up and to play it.
using System.Linq;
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

	/// <summary>A scene object with a renderer, as every mesh in the scenes has.</summary>
	protected static GameObject Obj (string name, float x = 0f, float y = 0f, float z = 0f) {
		GameObject go = new GameObject (name);
		go.AddComponent<Renderer> ();
		go.transform.position = new Vector3 (x, y, z);
		return go;
	}

	/// <summary>A tap target in its own place in front of the camera, with these scripts.</summary>
	protected GameObject Target (string name, params System.Type[] scripts) {
		GameObject go = Obj (name, slots % 7 - 3f, slots / 7 - 3f, 5f);
		slots++;
		go.AddComponent<BoxCollider> ();
		foreach (System.Type t in scripts) go.AddComponent (t);
		return go;
	}

	protected T Target<T> (string name) where T : Component { return Target (name, typeof (T)).GetComponent<T> (); }

	/// <summary>A signal whose red and green textures are named so.</summary>
	protected static void Signal (string name) {
		Signalchange s = Obj (name).AddComponent<Signalchange> ();
		s.SignalTexture01 = new Texture { name = "red" };
		s.SignalTexture02 = new Texture { name = "green" };
	}

	/// <summary>Item bar buttons with sprites, and their x copies with the tweens that play when an item is got.</summary>
	protected static void ItemBar (params string[] names) {
		foreach (string name in names) {
			Obj (name).AddComponent<UISprite> ();
			GameObject x = Obj (name + "x");
			x.AddComponent<UISprite> ();
			x.AddComponent<TweenScale> ().enabled = false;
			x.AddComponent<TweenAlpha> ().enabled = false;
		}
	}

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

	/// <summary>Taps the exit, waits the second it takes, and checks the level and that nothing failed.</summary>
	protected static void Leaves (string exit, string level) {
		Tap (exit);
		Assert.Equal (1, Played ("SE_clear"));
		Wait (1.1f);
		Assert.Equal (level, Application.loadedLevelName);
		Assert.DoesNotContain (Host.Log, l => l.StartsWith ("error"));
	}
}
