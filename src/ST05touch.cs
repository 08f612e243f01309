/*
 * Tap handlers for the Item03 progression. TapDown stores 1 in TouchHandler.RRTap, and TapUp acts
 * only if that value is still 1. Each item-get class reacts to one saved value of PlayerPrefs
 * "Item03" and moves it one step: 0 to 1, 2 to 3, or 4 to 5. On that step it swaps the Itembtn03
 * sprite, plays SE_itemget and starts the tweens on Itembtn03x, Itembtn03xx or Itembtn03xxx. At
 * value 6, ST05itemget02 and ST05motashi instead each spawn a torch prefab once.
 */
using UnityEngine;

public class ST05itemget01 : TapBehaviour {
	
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			// GetInt returns 0 when the key has never been saved, so a fresh save matches the
			// first branch below.
			int itemky=PlayerPrefs.GetInt("Item03");
			
			if(itemky==0)
			{
				// Writing 1 first means a second tap finds a value other than 0 and does nothing,
				// so this pickup runs once.
				PlayerPrefs.SetInt("Item03",1);
				
				UISprite itemim1 = GameObject.Find("Itembtn03").GetComponent<UISprite>();
				itemim1.spriteName = "item02";
				
				GameObject.Find("SoundManegers").SendMessage("SE_itemget");
				
				GameObject SIai1= GameObject.Find("GameObjectItem");
				GameObject.Destroy(SIai1);
				
				GameObject SIai1x= GameObject.Find("itemgets");
				GameObject.Destroy(SIai1x);

				// Both tweens on Itembtn03x are switched on and played forward together, so the
				// scale and alpha changes run side by side.
				TweenScale itet1 = GameObject.Find("Itembtn03x").GetComponent<TweenScale>();
				itet1.enabled = true;
				itet1.PlayForward();
				
				TweenAlpha ittw1 = GameObject.Find("Itembtn03x").GetComponent<TweenAlpha>();
				ittw1.enabled = true;
				ittw1.PlayForward();
			}
		}
		
	}
}

public class ST05itemget02 : TapBehaviour {
	/// <summary>
	/// Set once the torch has been spawned, so later taps at Item03 value 6 on this same instance
	/// do not spawn it again.
	/// </summary>
	bool hihen1;
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			int itemky=PlayerPrefs.GetInt("Item03");
			
			if(itemky==2)
			{
				PlayerPrefs.SetInt("Item03",3);
				
				UISprite itemim1 = GameObject.Find("Itembtn03").GetComponent<UISprite>();
				itemim1.spriteName = "item03";
				
				GameObject.Find("SoundManegers").SendMessage("SE_itemget");
				
				TweenScale itet1 = GameObject.Find("Itembtn03xx").GetComponent<TweenScale>();
				itet1.enabled = true;
				itet1.PlayForward();
				
				TweenAlpha ittw1 = GameObject.Find("Itembtn03xx").GetComponent<TweenAlpha>();
				ittw1.enabled = true;
				ittw1.PlayForward();
			}
			
			if(itemky==6)
			{
				if(hihen1==false)
				{
					hihen1=true;
					
					GameObject.Find("SoundManegers").SendMessage("SE_fire");
					
					GameObject dpp2 = (GameObject)Resources.Load("SimpleTorch001");
					Instantiate(dpp2, new Vector3(0,0,0), Quaternion.identity);
				}
				
			}
			
		}
	}
}

public class ST05itemget03 : TapBehaviour {
	
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			int itemky=PlayerPrefs.GetInt("Item03");
			if(itemky==4)
			{
				PlayerPrefs.SetInt("Item03",5);
				
				UISprite itemim1 = GameObject.Find("Itembtn03").GetComponent<UISprite>();
				itemim1.spriteName = "item04";
				
				GameObject.Find("SoundManegers").SendMessage("SE_itemget");

				GameObject SIai1x= GameObject.Find("honoo");
				GameObject.Destroy(SIai1x);
				
				TweenScale itet1 = GameObject.Find("Itembtn03xxx").GetComponent<TweenScale>();
				itet1.enabled = true;
				itet1.PlayForward();
				
				TweenAlpha ittw1 = GameObject.Find("Itembtn03xxx").GetComponent<TweenAlpha>();
				ittw1.enabled = true;
				ittw1.PlayForward();
			}
		}
		
	}
}


public class ST05motashi : TapBehaviour {
	bool hihen2;
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			int itemky=PlayerPrefs.GetInt("Item03");
			
			if(itemky==6)
			{
				if(hihen2==false)
				{
					hihen2=true;
					
					GameObject.Find("SoundManegers").SendMessage("SE_fire");
					
					GameObject dpp2 = (GameObject)Resources.Load("SimpleTorch002");
					Instantiate(dpp2, new Vector3(0,0,0), Quaternion.identity);
					
					iTween.FadeTo(GameObject.Find("kusakusa"), iTween.Hash("alpha", 0, "time", 1.0f, "easetype", iTween.EaseType.linear));
					// keshi runs 0.7 seconds in, while the one-second fade of kusakusa is still
					// under way.
					Invoke("keshi",0.7f);
				}
				
			}
		}
		
	}
	void keshi()
	{
		GameObject SIai1x= GameObject.Find("moyashuze");
		GameObject.Destroy(SIai1x);
	}
}
