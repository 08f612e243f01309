/*
 * Once per object, a completed tap plays a click and swings the door object to 110 degrees on y.
 */
using UnityEngine;

public class DoorOpen : TapBehaviour {
		
	private int dooropenhen01;
	
	public override void TapDown(ref RaycastHit hit) {
		TouchHandler.RRTap = 1;
		
	}
	
	public override void TapUp(ref RaycastHit hit) {
		if(TouchHandler.RRTap == 1){
			
			// Latches after the first opening, ignoring later taps.
			if(dooropenhen01 == 0){
				dooropenhen01 = 1;
				GameObject.Find("SoundManegers").SendMessage("SE_kacya");
				GameObject doorOBJ = GameObject.Find("doorrotete");
				iTween.RotateTo(doorOBJ, iTween.Hash("y",110,"time",0.5f));
			}
		}
	}
}
