/*
 * A one-shot tappable: the first completed tap plays a sound, tilts GameObjectK02 to a fixed
 * rotation and, 0.9 s later, plays a second sound.
 */
using UnityEngine;

public class ST13touchiT02 : TapBehaviour {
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
			
			GameObject.Find("GameObjectK02").transform.rotation  = Quaternion.Euler(-20, 0, 10);
			
			Invoke("Timechien",0.9f);
		}
	}
	void Timechien(){
		GameObject.Find("SoundManegers").SendMessage("SE_gori");
	}
}
