/*
 * Picks up the stage-nine item on a tap release when the shared RRTap flag is 1 and Item04 is
 * still 0. It records Item04 as 1, swaps the Itembtn04 sprite, plays a sound and sends getFlag to
 * Lights. It then removes the icepick object and plays the Itembtn04x scale and alpha tweens.
 */
using UnityEngine;

public class ST09itemget : TapBehaviour {
	
	//タッチしたとき
	public override void TapDown( ref RaycastHit hit ){
		TouchHandler.RRTap = 1;
	}
	public override void TapUp( ref RaycastHit hit ){
		if(TouchHandler.RRTap == 1){
			
			// GetInt gives 0 for a missing key, so an unset pref counts as not yet taken; a second
			// tap finds 1 and does nothing.
			int item04 = PlayerPrefs.GetInt("Item04"); 
			//デフォルトの値　０
			if(item04 == 0){
				//変数保存
				PlayerPrefs.SetInt("Item04",01);
				//画像の入れ替え
				UISprite SupuraiItem = GameObject.Find("Itembtn04").GetComponent<UISprite> ();
				SupuraiItem.spriteName = "item05" ;
				
				//音源
				GameObject.Find("SoundManegers").SendMessage("SE_itemget");
				//シグナル点灯開始
				GameObject.Find("Lights").SendMessage("getFlag");
					
				//このオブジェクトを削除
				GameObject Killobject = GameObject.Find("icepick");
				Destroy(Killobject);
					
					
					//アイテムボタンを触ったときのスプライトを出す
				TweenScale tscale11 = GameObject.Find("Itembtn04x").GetComponent<TweenScale>();
				tscale11.enabled = true ;
				tscale11.PlayForward() ;
				TweenAlpha tpa11 = GameObject.Find("Itembtn04x").GetComponent<TweenAlpha>();
				tpa11.enabled = true ;
				tpa11.PlayForward() ;
			}
		}
	}
}
