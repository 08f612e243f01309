/*
 * Plays a sound, swings the doorrotete object to a y angle of 110 over 0.5 s and spawns the
 * Block0002 prefab at the origin, on the first qualifying tap release only.
 */
using UnityEngine;

public class ST02DoorOpen : TapBehaviour {

	int dooropenhen01;


	public override void TapDown (ref RaycastHit hit) {
		TouchHandler.RRTap=1 ;
	}
	public override void TapUp (ref RaycastHit hit) {
		if(TouchHandler.RRTap==1 && dooropenhen01==0){
			dooropenhen01=1;
			GameObject.Find("SoundManegers").SendMessage("SE_kacya");             
			GameObject Gobj = GameObject.Find("doorrotete");
			iTween.RotateTo(Gobj,iTween.Hash("y",110,"time",0.5f));
			GameObject go2 = (GameObject)Resources.Load("Block0002");
			Instantiate(go2, new Vector3(0,0,0), Quaternion.identity);
		}
	}

}
