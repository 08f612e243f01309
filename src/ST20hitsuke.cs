/*
 * When saved Item03 is 6, a tap here changes the item button sprite and plays the fire sound. It
 * spawns the SimpleTorch001 prefab at (2.4, 0, 2.4) and fades QuadHINT to full alpha over four
 * seconds.
 */
using UnityEngine;

public class ST20hitsuke : TapBehaviour{
	
	public override void TapDown( ref RaycastHit  hit  ){
		TouchHandler.RRTap = 1;	
	}
	
	public override void TapUp( ref RaycastHit  hit  ){
		if(TouchHandler.RRTap == 1){
			int item03 = PlayerPrefs.GetInt("Item03");
			if(item03 == 6){
	      UISprite img =  GameObject.Find("Itembtn03").GetComponent<UISprite>();
		  	img.spriteName = "item04sumi";
				// Moving Item03 from 6 to 7 makes the check above fail later, so one torch spawns.
				PlayerPrefs.SetInt("Item03",7);
				GameObject.Find("SoundManegers").SendMessage("SE_fire");
				GameObject hortch_01 = (GameObject)Resources.Load("SimpleTorch001");
				GameObject.Instantiate(hortch_01,new Vector3(2.4f, 0.0f, 2.4f ),Quaternion.identity);
        iTween.FadeTo (GameObject.Find("QuadHINT"),  iTween.Hash("alpha",1,"time",4f));
			}
		}
	}
}
