using UnityEngine;

/// <summary>
/// Tapping this button plays a switch sound, advances the first dial, and flashes orange before
/// fading to red.
/// </summary>
public class ST12btnPush01 : TapBehaviour {

	public override void TapDown(ref RaycastHit hit){
		TouchHandler.RRTap = 1;
	}
	
	public override void TapUp(ref RaycastHit hit){
		// RRTap is shared through TouchHandler; TapDown sets it so this release counts as a tap.
		if(TouchHandler.RRTap == 1){
			GameObject.Find ("SoundManegers").SendMessage ("SE_switch01");
			GameObject.Find ("Lights").SendMessage ("btn01sadou");  
			//色変え
			renderer.material.color = new Color(1,0.2f,0,1);
			iTween.ColorTo(gameObject, Color.red, 0.1f);
		}
	}
}
