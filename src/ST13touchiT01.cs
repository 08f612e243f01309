/*
 * A one-shot tappable: the first completed tap plays a sound, tilts GameObjectK01 to a fixed
 * rotation and, 3 s later, plays a second sound.
 */
using UnityEngine;

public class ST13touchiT01 : TapBehaviour {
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
			
			GameObject.Find("GameObjectK01").transform.rotation  = Quaternion.Euler(3, 0, -5);

			Invoke("Timechien",3f);
		}
	}
	void Timechien(){
		GameObject.Find("SoundManegers").SendMessage("SE_gori");
	}
}
