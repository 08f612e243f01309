// Stand-ins for the NGUI plug-in's sprite and tweens, written from their callers in src/: a sprite
// holds its name and colour, and a tween plays its value from its start to its end over its
// duration when PlayForward is called, then stops. Nothing is drawn.
using UnityEngine;

public class UISprite : MonoBehaviour {
	public string spriteName;
	public Color color = Color.white;
}

public abstract class UITweener : MonoBehaviour {
	public float duration = 1f;
	float factor = 1f;

	public void PlayForward () {
		factor = 0f;
		enabled = true;
		Sample (0f);
	}

	void Update () {
		if (factor >= 1f) return;
		factor = System.MathF.Min (1f, factor + Time.deltaTime / duration);
		Sample (factor);
	}

	protected abstract void Sample (float f);
}

/// <summary>Scales its object from from to to.</summary>
public class TweenScale : UITweener {
	public Vector3 from = Vector3.one, to = Vector3.one;

	protected override void Sample (float f) { transform.localScale = from + (to - from) * f; }
}

/// <summary>Fades the alpha of its object's sprite from from to to.</summary>
public class TweenAlpha : UITweener {
	public float from = 1f, to = 1f;

	protected override void Sample (float f) {
		UISprite sprite = GetComponent<UISprite> ();
		if (sprite != null) sprite.color.a = from + (to - from) * f;
	}
}
