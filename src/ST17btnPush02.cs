/*
 * Colour-switch button 2. A tap release while TouchHandler.RRTap is 1 plays SE_switch01 and sends
 * colorbtn02 to the object named Lights. ST17base's colorbtn02 advances a 1–6 counter and sends
 * ChangeT01 to ChangeT06 to SphereBTYN02. Each ChangeT swaps this renderer's main texture.
 */
using UnityEngine;

public class ST17btnPush02 : TapBehaviour {
	//テクスチャをインスペクタから入れて
	public Texture St05Texture01;
	public Texture St05Texture02;
	public Texture St05Texture03;
	public Texture St05Texture04;
	public Texture St05Texture05;
	public Texture St05Texture06;

	
/// <summary>
/// Only marks the press; the work waits for TapUp.
/// </summary>
override public void TapDown (ref RaycastHit hit) {
		TouchHandler.RRTap = 1;
	}

	override public void TapUp (ref RaycastHit hit) {
		if ( TouchHandler.RRTap == 1 ){
			GameObject.Find("SoundManegers").SendMessage("SE_switch01");
			GameObject.Find("Lights").SendMessage("colorbtn02");

		}
	}

	void ChangeT01 () {
		// Texture n pairs with counter value n; the puzzle's solved value for this button is 3.
		renderer.material.mainTexture = St05Texture01;
		}
	void ChangeT02 () {
		renderer.material.mainTexture = St05Texture02;
		}
	void ChangeT03 () {
		renderer.material.mainTexture = St05Texture03;
		}
	void ChangeT04 () {
		renderer.material.mainTexture = St05Texture04;
		}
	void ChangeT05 () {
		renderer.material.mainTexture = St05Texture05;
		}
	void ChangeT06 () {
		renderer.material.mainTexture = St05Texture06;
		}
}
