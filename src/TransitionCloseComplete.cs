/*
 * When the transition completes, loads the scene named Demo (Change Scene).
 */
using UnityEngine;

public class TransitionCloseComplete : MonoBehaviour {

	void OnTransitionStart () {
	}
	
  void OnTransitionComplete () {
    Application.LoadLevel("Demo (Change Scene)");
  }

}
