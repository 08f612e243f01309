/*
 * Moves this object up 0.3 units each time a press is followed by a release; uphen stays false
 * while a move runs, so overlapping taps stack moves but skip the sound.
 */
using UnityEngine;

public class ST02UpDown : TapBehaviour {

	bool uphen = true;

	public override void TapDown (ref RaycastHit hit) {
		TouchHandler.RRTap=1 ;
	}

	public override void TapUp (ref RaycastHit hit) {
		if(TouchHandler.RRTap==1){
			if(uphen){
				GameObject.Find("SoundManegers").SendMessage("SE_fultu");
			}
			iTween.MoveBy(gameObject,iTween.Hash("y" , 0.3f ,  "delay" ,0.1f,
				"oncomplete", "OnCompleteHandler",
				"oncompletetarget", gameObject));
			uphen = false;
		}
	}

	void OnCompleteHandler() {
		uphen = true;
	}
}
