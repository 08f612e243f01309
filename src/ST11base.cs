/*
 * Runs a stage puzzle in which four rotating pieces and two sliding switches each keep their own
 * state, and Update checks that state every frame. When all six match their targets, it opens a
 * blocker and turns a signal green. Start seeds the item counts, resets the item menu through a
 * message, and raises the saved stage progress to at least 11. The kaiten and sech methods change
 * state when they are called by name, and Update only reads it, so the open or closed result
 * always follows the latest calls.
 */
using UnityEngine;

public class ST11base : MonoBehaviour {
	//One time Switch
	private int kaitenhen01;//flag
	/// <summary>
	/// Each kaitenhen field holds a rotation angle in degrees, stepping 0, -30, … -330 and back to
	/// 0.
	/// </summary>
	private int kaitenhen02;//flag
	private int kaitenhen03;//flag
	private int kaitenhen04;//flag
	
	/// <summary>
	/// Each is true only while its piece sits on its target angle; the kaiten methods set it.
	/// </summary>
	private bool hanteiz1;
	private bool hanteiz2;
	private bool hanteiz3;
	private bool hanteiz4;
	
	/// <summary>
	/// Records whether the open state is applied, so the sound, signal and blocker change once per
	/// transition rather than every frame.
	/// </summary>
	private bool ichijihenz;
	
	/// <summary>
	/// Each sliding switch is 0 or 1; the puzzle wants the first at 0 and the second at 1.
	/// </summary>
	private int ichisw01;
	private int ichisw02;
		
	// Use this for initialization
	void  Start (){
		GameObject.Find ("MwnuTouch").SendMessage ("Itemsyokika");
		
		PlayerPrefs.SetInt ("Item01",1);
		PlayerPrefs.SetInt ("Item03",5);
		PlayerPrefs.SetInt ("Item04",1);
		
		//ステージ情報
		int Stages01 = PlayerPrefs.GetInt ("Stages");
		// Only raises the stored value, so replaying an earlier stage never lowers progress
		// already reached.
		if(Stages01 < 11){
			PlayerPrefs.SetInt ("Stages",11);
		}
	}
	
	// switchのチェック
	void  Update (){
		if(hanteiz1 && hanteiz2 && hanteiz3 && hanteiz4 && ichisw01 == 0 && ichisw02 == 1){
			if(!ichijihenz){
				ichijihenz = true;
				GameObject.Find ("SoundManegers").SendMessage ("SE_kacya");
				GameObject.Find ("Signal01").SendMessage ("Changegreen");
				
				//ブロック解除
				GameObject BL1 = GameObject.Find ("CubeBlockar");
				// Lifting the blocker to y 10 clears the way; the y 1 below puts it back.
				BL1.transform.localPosition = new Vector3(0,10,-3.08f);
			}
		}else{
			if(ichijihenz){
				ichijihenz = false;
				GameObject.Find ("Signal01").SendMessage ("Changered");
				
				GameObject BL2 = GameObject.Find ("CubeBlockar");
				BL2.transform.localPosition = new Vector3(0,1,-3.08f);
			}
		}		
	}
	
	// スイッチ01
	void sech01(){
		// Toggles between 0 and 1 and slides both parts along local x over 0.3 s; sech02 does the
		// same on z.
		if(ichisw01 == 0){
			ichisw01 = 1;
			
			GameObject sw1 = GameObject.Find ("GameObjectSWC1");
			iTween.MoveTo(sw1 , iTween.Hash("x",-0.5f,"islocal",true,"time",0.3f));
			GameObject sw2 = GameObject.Find ("wqakka0001");
			iTween.MoveTo(sw2 , iTween.Hash("x",-1.776f,"islocal",true,"time",0.3f));
		}else if(ichisw01 == 1){
			ichisw01 = 0;
			
			GameObject sw3 = GameObject.Find ("GameObjectSWC1");
			iTween.MoveTo(sw3 , iTween.Hash("x",0f,"islocal",true,"time",0.3f));
			GameObject sw4 = GameObject.Find ("wqakka0001");
			iTween.MoveTo(sw4 , iTween.Hash("x",0f,"islocal",true,"time",0.3f));
		}	
	}
	
	// スイッチ02
	void sech02(){
		if(ichisw02 == 0){
			ichisw02 = 1;
			
			GameObject sw1 = GameObject.Find ("GameObjectSWC2");
			iTween.MoveTo(sw1 , iTween.Hash("z",-0.5f,"islocal",true,"time",0.3f));
			GameObject sw2 = GameObject.Find ("wqakka0002");
			iTween.MoveTo(sw2 , iTween.Hash("z",-1.776f,"islocal",true,"time",0.3f));
		}else if(ichisw02 == 1){
			ichisw02 = 0;
			
			GameObject sw3 = GameObject.Find ("GameObjectSWC2");
			iTween.MoveTo(sw3 , iTween.Hash("z",0f,"islocal",true,"time",0.3f));
			GameObject sw4 = GameObject.Find ("wqakka0002");
			iTween.MoveTo(sw4 , iTween.Hash("z",0f,"islocal",true,"time",0.3f));
		}	
	}
	
	// torikon01
	void kaiten01(){
		kaitenhen01 = kaitenhen01 - 30;
		// The wrap keeps the angle between 0 and -330: from -330, one more call gives -360, which
		// becomes 0.
		if(kaitenhen01 == -360){
			kaitenhen01 = 0;
		}
		// From 0, six calls reach -180; the other targets are -240 (eight calls), -150 (five
		// calls) and -180 (six calls).
		if(kaitenhen01 == -180){
			hanteiz1 = true;
		}else{
			hanteiz1 = false;
		}
		
		GameObject tori01 = GameObject.Find ("torikaiten001");
		iTween.RotateTo (tori01, iTween.Hash ("y", kaitenhen01, "time", 0.2f,
			"easetype", iTween.EaseType.linear));
	}
	
	// torikon02
	void kaiten02(){
		kaitenhen02 = kaitenhen02 - 30;
		if(kaitenhen02 == -360){
			kaitenhen02 = 0;
		}
		if(kaitenhen02 == -240){
			hanteiz2 = true;
		}else{
			hanteiz2 = false;
		}
		
		GameObject tori01 = GameObject.Find ("torikaiten002");
		iTween.RotateTo (tori01, iTween.Hash ("y", kaitenhen02, "time", 0.2f,
			"easetype", iTween.EaseType.linear));
	}
	
	// torikon03
	void kaiten03(){
		kaitenhen03 = kaitenhen03 - 30;
		if(kaitenhen03 == -360){
			kaitenhen03 = 0;
		}
		if(kaitenhen03 == -150){
			hanteiz3 = true;
		}else{
			hanteiz3 = false;
		}
		
		GameObject tori01 = GameObject.Find ("torikaiten003");
		iTween.RotateTo (tori01, iTween.Hash ("y", kaitenhen03, "time", 0.2f,
			"easetype", iTween.EaseType.linear));
	}
	
	// torikon04
	void kaiten04(){
		kaitenhen04 = kaitenhen04 - 30;
		if(kaitenhen04 == -360){
			kaitenhen04 = 0;
		}
		if(kaitenhen04 == -180){
			hanteiz4 = true;
		}else{
			hanteiz4 = false;
		}
		
		GameObject tori01 = GameObject.Find ("torikaiten004");
		iTween.RotateTo (tori01, iTween.Hash ("y", kaitenhen04, "time", 0.2f,
			"easetype", iTween.EaseType.linear));
	}
}
