using UnityEngine;

/// <summary>
/// One-shot tilt of GameObjectK02, with the delayed sound after 0.9 s.
/// </summary>
public class ST13touchiT02 : TapBehaviour {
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
			
			// Latched for good, so later taps do nothing.
			ichijihen = true;
			
			a = GameObject.Find("GameObjectK02");
			a.transform.rotation  = Quaternion.Euler(-20, 0, 10);
			
			// Delay of 0.9 s between the knock and the scrape; the name must match Timechien.
			Invoke("Timechien",0.9f);
		}
	}
	void Timechien(){
		GameObject a;
		a = GameObject.Find("SoundManegers");
		a.SendMessage("SE_gori");
	}
}
