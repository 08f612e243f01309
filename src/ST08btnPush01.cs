/*
 * When the shared RRTap flag is 1, as TapDown sets it, a release clicks, advances dial one on
 * Lights and flashes this switch.
 */
using UnityEngine;

public class ST08btnPush01 : TapBehaviour {
	//タッチしたとき
	public override void TapDown( ref RaycastHit hit ){
		TouchHandler.RRTap = 1;

	}
	public override void TapUp( ref RaycastHit hit ){
		if(TouchHandler.RRTap == 1){
			GameObject.Find("SoundManegers").SendMessage("SE_switch01");
			GameObject.Find("Lights").SendMessage("btn01sadou");
			
			//色を赤に変える
			renderer.material.color = new Color( 1, 0.2f, 0,1);
			// Starts orange and tweens to red over 0.1 seconds.
			iTween.ColorTo(gameObject,Color.red,0.1f);
			
		}
	}
}
