/*
 * A tap on this object sends the itemget message to the object named Lights.
 */
using UnityEngine;

public class ST20itemget : TapBehaviour{
	
	public override void TapDown( ref RaycastHit  hit  ){
		TouchHandler.RRTap = 1;	
	}

	
	public override void TapUp( ref RaycastHit  hit  ){
		if(TouchHandler.RRTap == 1){
		  GameObject.Find("Lights").SendMessage("itemget");
		}
	}
}
