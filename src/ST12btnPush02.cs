using UnityEngine;

/// <summary>
/// Tapping this button plays a switch sound, advances the second dial, and flashes orange before
/// fading to red.
/// </summary>
public class ST12btnPush02 : TapBehaviour {

	public override void TapDown(ref RaycastHit hit){
		TouchHandler.RRTap = 1;
	}
	
	public override void TapUp(ref RaycastHit hit){
		if(TouchHandler.RRTap == 1){
			GameObject.Find ("SoundManegers").SendMessage ("SE_switch01");
			// The message name selects which counter ST12base advances.
			GameObject.Find ("Lights").SendMessage ("btn02sadou");  
			//色変え
			renderer.material.color = new Color(1,0.2f,0,1);
			iTween.ColorTo(gameObject, Color.red, 0.1f);
		}
	}
}
