/*
 * Routes mouse presses to tappable objects: each press and each release casts a ray from the main
 * camera up to distance units, calling TapDown or TapUp on the hit object's TapBehaviour.
 */
using UnityEngine;

public class TouchHandler : MonoBehaviour {

	public float distance = 10f;
	public static int RRTap; 
	
	private void Awake() {
		RRTap = 0;
	}
	
	private void Update () {
		
		if (Input.GetMouseButtonDown(0)) { 
			  
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition); 
			
			RaycastHit hit;
			hit = new RaycastHit();
			if (Physics.Raycast(ray, out hit, distance)) { 
				GameObject obj = hit.collider.gameObject;  
				TapBehaviour tap = obj.GetComponent(typeof(TapBehaviour)) as TapBehaviour; 
				if (tap != null) {
					tap.TapDown(ref hit);
				}
			}  
		} else if (Input.GetMouseButtonUp(0)) {
						Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);

						RaycastHit hit;
						hit = new RaycastHit ();
						if (Physics.Raycast (ray, out hit, distance)) {
								GameObject obj = hit.collider.gameObject;
								TapBehaviour tap = obj.GetComponent (typeof(TapBehaviour)) as TapBehaviour; 
								if (tap != null) {
										tap.TapUp (ref hit);
								} 
			
						}
						// Cleared after every release, hit or not, so a release counts only after
						// a fresh press on a tappable object.
						RRTap = 0;

				}
		}
}
