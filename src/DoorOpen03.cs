/*
 * After a press and release on this object, it opens the door with the second item, or plays a
 * different sound when that item is not in the needed state.
 */
using UnityEngine;

public class DoorOpen03 : TapBehaviour {

	public override void TapDown(ref RaycastHit hit)
	{
		TouchHandler.RRTap = 1;
	}
	
	
	public override void TapUp(ref RaycastHit hit)
	{
		
		if (TouchHandler.RRTap == 1) {
			
			int getItem02 = PlayerPrefs.GetInt ("Item02");
			// The item must be at state 2, and this tap sets it to 3. Later taps therefore play
			// the locked sound, and the door swing and cube removal happen only once.
			if (getItem02 == 2) {

				PlayerPrefs.SetInt ("Item02" , 3 ) ;
				UISprite ItemSprites02 = GameObject.Find ("Itembtn02").GetComponent<UISprite> (); 
				ItemSprites02.spriteName = "item01sumi";
				GameObject.Find("SoundManegers").SendMessage("SE_kacya") ;
				
				GameObject go01 = GameObject.Find ("doorrotete"); 
				iTween.RotateTo (go01, iTween.Hash ("y", 110, "time", 0.5f));
				
				GameObject cube = GameObject.Find ("CubeBlockar"); 
				Destroy (cube);
			} else {
				GameObject.Find("SoundManegers").SendMessage("SE_doorakanai") ;
			}
		}
	}

}
