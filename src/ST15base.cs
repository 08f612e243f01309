/*
 * Drives stage 15 from device tilt and three colour dials. Start sets up the items and raises the
 * saved Stages to at least 15. Each frame, Update raises or lowers GameObjectFence from the y
 * tilt, opens or closes the lock when the dials read 5, 3, 6, and tilts gravity sideways from the
 * x tilt. The colorbtnN messages step each dial through 1–6 and tell the matching SphereBTYN
 * object which texture to show.
 */
using UnityEngine;

public class ST15base : MonoBehaviour {
		
	private float acx;
	private float acy;
	/// <summary>
	/// True while the fence is raised.
	/// </summary>
	private bool swcolor;
	/// <summary>
	/// Dials run from 1 to 6 and start at 1.
	/// </summary>
	private int swcolor01 = 1;
	private int swcolor02 = 1;
	private int swcolor03 = 1;
	/// <summary>
	/// True while the lock is open, so the lock only reacts when the match starts or ends.
	/// </summary>
	private bool ichijihenz;

	void Start(){
		Physics.gravity = new Vector3(0,-9.81f,0);
		GameObject.Find("MwnuTouch").SendMessage("Itemsyokika");
		PlayerPrefs.SetInt("Item01", 1);
		PlayerPrefs.SetInt("Item03", 5);
		PlayerPrefs.SetInt("Item04", 1);
		int stages = PlayerPrefs.GetInt("Stages");
		if(stages<15){
			PlayerPrefs.SetInt("Stages", 15);
		}
	}

	// Update is called once per frame
	void Update () {
	
		acy = Input.acceleration.y;
		
		// Hysteresis: the fence rises above 0.8 and lowers only below 0.7, and readings in between
		// leave it as it is. This stops jitter near one threshold from toggling it every frame.
		// For example, 0.75 after raising keeps the fence up.
		if(acy >0.8f){
			if(swcolor == false){
				swcolor = true;
				GameObject.Find("SoundManegers").SendMessage("SE_shaa");	
				iTween.MoveTo (GameObject.Find("GameObjectFence"), new Vector3 (0f, 3.4f, 0f), 2.5f);
			}
		}else{
			if(acy<0.7f){
				if(swcolor == true){
				swcolor = false;
				GameObject.Find("SoundManegers").SendMessage("SE_shaa");	
				iTween.MoveTo (GameObject.Find("GameObjectFence"), new Vector3 (0f, 0f, 0f), 1.5f);
				}
			}
		}
		// Example: dials at 5, 3, 6 lift CubeBlockar to y = 10 once, and leaving that combination
		// drops it back to y = 1.
		if(swcolor01 ==5 && swcolor02 ==3 && swcolor03 == 6){
			if(ichijihenz == false){
				ichijihenz = true;
				GameObject.Find("SoundManegers").SendMessage("SE_kacya");
				GameObject.Find("Signal01").SendMessage("Changegreen");
				GameObject.Find("CubeBlockar").transform.localPosition = new Vector3(0, 10, -3.08f);
			}
		}else{
			if(ichijihenz == true){
				ichijihenz = false;
				GameObject.Find("Signal01").SendMessage("Changered");
				GameObject.Find("CubeBlockar").transform.localPosition = new Vector3(0, 1, -3.08f);
			}
		}
		acx = Input.acceleration.x;
		
		// Overwrites the gravity set in Start every frame. Only x follows the tilt: an
		// acceleration.x of 0.5 gives x gravity −1.5, while y stays at −9.81.
		Physics.gravity = new Vector3 (acx*-3, -9.81f, 0);
	}
	void colorbtn01()
	{
		// Wraps 6 back to 1 (6 → 7 → 1), which selects ChangeT01. The dial never reads 0, so
		// ChangeT00 is never sent.
		swcolor01 = swcolor01 + 1;
		if (swcolor01 == 7) {
			swcolor01 = 1;
		}
		if(swcolor01==1){
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT01");		
		}else if(swcolor01 ==2){
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT02");		
		}else if(swcolor01 ==3){
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT03");		
		}else if(swcolor01 ==4){
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT04");		
		}else if(swcolor01 ==5){
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT05");		
		}else if(swcolor01 ==6){
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT06");		
		}
	}
	void colorbtn02()
	{
		// Same wrap as dial 1: 6 → 7 → 1.
		swcolor02 = swcolor02 + 1;
		if (swcolor02 == 7) {
			swcolor02 = 1;
		}
		if(swcolor02==1){
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT01");		
		}else if(swcolor02 ==2){
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT02");		
		}else if(swcolor02 ==3){
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT03");		
		}else if(swcolor02 ==4){
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT04");		
		}else if(swcolor02 ==5){
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT05");		
		}else if(swcolor02 ==6){
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT06");		
		}
	}
	void colorbtn03()
	{
		// Same wrap as dial 1: 6 → 7 → 1.
		swcolor03 = swcolor03 + 1;
		if (swcolor03 == 7) {
			swcolor03 = 1;
		}
		if(swcolor03==1){
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT01");		
		}else if(swcolor03 ==2){
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT02");		
		}else if(swcolor03 ==3){
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT03");		
		}else if(swcolor03 ==4){
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT04");		
		}else if(swcolor03 ==5){
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT05");		
		}else if(swcolor03 ==6){
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT06");		
		}
	}
}
