/*
 * Tapping this object plays the clear sound and shows the transition, then loads Stage07 one
 * second later. Unlike its neighbours, it waits on doorrotete04 turning past 100 degrees on Y.
 */
using UnityEngine;

public class ClearStage06 : TapBehaviour {
	
	int dooropenhen02;
	
	public EMTransition transition;

	public override void TapDown( ref RaycastHit  hit  ){
		TouchHandler.RRTap = 1;	
	}
	public override void TapUp( ref RaycastHit  hit  ){
		
		if(TouchHandler.RRTap == 1){
			// GameObject.Find returns null if no active object has this name.
			GameObject doorOBJ =  GameObject.Find("doorrotete04");
			if(doorOBJ.transform.localEulerAngles.y >100.0f){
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
		Application.LoadLevel ("Stage07");
	}
}
