/*
 * Runs a four-dial combination stage with tilt-driven gravity. Buttons step each dial through
 * seven faces, and Update opens or closes a blocker on the combination 0, 4, 2, 3. Each frame,
 * Update also maps the device accelerometer onto sideways gravity.
 */
using UnityEngine;

public class ST12base : MonoBehaviour {
	//加速度用
	private float acx;
	private float acz;

	// One time Switch
	private int btn08hne01;
	private int btn08hne02;
	private int btn08hne03;
	private int btn08hne04;
	private bool ichijihenz;
	
	// Use this for initialization
	void  Start (){
		// Physics.gravity is global, so Start restores the default downward pull before tilt takes
		// over.
		Physics.gravity = new Vector3 (0,-9.81f,0);
		GameObject.Find ("MwnuTouch").SendMessage ("Itemsyokika");
		
		PlayerPrefs.SetInt ("Item01",1);
		PlayerPrefs.SetInt ("Item03",5);
		PlayerPrefs.SetInt ("Item04",1);
		//ステージ情報
		int Stages01 = PlayerPrefs.GetInt ("Stages");
		if(Stages01 < 12){
			PlayerPrefs.SetInt ("Stages",12);
		}
	}
	
	void  Update (){
		// スイッチのチェック
		if(btn08hne01== 0 && btn08hne02== 4 && btn08hne03== 2 && btn08hne04== 3){
			// ichijihenz makes the sound and signal fire once when the state changes, not every
			// frame.
			if(!ichijihenz){
				ichijihenz = true;
				GameObject.Find ("SoundManegers").SendMessage ("SE_kacya");
				GameObject.Find ("Signal01").SendMessage ("Changegreen");
				
				//スイッチだったのをブロックなってもらう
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
		
		// 加速度センサのの値を重力に変換
		acx = Input.acceleration.x;
		acz = Input.acceleration.y;
		// Vertical gravity stays fixed and only tilt adds a sideways pull: for example,
		// acceleration x 0.5 gives gravity x 1.5.
		Physics.gravity = new Vector3 (acx * 3,-9.81f,acz * 3);
	}
	
	/// <summary>
	/// The ST12btnPush scripts send btn01sadou through btn04sadou to the object named Lights. Each
	/// press advances the counter 0 to 6, where 7 wraps to 0, and shows the face with the matching
	/// ChangeT number.
	/// </summary>
	void btn01sadou(){
		btn08hne01 = btn08hne01 +1;
		if(btn08hne01 == 7){
			btn08hne01 = 0;
		}
		if(btn08hne01 == 0){
			GameObject.Find ("QuadHENKA01").SendMessage("ChangeT00");
		}else if(btn08hne01 == 1){
			GameObject.Find ("QuadHENKA01").SendMessage("ChangeT01");
		}else if(btn08hne01 == 2){
			GameObject.Find ("QuadHENKA01").SendMessage("ChangeT02");
		}else if(btn08hne01 == 3){
			GameObject.Find ("QuadHENKA01").SendMessage("ChangeT03");
		}else if(btn08hne01 == 4){
			GameObject.Find ("QuadHENKA01").SendMessage("ChangeT04");
		}else if(btn08hne01 == 5){
			GameObject.Find ("QuadHENKA01").SendMessage("ChangeT05");
		}else if(btn08hne01 == 6){
			GameObject.Find ("QuadHENKA01").SendMessage("ChangeT06");
		}
	}
	
	void btn02sadou(){
		btn08hne02 = btn08hne02 +1;
		if(btn08hne02 == 7){
			btn08hne02 = 0;
		}
		if(btn08hne02 == 0){
			GameObject.Find ("QuadHENKA02").SendMessage("ChangeT00");
		}else if(btn08hne02 == 1){
			GameObject.Find ("QuadHENKA02").SendMessage("ChangeT01");
		}else if(btn08hne02 == 2){
			GameObject.Find ("QuadHENKA02").SendMessage("ChangeT02");
		}else if(btn08hne02 == 3){
			GameObject.Find ("QuadHENKA02").SendMessage("ChangeT03");
		}else if(btn08hne02 == 4){
			GameObject.Find ("QuadHENKA02").SendMessage("ChangeT04");
		}else if(btn08hne02 == 5){
			GameObject.Find ("QuadHENKA02").SendMessage("ChangeT05");
		}else if(btn08hne02 == 6){
			GameObject.Find ("QuadHENKA02").SendMessage("ChangeT06");
		}
	}
	
	void btn03sadou(){
		btn08hne03 = btn08hne03 +1;
		if(btn08hne03 == 7){
			btn08hne03 = 0;
		}
		if(btn08hne03 == 0){
			GameObject.Find ("QuadHENKA03").SendMessage("ChangeT00");
		}else if(btn08hne03 == 1){
			GameObject.Find ("QuadHENKA03").SendMessage("ChangeT01");
		}else if(btn08hne03 == 2){
			GameObject.Find ("QuadHENKA03").SendMessage("ChangeT02");
		}else if(btn08hne03 == 3){
			GameObject.Find ("QuadHENKA03").SendMessage("ChangeT03");
		}else if(btn08hne03 == 4){
			GameObject.Find ("QuadHENKA03").SendMessage("ChangeT04");
		}else if(btn08hne03 == 5){
			GameObject.Find ("QuadHENKA03").SendMessage("ChangeT05");
		}else if(btn08hne03 == 6){
			GameObject.Find ("QuadHENKA03").SendMessage("ChangeT06");
		}
	}
	
	void btn04sadou(){
		btn08hne04 = btn08hne04 +1;
		if(btn08hne04 == 7){
			btn08hne04 = 0;
		}
		if(btn08hne04 == 0){
			GameObject.Find ("QuadHENKA04").SendMessage("ChangeT00");
		}else if(btn08hne04 == 1){
			GameObject.Find ("QuadHENKA04").SendMessage("ChangeT01");
		}else if(btn08hne04 == 2){
			GameObject.Find ("QuadHENKA04").SendMessage("ChangeT02");
		}else if(btn08hne04 == 3){
			GameObject.Find ("QuadHENKA04").SendMessage("ChangeT03");
		}else if(btn08hne04 == 4){
			GameObject.Find ("QuadHENKA04").SendMessage("ChangeT04");
		}else if(btn08hne04 == 5){
			GameObject.Find ("QuadHENKA04").SendMessage("ChangeT05");
		}else if(btn08hne04 == 6){
			GameObject.Find ("QuadHENKA04").SendMessage("ChangeT06");
		}
	}
}
