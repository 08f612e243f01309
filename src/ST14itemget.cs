using UnityEngine;

/// <summary>
/// Picks up Item07 only while its state is 0, moving it to state 1.
/// </summary>
public class ST14itemget : TapBehaviour {
		
		public override void TapDown(ref RaycastHit hit)
		{
			TouchHandler.RRTap = 1;
		}
		
		public override void TapUp(ref RaycastHit hit)
		{
			if (TouchHandler.RRTap == 1) {
			
			int a = PlayerPrefs.GetInt("Item07");
			if(a==0){
				PlayerPrefs.SetInt("Item07", 1);
				UISprite sprite = GameObject.Find("Itembtn05").GetComponent<UISprite>() as UISprite; 
				sprite.spriteName = "item07"; 
					
				GameObject a2 = GameObject.Find("SoundManegers");
				a2.SendMessage("SE_itemget");
				GameObject a3 = GameObject.Find("item_omori");
				// Drops the world object to y=-10 to hide it rather than destroy it.
				a3.transform.localPosition = new Vector3(0, -10, 0);
				
				// Plays the slot's scale and alpha tweens forward to highlight the new item.
				var nextObj = GameObject.Find("Itembtn05x").GetComponent<TweenScale>();
				nextObj.enabled = true;
				nextObj.PlayForward();
				
				var nextObj2 = GameObject.Find("Itembtn05x").GetComponent<TweenAlpha>();
				nextObj2.enabled = true;
				nextObj2.PlayForward();
				
			}}
		}
}
