/*
 * Once the door object's local Y angle is above 100 degrees, tapping this object plays the clear
 * sound and shows the transition, then loads Stage02 one second later.
 */
using UnityEngine;

public class ClearStage01 : TapBehaviour {
	
	int dooropenhen02;
	
	public EMTransition transition;

	public override void TapDown( ref RaycastHit  hit  ){
		TouchHandler.RRTap = 1;	
	}
	public override void TapUp( ref RaycastHit  hit  ){
		
		if(TouchHandler.RRTap == 1){
			GameObject doorOBJ =  GameObject.Find("doorrotete");
			if(doorOBJ.transform.localEulerAngles.y >100.0f){
				// The flag is never cleared, so taps during the one-second wait repeat nothing.
				if(dooropenhen02 == 0){
				  GameObject.Find("SoundManegers").SendMessage("SE_clear");
				  dooropenhen02 = 1;
					
					if (transition){
			      transition.gameObject.SetActive(true);
					}
			    
					Invoke ("Loading_Next",1.0f);
			  	
				}
			}
		  	
		}
	}
	
	
	void Loading_Next(){
		Application.LoadLevel ("Stage02");
	}
}
