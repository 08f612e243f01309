/*
 * After a press and release here, it plays a switch sound and sends sech02 to "Lights".
 */
using UnityEngine;

public class ST03Trigrr02 : TapBehaviour {

	public override void TapDown(ref RaycastHit hit)
	{
		TouchHandler.RRTap = 1;
	}
	
	
	public override void TapUp(ref RaycastHit hit)
	{
		
		if (TouchHandler.RRTap == 1) {
			GameObject.Find("SoundManegers").SendMessage("SE_switch02") ;
			GameObject.Find("Lights").SendMessage("sech02");
		}
	}
	
}
