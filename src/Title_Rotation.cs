using UnityEngine;

/// <summary>
/// Spins the object about y at 5 degrees per second, independent of frame rate.
/// </summary>
public class Title_Rotation : MonoBehaviour {

void Update ()
	{
		transform.Rotate(new Vector3(0f, 5f, 0f) * Time.deltaTime);
		
	}
}
