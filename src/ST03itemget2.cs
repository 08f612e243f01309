/*
 * After a press and release here, it picks up the first item while "Item01" is still 0. It sets
 * the item to 1 and shows the item06 sprite in slot one. It then plays a sound, destroys both
 * scene objects for the pickup, and plays the slot's scale and fade tweens plus a fade on
 * SpriteInfo.
 */
using UnityEngine;

public class ST03itemget2 : TapBehaviour {
	
	public override void TapDown(ref RaycastHit hit)
	{
		TouchHandler.RRTap = 1;
	}
	
	
	public override void TapUp(ref RaycastHit hit)
	{
		
		if (TouchHandler.RRTap == 1) {
			
			int getIttItem01 = PlayerPrefs.GetInt ("Item01");
			// The value is set to 1 before anything else, so repeat taps fail this check and skip
			// all the destroys and tweens.
			if ( getIttItem01 == 0 ){
				PlayerPrefs.SetInt ("Item01" , 1 ) ;
				
				UISprite ItemSprites01 = GameObject.Find ("Itembtn01").GetComponent<UISprite> (); 
				ItemSprites01.spriteName = "item06";
				GameObject.Find("SoundManegers").SendMessage("SE_itemget") ;
				GameObject Go00 = GameObject.Find("ItemgetTG01");  
				Destroy(Go00) ;

				GameObject Go01 = GameObject.Find ("item_tamo"); 
				Destroy(Go01) ;
				
				TweenScale tya = GameObject.Find ("Itembtn01x").GetComponent<TweenScale> () ;
				tya.enabled = true ;
				tya.PlayForward();
				
				TweenAlpha tyb = GameObject.Find ("Itembtn01x").GetComponent<TweenAlpha> () ;
				tyb.enabled = true ;
				tyb.PlayForward();
				
				TweenAlpha tyb01 = GameObject.Find ("SpriteInfo").GetComponent<TweenAlpha> () ;
				tyb01.enabled = true ;
				tyb01.PlayForward();
			}
		}
	}
}
