/*
 * When the transition completes, activates the assigned button object if one is set.
 */
using UnityEngine;

public class TransitionOpenComplete : MonoBehaviour
{

  public GameObject button;

  void OnTransitionComplete()
  {
    if (button)
    {
      button.SetActive(true);
    }
  }

}
