// Stand-in for the iTween plug-in, written from its callers in src/: each tween is a component on
// its target that moves, turns or recolours it over time from where it stands, ends exactly on the
// target value, leaves unnamed axes alone, and then sends oncomplete to oncompletetarget.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {

	public enum EaseType { linear, easeInOutExpo }

	enum Kind { Move, MoveBy, Rotate, Color, Fade }

	Kind kind;
	Hashtable args;
	float time, delay, elapsed, done;
	bool begun;
	Vector3 from, to;
	Color fromColor, toColor;

	public static Hashtable Hash (params object[] args) {
		Hashtable hash = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo (GameObject target, Hashtable args) { Launch (target, Kind.Move, args); }
	public static void MoveTo (GameObject target, Vector3 position, float time) {
		MoveTo (target, Hash ("x", position.x, "y", position.y, "z", position.z, "time", time));
	}
	public static void MoveBy (GameObject target, Hashtable args) { Launch (target, Kind.MoveBy, args); }
	public static void RotateTo (GameObject target, Hashtable args) { Launch (target, Kind.Rotate, args); }
	public static void ColorTo (GameObject target, Hashtable args) { Launch (target, Kind.Color, args); }
	public static void ColorTo (GameObject target, Color color, float time) { ColorTo (target, Hash ("color", color, "time", time)); }
	public static void FadeTo (GameObject target, Hashtable args) { Launch (target, Kind.Fade, args); }

	/// <summary>A new tween of the same kind replaces a running one; MoveBy adds to it.</summary>
	static void Launch (GameObject target, Kind kind, Hashtable args) {
		foreach (iTween old in target.GetComponents<iTween> ()) {
			if (old.kind == kind && kind != Kind.MoveBy) Destroy (old);
		}
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.args = args;
		tween.time = Number ("time", args, 1f);
		tween.delay = Number ("delay", args, 0f);
	}

	static float Number (string key, Hashtable args, float otherwise) {
		return args.ContainsKey (key) ? System.Convert.ToSingle (args[key]) : otherwise;
	}

	void Update () {
		elapsed += Time.deltaTime;
		if (elapsed < delay) return;
		if (!begun) Begin ();
		float p = time <= 0f ? 1f : System.MathF.Min (1f, (elapsed - delay) / time);
		if (p < 1f && args["easetype"] is EaseType ease && ease == EaseType.easeInOutExpo) {
			p = p < 0.5f ? System.MathF.Pow (2f, 20f * p - 10f) / 2f : 1f - System.MathF.Pow (2f, 10f - 20f * p) / 2f;
		}
		Apply (p);
		if (p >= 1f) {
			Destroy (this);
			if (args["oncomplete"] is string method) {
				(args["oncompletetarget"] as GameObject ?? gameObject).SendMessage (method);
			}
		}
	}

	void Begin () {
		begun = true;
		if (kind == Kind.Color || kind == Kind.Fade) {
			fromColor = toColor = renderer.material.color;
			if (kind == Kind.Color) toColor = (Color)args["color"];
			else toColor.a = Number ("alpha", args, 0f);
			return;
		}
		// A MoveBy goes from nothing to its amount, and each frame adds its step to where the object is.
		from = kind == Kind.Rotate ? transform.rotation.eulerAngles : kind == Kind.MoveBy ? Vector3.zero : transform.position;
		to = new Vector3 (Number ("x", args, from.x), Number ("y", args, from.y), Number ("z", args, from.z));
		if (kind == Kind.Rotate) {
			// Turns the short way round, as a person would see it.
			from = new Vector3 (Near (from.x, to.x), Near (from.y, to.y), Near (from.z, to.z));
		}
	}

	static float Near (float angle, float target) {
		float d = ((angle - target) % 360f + 540f) % 360f - 180f;
		return target + d;
	}

	void Apply (float p) {
		if (kind == Kind.Color || kind == Kind.Fade) {
			renderer.material.color = p >= 1f ? toColor : new Color (fromColor.r + (toColor.r - fromColor.r) * p,
				fromColor.g + (toColor.g - fromColor.g) * p, fromColor.b + (toColor.b - fromColor.b) * p, fromColor.a + (toColor.a - fromColor.a) * p);
		} else if (kind == Kind.Rotate) {
			transform.localEulerAngles = p >= 1f ? to : from + (to - from) * p;
		} else if (kind == Kind.MoveBy) {
			transform.position = transform.position + to * (p - done);
			done = p;
		} else {
			transform.position = p >= 1f ? to : from + (to - from) * p;
		}
	}
}
