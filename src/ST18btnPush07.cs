/*
 * A press followed by a release with TouchHandler.RRTap at 1 asks Lights to run SSplays.
 */
using UnityEngine;

public class ST18btnPush07:TapBehaviour {

	public override void TapDown( ref RaycastHit hit ){
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp( ref RaycastHit hit ){
		if(TouchHandler.RRTap==1)
		{
			GameObject.Find("Lights").SendMessage("SSplays");
		}
	}
    
}
