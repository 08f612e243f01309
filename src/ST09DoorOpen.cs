/*
 * The first tap release with RRTap at 1 clicks, turns doorrotete to y 110 over half a second and
 * spawns Block0010 at the origin.
 */
using UnityEngine;

public class ST09DoorOpen : TapBehaviour {
	
	private int dooropenhen01;
	
	
	
	//タッチしたとき
	public override void TapDown( ref RaycastHit hit ){
		TouchHandler.RRTap = 1;
	}
	public override void TapUp( ref RaycastHit hit ){
		if(TouchHandler.RRTap == 1){
			// Set to 1 below, so this runs only once.
			if(dooropenhen01 == 0)
			{
				dooropenhen01 = 1;
				//音源
				GameObject.Find("SoundManegers").SendMessage("SE_kacya");	
				//スイッチが回転
				GameObject doorOBJ  = GameObject.Find("doorrotete");
				iTween.RotateTo(doorOBJ,iTween.Hash("y",110,"time",0.5f));
				//入口が生成
				GameObject Stones1 = (GameObject)Resources.Load("Block0010");
				Instantiate( Stones1,new Vector3( 0,0,0 ), Quaternion.identity );
			}
		}
	}
}
