/*
 * When saved Item09 is 2, a tap plays the scissors sound and lowers CylinderR01 to local y -1 over
 * four seconds. It raises SLkabe01 and SLkabe02 to local y 3.2, sets Item09 to 3, changes the
 * button sprite and destroys Cubezz.
 */
using UnityEngine;

public class ST20ropecut : TapBehaviour{
	
	public override void TapDown( ref RaycastHit  hit  ){
		TouchHandler.RRTap = 1;	
	}
	
	
	public override void TapUp( ref RaycastHit  hit  ){
		
		if(TouchHandler.RRTap == 1){
			
			int indata = PlayerPrefs.GetInt("Item09");
		  if(indata == 2){
        GameObject.Find("SoundManegers").SendMessage("SE_scissors");
				GameObject cy01 = GameObject.Find("CylinderR01");
				iTween.MoveTo(cy01,iTween.Hash("y", -1.0f,"islocal",true,"time",4.0f));
				
				GameObject  slkabe01 = GameObject.Find("SLkabe01");
				iTween.MoveTo(slkabe01,iTween.Hash("y", 3.2f,"islocal",true,"time",0.8f));
				GameObject  slkabe02 = GameObject.Find("SLkabe02");
				iTween.MoveTo(slkabe02,iTween.Hash("y", 3.2f,"islocal",true,"time",0.8f));
				// Moving Item09 to 3 keeps this branch from running again on later taps.
				PlayerPrefs.SetInt("Item09",3);
		    UISprite img =  GameObject.Find("Itembtn05").GetComponent<UISprite>();
		  	img.spriteName = "item09sumi";
				GameObject cubers = GameObject.Find("Cubezz");
				Destroy(cubers);	
				// The second sound follows 0.1 seconds later through Invoke, which finds Timechien
				// by name.
				Invoke("Timechien",0.1f);	
		  }
		}
	}
	private void Timechien(){
		GameObject.Find("SoundManegers").SendMessage("SE_shaa");
	}
}
