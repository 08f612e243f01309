/*
 * Draws an OnGUI Start button centred near the screen bottom that activates the transition when
 * clicked.
 */
using UnityEngine;

public class StartButton : MonoBehaviour {
  public EMTransition transition;

  private bool isButtonVisible = true;

  void Awake() {
  }

  void OnGUI() {
    if (!isButtonVisible) return;

    if (GUI.Button(new Rect((Screen.width / 2) - 80, Screen.height - 80, 160, 40), "Start")) {
      // With no transition assigned, clicks do nothing and the button stays.
      if (transition) {
        transition.gameObject.SetActive(true);
        isButtonVisible = false;
      }
    }
  }
}
