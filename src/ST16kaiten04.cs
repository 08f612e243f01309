/*
 * On release while TouchHandler.RRTap is 1, plays SE_switch01 and sends kaitenz04 to Lights.
 * ST16base's kaitenz04 turns GameObjectRR04 45°.
 */
using UnityEngine;

public class ST16kaiten04 : TapBehaviour {


	override public void TapDown (ref RaycastHit hit) {
		TouchHandler.RRTap = 1;
	}

	override public void TapUp (ref RaycastHit hit) {
		if ( TouchHandler.RRTap == 1 ){
			GameObject.Find("SoundManegers").SendMessage("SE_switch01");
			GameObject.Find("Lights").SendMessage("kaitenz04");

		}
	}
}
