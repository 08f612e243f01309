/*
 * Opens stage eleven once. The first tap release with RRTap at 1 plays a click, turns doorrotete
 * to y 110 over half a second and destroys six blocking objects found by name.
 */
using UnityEngine;

public class ST11DoorOpen : TapBehaviour {
	
	private int dooropenhen01;
	
	
	
	//タッチしたとき
	public override void TapDown( ref RaycastHit hit ){
		TouchHandler.RRTap = 1;
	}
	public override void TapUp( ref RaycastHit hit ){
		if(TouchHandler.RRTap == 1){
			// dooropenhen01 starts at 0 and is set to 1 here, so every later tap does nothing.
			if(dooropenhen01 == 0)
			{
				dooropenhen01 = 1;
				//音源
				GameObject.Find("SoundManegers").SendMessage("SE_kacya");	
				//スイッチが回転
				GameObject doorOBJ  = GameObject.Find("doorrotete");
				iTween.RotateTo(doorOBJ,iTween.Hash("y",110,"time",0.5f));
				

				//クリアー
				GameObject Cubess001 = GameObject.Find("Cubess001");
				GameObject Cubess002 = GameObject.Find("Cubess002");
				GameObject Cubess003 = GameObject.Find("Cubess003");
				GameObject Cubess004 = GameObject.Find("Cubess004");
				GameObject Cubesaku01 = GameObject.Find("Cubesaku01");
				GameObject Cubesaku02 = GameObject.Find("Cubesaku02");
				//削除
				Destroy(Cubess001);
				Destroy(Cubess002);
				Destroy(Cubess003);
				Destroy(Cubess004);
				Destroy(Cubesaku01);
				Destroy(Cubesaku02);
				
			}
		}
	}
}
