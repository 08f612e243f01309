// Stand-in for the EMTransition plug-in, written from its callers in src/: when its object is
// activated it plays for its duration, sending OnTransitionStart and then OnTransitionComplete to
// its object. Nothing is drawn.
using UnityEngine;

public class EMTransition : MonoBehaviour {
	public float duration = 1f;
	float elapsed;
	bool playing;

	void OnEnable () {
		elapsed = 0f;
		playing = true;
		gameObject.SendMessage ("OnTransitionStart", SendMessageOptions.DontRequireReceiver);
	}

	void Update () {
		if (!playing) return;
		elapsed += Time.deltaTime;
		if (elapsed >= duration - 1e-4f) {
			playing = false;
			gameObject.SendMessage ("OnTransitionComplete", SendMessageOptions.DontRequireReceiver);
		}
	}
}
