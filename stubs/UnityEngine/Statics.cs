// Stand-in for the Unity engine's static services (application, input, time, physics, saved
// preferences, resources, the immediate-mode GUI and WWW). Unity itself is not rebuilt here: the
// device's part (platform, language, model, screen, pointer, touches, tilt) is set by the host.
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine {

	public static class Application {
		public static RuntimePlatform platform { get; set; }
		public static SystemLanguage systemLanguage { get; set; }
		public static string dataPath { get; set; }
		public static int targetFrameRate { get; set; }
		public static string loadedLevelName { get; internal set; }

		/// <summary>Scenes are not written: every object not kept goes, and the host builds the next scene.</summary>
		public static void LoadLevel (string name) {
			loadedLevelName = name;
			Host.Report ("level", name);
			foreach (GameObject go in Host.scene.ToArray ()) {
				if (!go.kept) Object.Destroy (go);
			}
		}

		/// <summary>No browser here: the URL is reported.</summary>
		public static void OpenURL (string url) { Host.Report ("url", url); }
	}

	public static class SystemInfo {
		public static string deviceModel { get; set; }
	}

	public static class Screen {
		public static int width { get; set; }
		public static int height { get; set; }
	}

	public static class Input {
		internal static bool down, up;

		public static Vector3 mousePosition { get; set; }
		public static Vector3 acceleration { get; set; }
		public static Touch[] touches { get; set; }
		public static int touchCount { get { return touches.Length; } }

		public static bool GetMouseButtonDown (int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp (int button) { return button == 0 && up; }
		public static Touch GetTouch (int index) { return touches[index]; }
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
		public static float time { get { return (float)Host.clock; } }
	}

	public static class Random {
		/// <summary>Seeded anew by Host.Reset, so each run draws the same numbers.</summary>
		internal static System.Random source;

		/// <summary>max is exclusive.</summary>
		public static int Range (int min, int max) { return source.Next (min, max); }
		public static float Range (float min, float max) { return min + (float)source.NextDouble () * (max - min); }
	}

	public static class Debug {
		public static void Log (object message) { Host.Report ("log", message?.ToString ()); }
	}

	public static class GUI {
		public static Color color { get; set; } = Color.white;

		/// <summary>True in the frame where the host's click lands in the rect; y counts from the top.</summary>
		public static bool Button (Rect position, string text) {
			Vector3 m = Input.mousePosition;
			return Input.up && position.Contains (new Vector2 (m.x, Screen.height - m.y));
		}
	}

	/// <summary>Kept in memory for the run.</summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key) { return ints.TryGetValue (key, out int value) ? value : 0; }
		public static void SetInt (string key, int value) { ints[key] = value; }
		public static void DeleteAll () { ints.Clear (); }
	}

	/// <summary>The prefabs are art that is missing: each is a blank placeholder of that name.</summary>
	public static class Resources {
		public static Object Load (string path) { return new GameObject (path, false); }
	}

	/// <summary>Rigid-body simulation is not rebuilt: only gravity's value and ray casts.</summary>
	public static class Physics {
		public static Vector3 gravity { get; set; } = new Vector3 (0f, -9.81f, 0f);

		/// <summary>The nearest box collider on an active object that the ray meets within distance.</summary>
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float distance) {
			hitInfo = new RaycastHit ();
			bool found = false;
			foreach (GameObject go in Host.scene) {
				if (!go.active) continue;
				foreach (BoxCollider box in go.GetComponents<BoxCollider> ()) {
					Vector3 c = go.transform.position + box.center;
					float t = Enter (ray.origin - c, ray.direction, box.size / 2f);
					if (t >= 0f && t <= distance) {
						distance = t;
						found = true;
						hitInfo = new RaycastHit { collider = box };
					}
				}
			}
			return found;
		}

		/// <summary>Distance along dir from o, relative to the box's centre, to where it enters the box; -1 if it misses.</summary>
		static float Enter (Vector3 o, Vector3 dir, Vector3 half) {
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			float[] os = { o.x, o.y, o.z }, ds = { dir.x, dir.y, dir.z }, hs = { half.x, half.y, half.z };
			for (int i = 0; i < 3; i++) {
				if (ds[i] == 0f) {
					if (System.MathF.Abs (os[i]) > hs[i]) return -1f;
					continue;
				}
				float t1 = (-hs[i] - os[i]) / ds[i], t2 = (hs[i] - os[i]) / ds[i];
				near = System.MathF.Max (near, System.MathF.Min (t1, t2));
				far = System.MathF.Min (far, System.MathF.Max (t1, t2));
			}
			if (near > far || far < 0f) return -1f;
			return System.MathF.Max (near, 0f);
		}
	}

	/// <summary>A real HTTP GET in the background.</summary>
	public class WWW {
		readonly Task<byte[]> download;

		public WWW (string url) { download = new HttpClient ().GetByteArrayAsync (url); }

		public bool isDone { get { return download.IsCompleted; } }
		public string error { get { return download.IsFaulted ? download.Exception.InnerException.Message : null; } }
		public Texture2D texture { get { return new Texture2D { bytes = download.Result }; } }
	}
}
