/*
 * On a tap release with RRTap at 1, this object is blown up only when Item04 equals 2: a sound
 * plays, Explosion9 is spawned at its position and the object destroys itself. Any other value
 * only plays a ball sound.
 */
using UnityEngine;

public class ST09tamahakai : TapBehaviour {
	//タッチしたとき
	public override void TapDown( ref RaycastHit hit ){
		TouchHandler.RRTap = 1;
	}
	public override void TapUp( ref RaycastHit hit ){
		if(TouchHandler.RRTap == 1){
			//アイテムの確認
			int item04 = PlayerPrefs.GetInt("Item04"); 
			
			//もっていると
			if(item04== 2){
				//音源
				GameObject.Find("SoundManegers").SendMessage("SE_machinegun");
				GameObject Snow1x1 = (GameObject)Resources.Load("Explosion9");
				Instantiate( Snow1x1,new Vector3( transform.position.x,transform.position.y,transform.position.z ), Quaternion.identity );
				Destroy(gameObject);
			}else
			{	
				//音源
				GameObject.Find("SoundManegers").SendMessage("SE_ball");
			}
			
		}
	}
}
