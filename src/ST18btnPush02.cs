/*
 * A press sets TouchHandler.RRTap; on release, if it is 1, the button plays SE_onkai02, sends
 * btn02sadou to Lights and flashes orange fading to red.
 */
using UnityEngine;

public class ST18btnPush02:TapBehaviour {

	public override void TapDown( ref RaycastHit hit ){
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp( ref RaycastHit hit ){
		if(TouchHandler.RRTap==1)
		{
			GameObject.Find("SoundManegers").SendMessage("SE_onkai02");
			
			GameObject.Find("Lights").SendMessage("btn02sadou");
			
			renderer.material.color = new Color( 1.0F, 0.2F, 0, 1);
			iTween.ColorTo(gameObject, Color.red, 0.1f);
		}
		
	}
    
}
