/*
 * Taps depend on PlayerPrefs Item04. At 2 a tap plays SE_fultu, sets icepick to local y 0.83,
 * stores 3, swaps the Itembtn04 sprite and destroys CylinderMOVE. At 3 every tap sends SSwitch01
 * to Lights. Any other value does nothing.
 */
using UnityEngine;

public class ST19Icepick:TapBehaviour {

	public override void TapDown( ref RaycastHit hit ){
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp( ref RaycastHit hit ){
		if(TouchHandler.RRTap==1)
		{
			int itemhen = PlayerPrefs.GetInt("Item04");
			
			if(itemhen==2){
				GameObject.Find("SoundManegers").SendMessage("SE_fultu");
				
				GameObject icepick = GameObject.Find ("icepick");
				
				icepick.transform.localPosition = new Vector3( 0.0f, 0.83f, 0);
				
				PlayerPrefs.SetInt("Item04",3);
				

				UISprite itemBtn04 = GameObject.Find("Itembtn04").GetComponent<UISprite>();
				itemBtn04.spriteName = "item05sumi";
				
				GameObject thornObj = GameObject.Find("CylinderMOVE");
				Destroy( thornObj);
				
				
			}else if(itemhen==3){
				GameObject.Find("Lights").SendMessage("SSwitch01");
			}
			
			
		}
	}
    
}
