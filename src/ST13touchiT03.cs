using UnityEngine;

/// <summary>
/// One-shot tilt of GameObjectK03, with the delayed sound after 1.18 s.
/// </summary>
public class ST13touchiT03 : TapBehaviour {
	private bool ichijihen;
	
	public override void TapDown(ref RaycastHit hit)
	{
		TouchHandler.RRTap = 1;
	}
	
	public override void TapUp(ref RaycastHit hit)
	{
		if (TouchHandler.RRTap == 1 && ichijihen == false) {
			GameObject a;
			a = GameObject.Find("SoundManegers");
			a.SendMessage("SE_kokon");
			
			// Latched for good, so a second tap never repeats the tilt or the sounds.
			ichijihen = true;
			
			a = GameObject.Find("GameObjectK03");
			a.transform.rotation  = Quaternion.Euler(-20, 0, -5);
			
			// The delay differs per object (3, 0.9 and 1.18 s); only the string has to match
			// Timechien.
			Invoke("Timechien",1.18f);
		}
	}
	void Timechien(){
		GameObject a;
		a = GameObject.Find("SoundManegers");
		a.SendMessage("SE_gori");
	}
}
