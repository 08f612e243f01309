/*
 * Tapping this object plays the clear sound and shows the transition, then loads Stage11 one
 * second later. It checks no door angle.
 */
using UnityEngine;

public class ClearStage10 : TapBehaviour {
	
	int dooropenhen02;
	
	public EMTransition transition;

	public override void TapDown( ref RaycastHit  hit  ){
		TouchHandler.RRTap = 1;	
	}
	public override void TapUp( ref RaycastHit  hit  ){
		
		if(TouchHandler.RRTap == 1){
			
				// Set to 1 below and never reset, so this runs once.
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
	
	
	void Loading_Next(){
		Application.LoadLevel ("Stage11");
	}
}
