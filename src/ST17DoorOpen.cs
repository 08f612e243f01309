/*
 * One-shot door. The first tap release while TouchHandler.RRTap is 1 plays SE_kacya, swings
 * doorrotete to y = 110° over 0.5 s, and spawns the Block0005 prefab from Resources at the world
 * origin.
 */
using UnityEngine;

public class ST17DoorOpen : TapBehaviour {

	/// <summary>
	/// Set to 1 on the first accepted release, so the door and spawn never repeat.
	/// </summary>
	private int dooropenhen01;


	override public void TapDown (ref RaycastHit hit) {
		TouchHandler.RRTap = 1;
		}

	override public void TapUp (ref RaycastHit hit) {
		if ( TouchHandler.RRTap == 1 && dooropenhen01 == 0 ){
			dooropenhen01 = 1;
			GameObject.Find("SoundManegers").SendMessage("SE_kacya");
			GameObject Objectdooropen = GameObject.Find("doorrotete");
			iTween.RotateTo(Objectdooropen, iTween.Hash("y", 110,"time",0.5f));
			GameObject testTAMA = (GameObject)Resources.Load("Block0005");
			Instantiate(testTAMA, new Vector3(0f,0f,0f), Quaternion.identity);
  		}
	}
}
