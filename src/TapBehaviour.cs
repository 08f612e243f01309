using UnityEngine;

/// <summary>
/// Base class whose hooks TouchHandler calls on press and release.
/// </summary>
public abstract class TapBehaviour : MonoBehaviour {
	public virtual void TapDown(ref RaycastHit hit) {}
	public virtual void TapUp(ref RaycastHit hit) {}
}
