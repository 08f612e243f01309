// Stand-in for the host's side of the Unity engine: holds the scene, runs frames (Start, Update,
// due Invokes, coroutines, OnGUI), takes the device's input, and reports what the game did
// (sounds, URLs, shares, ads, levels, errors) where Unity would play, open or show it. Scenes are
// not written: the host creates their objects itself.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public static class Host {
		internal const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		internal class Pending {
			public MonoBehaviour target;
			public string method;
			public double due;
		}

		internal class Routine {
			public MonoBehaviour owner;
			public IEnumerator steps;
		}

		internal static readonly List<GameObject> scene = new List<GameObject> ();
		internal static readonly List<Pending> invokes = new List<Pending> ();
		internal static readonly List<Routine> routines = new List<Routine> ();
		internal static double clock;
		static readonly Dictionary<(System.Type, string), MethodInfo> methods = new Dictionary<(System.Type, string), MethodInfo> ();

		/// <summary>Everything reported so far, each as "kind text", such as "sound SE_kacya" or "level Stage03".</summary>
		public static readonly List<string> Log = new List<string> ();
		public static event System.Action<string> Reported;

		public static void Report (string kind, string text) {
			string line = kind + " " + text;
			Log.Add (line);
			Reported?.Invoke (line);
		}

		/// <summary>An empty scene, save, log and device, as at a fresh start: call it before the first scene.</summary>
		public static void Reset () {
			foreach (GameObject go in scene.ToArray ()) Object.Destroy (go);
			invokes.Clear ();
			routines.Clear ();
			Log.Clear ();
			clock = 0;
			Random.source = new System.Random (0);
			PlayerPrefs.DeleteAll ();
			Physics.gravity = new Vector3 (0f, -9.81f, 0f);
			GUI.color = Color.white;
			Application.platform = RuntimePlatform.LinuxPlayer;
			Application.systemLanguage = SystemLanguage.English;
			Application.dataPath = System.AppContext.BaseDirectory + "Data";
			Application.targetFrameRate = -1;
			Application.loadedLevelName = null;
			SystemInfo.deviceModel = "PC";
			Screen.width = 640;
			Screen.height = 1136;
			Input.mousePosition = Vector3.zero;
			Input.acceleration = Vector3.zero;
			Input.touches = new Touch[0];
		}

		/// <summary>Runs one frame of dt seconds.</summary>
		public static void Frame (float dt = 1f / 60f) {
			Time.deltaTime = dt;
			clock += dt;
			List<MonoBehaviour> running = new List<MonoBehaviour> ();
			foreach (GameObject go in scene.ToArray ()) {
				foreach (Component c in go.components.ToArray ()) {
					if (c is MonoBehaviour mb && mb.awoken) running.Add (mb);
				}
			}
			foreach (MonoBehaviour mb in running) {
				if (Live (mb) && !mb.started) {
					mb.started = true;
					Call (mb, "Start");
				}
			}
			foreach (MonoBehaviour mb in running) {
				if (Live (mb)) Call (mb, "Update");
			}
			foreach (Pending p in invokes.ToArray ()) {
				if (p.due <= clock + 1e-4) {
					invokes.Remove (p);
					if (!p.target.destroyed) Call (p.target, p.method);
				}
			}
			foreach (Routine r in routines.ToArray ()) {
				if (!Step (r)) routines.Remove (r);
			}
			foreach (MonoBehaviour mb in running) {
				if (Live (mb)) Call (mb, "OnGUI");
			}
			Input.down = Input.up = false;
		}

		/// <summary>Runs frames of dt seconds until that much time has passed.</summary>
		public static void Run (float seconds, float dt = 1f / 60f) {
			for (double end = clock + seconds - 1e-4; clock < end;) Frame (dt);
		}

		/// <summary>The pointer goes down at that screen point in the next frame.</summary>
		public static void Press (Vector3 screenPoint) {
			Input.mousePosition = screenPoint;
			Input.down = true;
		}

		/// <summary>The pointer comes up at that screen point in the next frame.</summary>
		public static void Release (Vector3 screenPoint) {
			Input.mousePosition = screenPoint;
			Input.up = true;
		}

		/// <summary>A press and a release at one screen point, a frame each.</summary>
		public static void Click (Vector3 screenPoint) {
			Press (screenPoint);
			Frame ();
			Release (screenPoint);
			Frame ();
		}

		/// <summary>A click where the main camera sees the object.</summary>
		public static void Tap (GameObject target) {
			Click (Camera.main.WorldToScreenPoint (target.transform.position));
		}

		static bool Live (MonoBehaviour mb) {
			return !mb.destroyed && mb.enabled && mb.gameObject.active && !mb.gameObject.destroyed;
		}

		/// <summary>
		/// Calls the parameterless method of that name, whatever its access; false when there is
		/// none. An exception is reported as an error line and the frame goes on, as in Unity.
		/// </summary>
		internal static bool Call (MonoBehaviour target, string name) {
			System.Type type = target.GetType ();
			if (!methods.TryGetValue ((type, name), out MethodInfo m)) {
				for (System.Type t = type; m == null && t != typeof (MonoBehaviour); t = t.BaseType) {
					m = t.GetMethod (name, Any | BindingFlags.DeclaredOnly, null, System.Type.EmptyTypes, null);
				}
				methods[(type, name)] = m;
			}
			if (m == null) return false;
			try {
				m.Invoke (target, null);
			} catch (TargetInvocationException e) {
				Report ("error", e.InnerException.GetType ().Name + " in " + type.Name + "." + name + ": " + e.InnerException.Message);
			}
			return true;
		}

		/// <summary>One step of a coroutine; false once it has ended or its owner is gone.</summary>
		internal static bool Step (Routine r) {
			if (r.owner.destroyed) return false;
			if (r.steps.Current is WWW www && !www.isDone) return true;
			try {
				return r.steps.MoveNext ();
			} catch (System.Exception e) {
				Report ("error", e.GetType ().Name + " in " + r.owner.GetType ().Name + ": " + e.Message);
				return false;
			}
		}
	}
}
