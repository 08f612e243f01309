/*
 * A tap plays the switch sound, then sends kaitenz02 to the object named Lights.
 */
using UnityEngine;

public class ST20kaiten02 : TapBehaviour{
	public override void TapDown( ref RaycastHit  hit  ){
		TouchHandler.RRTap = 1;	
	}
	
	public override void TapUp( ref RaycastHit  hit  ){
		if(TouchHandler.RRTap == 1){
      GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		  GameObject.Find("Lights").SendMessage("kaitenz02");
		}
	}
}
