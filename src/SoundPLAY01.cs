using UnityEngine;

/// <summary>
/// A completed tap on this object plays SE_doorakanai through the sound manager, every time.
/// </summary>
public class SoundPLAY01 : TapBehaviour {

	public override void TapDown(ref RaycastHit hit) {
		TouchHandler.RRTap = 1;
		
	}
	
	public override void TapUp(ref RaycastHit hit) {
		if(TouchHandler.RRTap == 1){

			GameObject.Find("SoundManegers").SendMessage("SE_doorakanai");
			
		}
	}
}
