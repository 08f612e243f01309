using UnityEngine;

/// <summary>
/// A tap opens a door once: it plays a click, swings the door to y 110, and spawns a block prefab
/// at (3, 1.5, 0).
/// </summary>
public class ST13DoorOpen : TapBehaviour {
	//One time Switch
	private int dooropenhen01;
	
	public override void TapDown(ref RaycastHit hit){
		TouchHandler.RRTap = 1;
	}
	
	public override void TapUp(ref RaycastHit hit){
		// The latch stops repeated taps from spawning more blocks.
		if(TouchHandler.RRTap == 1 && dooropenhen01 == 0){
			dooropenhen01 = 1;
			GameObject.Find ("SoundManegers").SendMessage ("SE_kacya");
			GameObject dor = GameObject.Find ("doorrotete");
			iTween.RotateTo (dor, iTween.Hash ("y", 110, "time", 0.5f));
			GameObject blk1 = (GameObject)Resources.Load("Block0004");
			Instantiate(blk1, new Vector3(3,1.5f,0), Quaternion.identity);
		}
	}
}
