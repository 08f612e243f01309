using UnityEngine;

/// <summary>
/// Uses Item04 only when its state is 2.
/// </summary>
public class ST14itemUse : TapBehaviour {
	
	public override void TapDown(ref RaycastHit hit)
	{
		TouchHandler.RRTap = 1;
	}
	
	public override void TapUp(ref RaycastHit hit)
	{
		if (TouchHandler.RRTap == 1) {

			int item04 = PlayerPrefs.GetInt("Item04");
			if(item04==2){

				GameObject.Find ("SoundManegers").SendMessage ("SE_gakkon");
				
				// Moves the pickup into place and turns the wall, then removes this trigger so it
				// cannot fire again.
				GameObject.Find ("CubeIGet").transform.localPosition = new Vector3(3f, 0.5f, -1.85f);

				GameObject.Find ("st14kabe02OB").transform.rotation = Quaternion.Euler(10, -100, 0);
			
				Destroy(GameObject.Find ("CubeUse"));
			}
		}
	}
}
