/*
 * Opens the door like a single tap, and also spawns the Block0003 prefab from Resources at the
 * world origin.
 */
using UnityEngine;

public class DoorOpenBlock : TapBehaviour {
		
	private int dooropenhen01;
	
	public override void TapDown(ref RaycastHit hit) {
		TouchHandler.RRTap = 1;
		
	}
	
	public override void TapUp(ref RaycastHit hit) {
		if(TouchHandler.RRTap == 1){
			
			if(dooropenhen01 == 0){
				dooropenhen01 = 1;
				GameObject.Find("SoundManegers").SendMessage("SE_kacya");
				GameObject doorOBJ = GameObject.Find("doorrotete");
				iTween.RotateTo(doorOBJ, iTween.Hash("y",110,"time",0.5f));
				GameObject wallTrap = (GameObject)Resources.Load("Block0003");
				// Spawned only on the first opening, since the latch above stops every later tap.
				Instantiate(wallTrap, new Vector3(0.0f, 0.0f, 0f), Quaternion.identity);

			}
		}
	}
}
