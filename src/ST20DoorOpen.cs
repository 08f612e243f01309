/*
 * TapDown sets the shared TouchHandler.RRTap to 1; TapUp, while it is 1, plays SE_kacya, turns
 * doorrotete to y 110 and places Block0008 at the origin.
 */
using UnityEngine;

public class ST20DoorOpen : TapBehaviour
{
		int dooropenhen01;


		public	override	void	TapDown( ref RaycastHit hit )
		{
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		if (TouchHandler.RRTap == 1){
		// Set on the first such release and never cleared, so this runs once.
		if (dooropenhen01 == 0){
		dooropenhen01 = 1;
		
		GameObject.Find("SoundManegers").SendMessage("SE_kacya");
		
		GameObject	doorOBJ	=	GameObject.Find("doorrotete");
		iTween.RotateTo	(	doorOBJ,	iTween.Hash(	"y",	110,"time",	0.5f)	);
		
		
		GameObject g = (GameObject)Resources.Load("Block0008");
		Instantiate(g, new Vector3(0, 0, 0), Quaternion.identity);
		
		}
		}
		}
}
