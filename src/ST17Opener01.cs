/*
 * Toggling door. Each tap release while TouchHandler.RRTap is 1 alternates: open swings Tobira0001
 * to y = 120° with SE_gakkon, close returns it to y = 0 with SE_fultu, each over 0.5 s.
 */
using UnityEngine;

public class ST17Opener01 : TapBehaviour {
	
	/// <summary>
	/// Open state. It is false at load, so the first accepted tap opens the door.
	/// </summary>
	bool ichia = false;
	
	
	override public void TapDown (ref RaycastHit hit) {
		TouchHandler.RRTap = 1;
		}

	override public void TapUp (ref RaycastHit hit) {
		if ( TouchHandler.RRTap == 1 ){
		if ( ichia == false ){
  			ichia = true;
			GameObject.Find("SoundManegers").SendMessage("SE_gakkon");
			GameObject Objectdooropen = GameObject.Find("Tobira0001");
			iTween.RotateTo(Objectdooropen, iTween.Hash("y", 120,"time",0.5f));
		}
		else {
			if ( ichia == true ){
  			ichia = false;
			GameObject.Find("SoundManegers").SendMessage("SE_fultu");
			GameObject Objectdooropen = GameObject.Find("Tobira0001");
			iTween.RotateTo(Objectdooropen, iTween.Hash("y", 0,"time",0.5f));
			}
		}
  		}
		}
}
