/*
 * Picks up the item stored as Item07. On a tap while Item07 is 0, it sets the value to 1, shows
 * the item07 sprite on Itembtn05, plays a sound, moves item_omori to y = -10 out of the play area,
 * and plays the scale and alpha tweens on Itembtn05x.
 */
using UnityEngine;

public class ST14itemget : TapBehaviour {
		
		public override void TapDown(ref RaycastHit hit)
		{
			TouchHandler.RRTap = 1;
		}
		
		public override void TapUp(ref RaycastHit hit)
		{
			if (TouchHandler.RRTap == 1) {
			
			int item07 = PlayerPrefs.GetInt("Item07");
			// Only the 0 state is handled, so repeat taps after pickup do nothing.
			if(item07==0){
				PlayerPrefs.SetInt("Item07", 1);
				UISprite sprite = GameObject.Find("Itembtn05").GetComponent<UISprite>(); 
				sprite.spriteName = "item07"; 
					
				GameObject.Find("SoundManegers").SendMessage("SE_itemget");
				GameObject.Find("item_omori").transform.localPosition = new Vector3(0, -10, 0);
				
				// Both tweens are enabled before PlayForward so that they run together on
				// Itembtn05x.
				var nextObj = GameObject.Find("Itembtn05x").GetComponent<TweenScale>();
				nextObj.enabled = true;
				nextObj.PlayForward();
				
				var nextObj2 = GameObject.Find("Itembtn05x").GetComponent<TweenAlpha>();
				nextObj2.enabled = true;
				nextObj2.PlayForward();
				
			}}
		}
}
