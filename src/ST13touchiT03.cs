/*
 * A one-shot tappable: the first completed tap plays a sound, tilts GameObjectK03 to a fixed
 * rotation and, 1.18 s later, plays a second sound.
 */
using UnityEngine;

public class ST13touchiT03 : TapBehaviour {
	private bool ichijihen;
	
	public override void TapDown(ref RaycastHit hit)
	{
		TouchHandler.RRTap = 1;
	}
	
	public override void TapUp(ref RaycastHit hit)
	{
		if (TouchHandler.RRTap == 1 && ichijihen == false) {
			GameObject.Find("SoundManegers").SendMessage("SE_kokon");
			
			// Never reset, so every later tap is ignored.
			ichijihen = true;
			
			GameObject.Find("GameObjectK03").transform.rotation  = Quaternion.Euler(-20, 0, -5);
			
			Invoke("Timechien",1.18f);
		}
	}
	void Timechien(){
		GameObject.Find("SoundManegers").SendMessage("SE_gori");
	}
}
