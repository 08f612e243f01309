/*
 * Only the first tap acts, because dooropenhen01 latches to 1 and nothing here resets it. That tap
 * plays SE_kacya, turns doorrotete to y 110 over 0.5s and spawns the Block0006 resource at the
 * origin.
 */
using UnityEngine;

public class ST19DoorOpen:TapBehaviour {

	private int dooropenhen01 = 0;
	
	public override void TapDown( ref RaycastHit hit ){
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp( ref RaycastHit hit ){
		if(TouchHandler.RRTap==1&&dooropenhen01==0)
		{
			dooropenhen01 = 1;
			
			GameObject.Find("SoundManegers").SendMessage("SE_kacya");
			
			GameObject doorpos = GameObject.Find ("doorrotete");
			
			iTween.RotateTo(doorpos, iTween.Hash("y", 110 , "time", 0.5f));
			
			GameObject newCube1 = (GameObject)Resources.Load("Block0006");
			Instantiate(newCube1,new Vector3( 0.0f, 0.0f, 0.00f),Quaternion.identity);
		}
	}
    
}
