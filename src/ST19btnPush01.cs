/*
 * A tap plays SE_switch01 and sends colorbtn01 to Lights. ChangeT01 and ChangeT02, the messages
 * ST19base sends to the SphereBTYN objects, set the material texture to St19Texture01 or
 * St19Texture02.
 */
using UnityEngine;

public class ST19btnPush01:TapBehaviour {

	public Texture St19Texture01, St19Texture02;
	
	public override void TapDown( ref RaycastHit hit ){
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp( ref RaycastHit hit ){
		
		if(TouchHandler.RRTap==1)
		{
			GameObject.Find("SoundManegers").SendMessage("SE_switch01");
			
			GameObject.Find("Lights").SendMessage("colorbtn01");
		
		}
	}
	
	 void ChangeT01() {
      renderer.material.mainTexture = St19Texture01;
   }
   void ChangeT02() {
      renderer.material.mainTexture = St19Texture02;
   }
    
}
