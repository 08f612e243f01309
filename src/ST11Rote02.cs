/*
 * When the shared TouchHandler.RRTap flag is 1, as TapDown sets it, a release plays SE_fultu and
 * sends kaiten02 to Lights.
 */
using UnityEngine;

public class ST11Rote02 : TapBehaviour {
	//タッチしたとき
	public override void TapDown( ref RaycastHit hit ){
		TouchHandler.RRTap = 1;
	}
	public override void TapUp( ref RaycastHit hit ){
		if(TouchHandler.RRTap == 1){
			//音源
			GameObject.Find("SoundManegers").SendMessage("SE_fultu");	
			GameObject.Find("Lights").SendMessage("kaiten02");
		}
	}
}
