/*
 * One-shot release. Plays SE_kokon, moves TobiraDOKE 0.3 along world x, and sets its rotation to
 * exactly -30° about z.
 */
using UnityEngine;

public class ST17Opener05 : TapBehaviour {

	/// <summary>
	/// Latch that keeps the relative x shift from stacking on repeated taps.
	/// </summary>
	private int tphenz;

	override public void TapDown (ref RaycastHit hit) {
		TouchHandler.RRTap = 1;
		}

	override public void TapUp (ref RaycastHit hit) {
		if ( TouchHandler.RRTap == 1 && tphenz == 0 ){
			tphenz = 1;
			GameObject.Find("SoundManegers").SendMessage("SE_kokon");
			GameObject Objectdooropen = GameObject.Find("TobiraDOKE");
			Objectdooropen.transform.position += new Vector3(0.3f, 0, -0);
			Objectdooropen.transform.rotation = Quaternion.Euler(0f,0f,-30f);
  		}
	}
}
