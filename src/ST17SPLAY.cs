/*
 * Uses item 8 here. Only when the saved Item08 is 2 does a release set it to 3, show item08sumi on
 * Itembtn02, play SE_spray, and send Spflag to Lights. It then fades Cubekabee to full alpha over
 * 2 s.
 */
using UnityEngine;

public class ST17SPLAY : TapBehaviour {

	
override public void TapDown (ref RaycastHit hit) {
		TouchHandler.RRTap = 1;
		}

	override public void TapUp (ref RaycastHit hit) {
		if ( TouchHandler.RRTap == 1 ){
			int ObjItem08 = PlayerPrefs.GetInt("Item08");
			// Any other value, including 1 from ST17itemget, skips the whole block.
			if ( ObjItem08 == 2 ){
				PlayerPrefs.SetInt("Item08", 3);
				UISprite ItembtnSprite8 = GameObject.Find("Itembtn02").GetComponent<UISprite>();
				ItembtnSprite8.spriteName = "item08sumi";
				GameObject.Find("SoundManegers").SendMessage("SE_spray");
				GameObject.Find("Lights").SendMessage("Spflag");
  				GameObject fadekabee = GameObject.Find("Cubekabee");
				iTween.FadeTo(fadekabee, iTween.Hash("alpha", 1f,"time",2f));
				}
			}
  		}
}
