/*
 * After a press and release here, it picks up the second item if that item is untaken and the
 * first item is at state 2. It stores "Item02" as 1, shows the item sprite in slot two, plays a
 * sound, removes the scene pickup, and plays the slot's scale and fade tweens.
 */
using UnityEngine;

public class ST03itemget : TapBehaviour {

	public override void TapDown(ref RaycastHit hit)
	{
		TouchHandler.RRTap = 1;
	}
	
	
	public override void TapUp(ref RaycastHit hit)
	{
		
		if (TouchHandler.RRTap == 1) {

			int getIttItem02 = PlayerPrefs.GetInt ("Item02");
			int getIttItem01 = PlayerPrefs.GetInt ("Item01");
			// Both checks must pass. Once "Item02" is 1, later taps do nothing.
			if ( getIttItem02 == 0 && getIttItem01 == 2 ){
				PlayerPrefs.SetInt ("Item02" , 1 ) ;
				
				UISprite ItemSprites02 = GameObject.Find ("Itembtn02").GetComponent<UISprite> (); 
				ItemSprites02.spriteName = "item01";
				GameObject.Find("SoundManegers").SendMessage("SE_itemget") ;
				GameObject Go00 = GameObject.Find ("GameObjectItemgets"); 
				Destroy(Go00) ;
				
				TweenScale tya = GameObject.Find ("Itembtn02x").GetComponent<TweenScale> () ;
				tya.enabled = true ;
				tya.PlayForward();
				
				TweenAlpha tyb = GameObject.Find ("Itembtn02x").GetComponent<TweenAlpha> () ;
				tyb.enabled = true ;
				tyb.PlayForward();
			}
		}
	}

}
