using UnityEngine;

/// <summary>
/// Tapping this glass object only plays a sound and changes no state.
/// </summary>
public class ST12galss : TapBehaviour {

	public override void TapDown(ref RaycastHit hit){
		TouchHandler.RRTap = 1;
	}
	
	public override void TapUp(ref RaycastHit hit){
		if(TouchHandler.RRTap == 1){
			GameObject.Find ("SoundManegers").SendMessage ("SE_garasukon");
		}
	}
}
