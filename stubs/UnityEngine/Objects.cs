// Stand-in for the Unity engine's objects and components: a plain scene of GameObjects whose
// components are called by name as Unity calls them. Unity itself is not rebuilt here; nothing is
// rendered, and rigid bodies are not simulated (the host moves them).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

	public class Object {
		public string name { get; set; }
		internal bool destroyed;

		/// <summary>False for null and for a destroyed object, as in <c>if (transition)</c>.</summary>
		public static implicit operator bool (Object o) { return o != null && !o.destroyed; }

		/// <summary>A GameObject leaves the scene with its components; a component leaves its object.</summary>
		public static void Destroy (Object obj) {
			if (obj is GameObject go) {
				go.destroyed = true;
				Host.scene.Remove (go);
				foreach (Component c in go.components) c.destroyed = true;
			} else if (obj is Component c) {
				c.destroyed = true;
				c.gameObject.components.Remove (c);
			}
		}

		/// <summary>A copy of a placeholder: its name, placed and turned as asked.</summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject copy = new GameObject (original.name + "(Clone)");
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		public static void DontDestroyOnLoad (Object target) {
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.kept = true;
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component> ();
		internal bool active = true, kept;

		public Transform transform { get; }

		public GameObject (string name) : this (name, true) {}

		/// <summary>A placeholder outside the scene, as Resources.Load gives.</summary>
		internal GameObject (string name, bool inScene) {
			this.name = name;
			transform = new Transform { gameObject = this, name = name };
			components.Add (transform);
			if (inScene) Host.scene.Add (this);
		}

		public bool activeSelf { get { return active; } }
		public Renderer renderer { get { return GetComponent<Renderer> (); } }

		public static GameObject Find (string name) {
			foreach (GameObject go in Host.scene) {
				if (go.active && go.name == name) return go;
			}
			return null;
		}

		/// <summary>Activation wakes components not yet awake and enables them, as Unity does.</summary>
		public void SetActive (bool value) {
			if (active == value) return;
			active = value;
			if (value) {
				foreach (Component c in components.ToArray ()) c.Activate ();
			}
		}

		public void SetActiveRecursively (bool state) { SetActive (state); }

		public T AddComponent<T> () where T : Component { return (T)AddComponent (typeof (T)); }

		public Component AddComponent (System.Type type) {
			Component c = (Component)System.Activator.CreateInstance (type, true);
			c.gameObject = this;
			c.name = name;
			components.Add (c);
			if (active) c.Activate ();
			return c;
		}

		public T GetComponent<T> () where T : Component { return GetComponent (typeof (T)) as T; }

		/// <summary>Finds the first component of the type or of a subclass.</summary>
		public Component GetComponent (System.Type type) {
			foreach (Component c in components) {
				if (type.IsInstanceOfType (c)) return c;
			}
			return null;
		}

		public T[] GetComponents<T> () where T : Component {
			List<T> found = new List<T> ();
			foreach (Component c in components) {
				if (c is T t) found.Add (t);
			}
			return found.ToArray ();
		}

		public void SendMessage (string methodName) { SendMessage (methodName, SendMessageOptions.RequireReceiver); }

		/// <summary>Calls the method of that name, whatever its access, on every script of this object.</summary>
		public void SendMessage (string methodName, SendMessageOptions options) {
			bool received = false;
			foreach (Component c in components.ToArray ()) {
				if (c is MonoBehaviour mb && !c.destroyed) received |= Host.Call (mb, methodName);
			}
			if (!received && options == SendMessageOptions.RequireReceiver) {
				Host.Report ("error", "SendMessage " + methodName + " has no receiver!");
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource> (); } }

		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }

		internal virtual void Activate () {}
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;

		internal override void Activate () {
			if (!awoken) {
				awoken = true;
				Host.Call (this, "Awake");
			}
			if (enabled) Host.Call (this, "OnEnable");
		}

		/// <summary>Calls the named method after that much frame time.</summary>
		public void Invoke (string methodName, float time) {
			Host.invokes.Add (new Host.Pending { target = this, method = methodName, due = Host.clock + time });
		}

		public void StartCoroutine (string methodName) {
			StartCoroutine ((IEnumerator)GetType ().GetMethod (methodName, Host.Any).Invoke (this, null));
		}

		/// <summary>Runs to the first yield now, then one step a frame; a yielded WWW waits until done.</summary>
		public void StartCoroutine (IEnumerator routine) {
			Host.Routine r = new Host.Routine { owner = this, steps = routine };
			if (Host.Step (r)) Host.routines.Add (r);
		}
	}

	/// <summary>
	/// No parenting: position and localPosition are one value, and so are the rotations.
	/// </summary>
	public class Transform : Component {
		public Vector3 position { get; set; }
		public Vector3 localScale { get; set; } = Vector3.one;

		public Vector3 localPosition {
			get { return position; }
			set { position = value; }
		}

		public Quaternion rotation { get; set; }

		/// <summary>Each angle read back in 0..360, so a turn to -90 reads 270.</summary>
		public Vector3 localEulerAngles {
			get {
				Vector3 e = rotation.eulerAngles;
				return new Vector3 (Wrap (e.x), Wrap (e.y), Wrap (e.z));
			}
			set { rotation = new Quaternion { eulerAngles = value }; }
		}

		public void Rotate (Vector3 eulers) {
			rotation = new Quaternion { eulerAngles = rotation.eulerAngles + eulers };
		}

		public void Rotate (float xAngle, float yAngle, float zAngle, Space relativeTo) {
			Rotate (new Vector3 (xAngle, yAngle, zAngle));
		}

		static float Wrap (float angle) {
			float a = angle % 360f;
			return a < 0f ? a + 360f : a;
		}
	}

	public class Texture : Object {}

	/// <summary>Holds the bytes received, as WWW.texture gives it.</summary>
	public class Texture2D : Texture {
		public byte[] bytes;
	}

	public class Material : Object {
		public Color color { get; set; } = Color.white;
		public Texture mainTexture { get; set; }
	}

	public class Renderer : Component {
		Material own;

		public Material material { get { return own ?? (own = new Material ()); } }
	}

	public class AudioClip : Object {}

	/// <summary>The speaker is a device: a clip played is reported by its name.</summary>
	public class AudioSource : Behaviour {
		public void PlayOneShot (AudioClip clip) {
			Host.Report ("sound", clip == null ? "(no clip)" : clip.name);
		}
	}

	public class Animator : Behaviour {
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool> ();

		public void SetBool (string name, bool value) { bools[name] = value; }
		public bool GetBool (string name) { return bools.TryGetValue (name, out bool value) && value; }
	}

	public class Collider : Component {}

	/// <summary>A box around its object's position, not turned or scaled with it.</summary>
	public class BoxCollider : Collider {
		public Vector3 center;
		public Vector3 size = Vector3.one;
	}

	/// <summary>
	/// A plain perspective camera at its transform's position, looking along z; its own rotation
	/// is not applied.
	/// </summary>
	public class Camera : Behaviour {
		public float fieldOfView = 60f;

		public static Camera main {
			get {
				foreach (GameObject go in Host.scene) {
					Camera cam = go.active ? go.GetComponent<Camera> () : null;
					if (cam != null && cam.enabled) return cam;
				}
				return null;
			}
		}

		/// <summary>World units a pixel spans at depth 1.</summary>
		float PerPixel { get { return System.MathF.Tan (fieldOfView * System.MathF.PI / 360f) / (Screen.height / 2f); } }

		/// <summary>The step from the camera to the world point under the screen point at depth 1.</summary>
		Vector3 Through (Vector3 position) {
			return new Vector3 ((position.x - Screen.width / 2f) * PerPixel, (position.y - Screen.height / 2f) * PerPixel, 1f);
		}

		public Ray ScreenPointToRay (Vector3 position) { return new Ray (transform.position, Through (position)); }

		/// <summary>position.z is the depth in front of the camera.</summary>
		public Vector3 ScreenToWorldPoint (Vector3 position) { return transform.position + Through (position) * position.z; }

		public Vector3 WorldToScreenPoint (Vector3 position) {
			Vector3 d = position - transform.position;
			return new Vector3 (d.x / d.z / PerPixel + Screen.width / 2f, d.y / d.z / PerPixel + Screen.height / 2f, d.z);
		}
	}
}
