/*
 * Turns this object by -30 degrees per second about y, scaled by frame time.
 */
using UnityEngine;

public class ST10Rotate : MonoBehaviour {

	void Update () {
		
			transform.Rotate(new Vector3(0,-30,0) * Time.deltaTime );
			
	}
	
}
