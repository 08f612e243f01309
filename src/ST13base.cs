/*
 * Runs a four-digit combination stage. Button presses step each digit from 0 to 9 and tell the
 * object named MKbtn with the same number to show the matching face. Update compares the digits
 * with 1, 7, 1, 5, opens a blocker and turns a signal green on a match, and reverses both when the
 * match breaks. Start resets gravity and the items and raises the stored stage to at least 13.
 */
using UnityEngine;

public class ST13base : MonoBehaviour {
	//One time Switch
	private int btnhen01;
	private int btnhen02;
	private int btnhen03;
	private int btnhen04;
	private bool ichijihenz;
	
	// Use this for initialization
	void  Start (){
		// Gravity is global and Update never changes it, so it stays at the default for the whole
		// stage.
		Physics.gravity = new Vector3 (0,-9.81f,0);
		GameObject.Find ("MwnuTouch").SendMessage ("Itemsyokika");
		
		PlayerPrefs.SetInt ("Item01",1);
		PlayerPrefs.SetInt ("Item03",5);
		PlayerPrefs.SetInt ("Item04",1);
		
		//ステージ情報
		int Stages01 = PlayerPrefs.GetInt ("Stages");
		if(Stages01 < 13){
			PlayerPrefs.SetInt ("Stages",13);
		}
	}
	
	void  Update (){
		// スイッチのチェック
		if(btnhen01 == 1 && btnhen02 == 7 && btnhen03 == 1 && btnhen04 == 5){
			// ichijihenz makes the sound and signal fire once when the state changes, not every
			// frame.
			if(!ichijihenz){
				ichijihenz = true;
				GameObject.Find ("SoundManegers").SendMessage ("SE_kacya");
				GameObject.Find ("Signal01").SendMessage ("Changegreen");
				//ブロック解除
				GameObject BL1 = GameObject.Find ("CubeBlockar");
				BL1.transform.localPosition = new Vector3(0,10,-3.08f);
			}
		}else{
			if(ichijihenz){
				ichijihenz = false;
				GameObject.Find ("Signal01").SendMessage ("Changered");
				
				GameObject BL1 = GameObject.Find ("CubeBlockar");
				BL1.transform.localPosition = new Vector3(0,1,-3.08f);
			}
		}		
	}
	
	/// <summary>
	/// Pressing at 9 gives 10, which wraps to 0, so the digit always stays between 0 and 9 and each
	/// value picks a ChangeT message.
	/// </summary>
	void btn01sadou(){
		btnhen01 = btnhen01 +1;
		// Without this wrap, no branch below would match and the face would stop updating.
		if(btnhen01 == 10){
			btnhen01 = 0;
		}
		if(btnhen01 == 0){
			GameObject.Find ("MKbtn01").SendMessage("ChangeT00");
		}else if(btnhen01 == 1){
			GameObject.Find ("MKbtn01").SendMessage("ChangeT01");
		}else if(btnhen01 == 2){
			GameObject.Find ("MKbtn01").SendMessage("ChangeT02");
		}else if(btnhen01 == 3){
			GameObject.Find ("MKbtn01").SendMessage("ChangeT03");
		}else if(btnhen01 == 4){
			GameObject.Find ("MKbtn01").SendMessage("ChangeT04");
		}else if(btnhen01 == 5){
			GameObject.Find ("MKbtn01").SendMessage("ChangeT05");
		}else if(btnhen01 == 6){
			GameObject.Find ("MKbtn01").SendMessage("ChangeT06");
		}else if(btnhen01 == 7){
			GameObject.Find ("MKbtn01").SendMessage("ChangeT07");
		}else if(btnhen01 == 8){
			GameObject.Find ("MKbtn01").SendMessage("ChangeT08");
		}else if(btnhen01 == 9){
			GameObject.Find ("MKbtn01").SendMessage("ChangeT09");
		}
	}
	
	void btn02sadou(){
		btnhen02 = btnhen02 +1;
		if(btnhen02 == 10){
			btnhen02 = 0;
		}
		if(btnhen02 == 0){
			GameObject.Find ("MKbtn02").SendMessage("ChangeT00");
		}else if(btnhen02 == 1){
			GameObject.Find ("MKbtn02").SendMessage("ChangeT01");
		}else if(btnhen02 == 2){
			GameObject.Find ("MKbtn02").SendMessage("ChangeT02");
		}else if(btnhen02 == 3){
			GameObject.Find ("MKbtn02").SendMessage("ChangeT03");
		}else if(btnhen02 == 4){
			GameObject.Find ("MKbtn02").SendMessage("ChangeT04");
		}else if(btnhen02 == 5){
			GameObject.Find ("MKbtn02").SendMessage("ChangeT05");
		}else if(btnhen02 == 6){
			GameObject.Find ("MKbtn02").SendMessage("ChangeT06");
		}else if(btnhen02 == 7){
			GameObject.Find ("MKbtn02").SendMessage("ChangeT07");
		}else if(btnhen02 == 8){
			GameObject.Find ("MKbtn02").SendMessage("ChangeT08");
		}else if(btnhen02 == 9){
			GameObject.Find ("MKbtn02").SendMessage("ChangeT09");
		}
	}
	
	void btn03sadou(){
		btnhen03 = btnhen03 +1;
		if(btnhen03 == 10){
			btnhen03 = 0;
		}
		if(btnhen03 == 0){
			GameObject.Find ("MKbtn03").SendMessage("ChangeT00");
		}else if(btnhen03 == 1){
			GameObject.Find ("MKbtn03").SendMessage("ChangeT01");
		}else if(btnhen03 == 2){
			GameObject.Find ("MKbtn03").SendMessage("ChangeT02");
		}else if(btnhen03 == 3){
			GameObject.Find ("MKbtn03").SendMessage("ChangeT03");
		}else if(btnhen03 == 4){
			GameObject.Find ("MKbtn03").SendMessage("ChangeT04");
		}else if(btnhen03 == 5){
			GameObject.Find ("MKbtn03").SendMessage("ChangeT05");
		}else if(btnhen03 == 6){
			GameObject.Find ("MKbtn03").SendMessage("ChangeT06");
		}else if(btnhen03 == 7){
			GameObject.Find ("MKbtn03").SendMessage("ChangeT07");
		}else if(btnhen03 == 8){
			GameObject.Find ("MKbtn03").SendMessage("ChangeT08");
		}else if(btnhen03 == 9){
			GameObject.Find ("MKbtn03").SendMessage("ChangeT09");
		}
	}
	
	void btn04sadou(){
		btnhen04 = btnhen04 +1;
		if(btnhen04 == 10){
			btnhen04 = 0;
		}
		if(btnhen04 == 0){
			GameObject.Find ("MKbtn04").SendMessage("ChangeT00");
		}else if(btnhen04 == 1){
			GameObject.Find ("MKbtn04").SendMessage("ChangeT01");
		}else if(btnhen04 == 2){
			GameObject.Find ("MKbtn04").SendMessage("ChangeT02");
		}else if(btnhen04 == 3){
			GameObject.Find ("MKbtn04").SendMessage("ChangeT03");
		}else if(btnhen04 == 4){
			GameObject.Find ("MKbtn04").SendMessage("ChangeT04");
		}else if(btnhen04 == 5){
			GameObject.Find ("MKbtn04").SendMessage("ChangeT05");
		}else if(btnhen04 == 6){
			GameObject.Find ("MKbtn04").SendMessage("ChangeT06");
		}else if(btnhen04 == 7){
			GameObject.Find ("MKbtn04").SendMessage("ChangeT07");
		}else if(btnhen04 == 8){
			GameObject.Find ("MKbtn04").SendMessage("ChangeT08");
		}else if(btnhen04 == 9){
			GameObject.Find ("MKbtn04").SendMessage("ChangeT09");
		}
	}
}
