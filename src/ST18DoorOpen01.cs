/*
 * One-shot door. The first tap release while TouchHandler.RRTap is 1 plays SE_kacya and swings
 * doorrotete2 to y = -70° over 0.5 s.
 */
using UnityEngine;

public class ST18DoorOpen01 : TapBehaviour {

	/// <summary>
	/// Latch: 0 until the first accepted release, then 1, so the swing never repeats.
	/// </summary>
	private int dooropenhen01;


	override public void TapDown (ref RaycastHit hit) {
		TouchHandler.RRTap = 1;
		}

	override public void TapUp (ref RaycastHit hit) {
		if ( TouchHandler.RRTap == 1 && dooropenhen01 == 0 ){
			dooropenhen01 = 1;
			GameObject.Find("SoundManegers").SendMessage("SE_kacya");
			GameObject Objectdooropen = GameObject.Find("doorrotete2");
			iTween.RotateTo(Objectdooropen, iTween.Hash("y", -70,"time",0.5f));
  		}
	}
}
