/*
 * After a press and release here, it plays a switch sound and sends kaitenz02 to the "Lights"
 * object.
 */
using UnityEngine;

public class ST02kaiten02 : TapBehaviour {

	public override void TapDown(ref RaycastHit hit)
	{
		TouchHandler.RRTap = 1;
	}
	
	
	public override void TapUp(ref RaycastHit hit)
	{
		
		if (TouchHandler.RRTap == 1) {
			GameObject.Find("SoundManegers").SendMessage("SE_switch01") ;
			GameObject.Find("Lights").SendMessage("kaitenz02");
		}
	}
	
}
