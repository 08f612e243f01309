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

			int a = PlayerPrefs.GetInt("Item04");
			if(a==2){

				GameObject a2 = GameObject.Find ("SoundManegers");
				a2.SendMessage ("SE_gakkon");
				
				GameObject b = GameObject.Find ("CubeIGet");
				// Moves the pickup into place and turns the wall, then removes this trigger so it
				// cannot fire again.
				b.transform.localPosition = new Vector3(3f, 0.5f, -1.85f);

				GameObject a3 = GameObject.Find ("st14kabe02OB");
				a3.transform.rotation = Quaternion.Euler(10, -100, 0);
			
				GameObject c = GameObject.Find ("CubeUse");
				Destroy(c);
			}
		}
	}
}
