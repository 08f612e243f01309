/*
 * Item pickup. A release while TouchHandler.RRTap is 1 and Item08 is 0 sets Item08 to 1, shows
 * item08 on Itembtn02, and plays SE_itemget. It also destroys the object named splay and plays the
 * scale and alpha tweens on Itembtn02x.
 */
using UnityEngine;

public class ST17itemget : TapBehaviour {


	override public void TapDown (ref RaycastHit hit) {
		TouchHandler.RRTap = 1;
	}

	override public void TapUp (ref RaycastHit hit) {
		if ( TouchHandler.RRTap == 1 ){
			int ObjItem08 = PlayerPrefs.GetInt("Item08");
			// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save qualifies. With 1
			// stored, later taps skip this block.
			if ( ObjItem08 == 0 ){
				PlayerPrefs.SetInt("Item08", 1);
				UISprite ItembtnSprite8 = GameObject.Find("Itembtn02").GetComponent<UISprite>();
				ItembtnSprite8.spriteName = "item08";
				GameObject.Find("SoundManegers").SendMessage("SE_itemget");
				
				GameObject DestObjSE = GameObject.Find("splay");
				Destroy(DestObjSE);
				
				TweenScale TSitem = GameObject.Find("Itembtn02x").GetComponent<TweenScale>();
				TSitem.enabled = true;	
				TSitem.PlayForward();
				
				TweenAlpha TAitem = GameObject.Find("Itembtn02x").GetComponent<TweenAlpha>();
				TAitem.enabled = true;	
				TAitem.PlayForward();
				}
			}

  		}
}
