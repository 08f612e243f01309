/*
 * A tap opens a door once: it plays a click, swings the door to y 110, and spawns a block prefab
 * loaded from Resources at the origin.
 */
using UnityEngine;

public class ST12DoorOpen : TapBehaviour {
	//One time Switch
	private int dooropenhen01;
	
	public override void TapDown(ref RaycastHit hit){
		TouchHandler.RRTap = 1;
	}
	
	public override void TapUp(ref RaycastHit hit){
		// dooropenhen01 latches after the first tap, so later taps do nothing.
		if(TouchHandler.RRTap == 1 && dooropenhen01 == 0){
			dooropenhen01 = 1;
			GameObject.Find ("SoundManegers").SendMessage ("SE_kacya");
			GameObject dor = GameObject.Find ("doorrotete");
			iTween.RotateTo (dor, iTween.Hash ("y", 110, "time", 0.5f));
			GameObject blk1 = (GameObject)Resources.Load("Block0011");
			Instantiate(blk1, new Vector3(0,0,0), Quaternion.identity);
		}
	}
}
