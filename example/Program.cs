// The host's part for one play of Stage 2: builds the objects that the Stage 2 scene holds, by
// the names that the scripts look up, then taps through TouchHandler as a person would, running
// frames until the next level loads. Everything printed is reported by the game.
using System.Reflection;
using UnityEngine;

static class Program {

	static GameObject Make (string name, float x, float y) {
		GameObject go = new GameObject (name);
		go.transform.position = new Vector3 (x, y, 5f);
		go.AddComponent<Renderer> ();
		go.AddComponent<BoxCollider> ();
		return go;
	}

	static void Main () {
		Host.Reset ();
		Host.Reported += line => System.Console.WriteLine (line);

		GameObject cam = new GameObject ("Main Camera");
		cam.AddComponent<Camera> ();
		cam.AddComponent<TouchHandler> ();
		GameObject sound = new GameObject ("SoundManegers");
		sound.AddComponent<AudioSource> ();
		SEplay se = sound.AddComponent<SEplay> ();
		// Each clip is named after the method of SEplay that plays it, so sound01 is SE_sentaku.
		int n = 0;
		foreach (MethodInfo m in typeof (SEplay).GetMethods (BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
			typeof (SEplay).GetField ("sound" + (++n).ToString ("00")).SetValue (se, new AudioClip { name = m.Name });
		}
		new GameObject ("MwnuTouch").AddComponent<UITouch_Title> ();
		new GameObject ("Lights").AddComponent<ST02base> ();
		GameObject[] taps = {
			Make ("TapRR01", -2f, 2f), Make ("TapRR02", 0f, 2f), Make ("TapRR03", 2f, 2f)
		};
		taps[0].AddComponent<ST02kaiten01> ();
		taps[1].AddComponent<ST02kaiten02> ();
		taps[2].AddComponent<ST02kaiten03> ();
		for (int i = 1; i <= 3; i++) Make ("GameObjectRR0" + i, 2f * i - 4f, 3.5f);
		Signalchange signal = Make ("Signal01", 3f, 0f).AddComponent<Signalchange> ();
		signal.SignalTexture01 = new Texture { name = "red" };
		signal.SignalTexture02 = new Texture { name = "green" };
		Make ("CubeBlockar", 0f, 1f);
		Make ("doorrotete", 0f, -1f);
		GameObject door = Make ("DoorKnob", -1.5f, -1f);
		door.AddComponent<ST02DoorOpen> ();
		GameObject exit = Make ("Exit", 0f, -3f);
		exit.AddComponent<ClearStage02> ();

		Host.Frame ();
		foreach (GameObject tap in taps) {
			Host.Tap (tap);
			Host.Tap (tap);
		}
		Host.Run (0.3f);
		System.Console.WriteLine ("Signal01 shows " + signal.renderer.material.mainTexture.name);
		Host.Tap (door);
		Host.Run (0.6f);
		Host.Tap (exit);
		Host.Run (1.1f);
	}
}
