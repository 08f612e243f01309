using UnityEngine;

/// <summary>
/// Swaps this object's texture between two Inspector textures when sent Changered or Changegreen.
/// </summary>
public class Signalchange : MonoBehaviour {

	public Texture SignalTexture01;
	public Texture SignalTexture02;

	private void Changered(){
		renderer.material.mainTexture = SignalTexture01;
	}
	private void Changegreen(){
		renderer.material.mainTexture = SignalTexture02;
	}
}
