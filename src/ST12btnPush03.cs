using UnityEngine;

/// <summary>
/// Tapping this button plays a switch sound, advances the third dial, and flashes light blue before
/// fading to blue.
/// </summary>
public class ST12btnPush03 : TapBehaviour {
	
	public override void TapDown(ref RaycastHit hit){
		TouchHandler.RRTap = 1;
	}
	
	public override void TapUp(ref RaycastHit hit){
		if(TouchHandler.RRTap == 1){
			GameObject.Find ("SoundManegers").SendMessage ("SE_switch01");
			GameObject.Find ("Lights").SendMessage ("btn03sadou");
			//色変え
			renderer.material.color = new Color(0,0.2f,1,1);
			iTween.ColorTo(gameObject, Color.blue, 0.1f);
		}
	}
}
