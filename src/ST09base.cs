/*
 * Runs stage nine: a four-dial lock that is only checked once the item pickup has sent getFlag,
 * plus a tilt-driven slider. Each switch message advances one counter through 0 to 6 and repaints
 * its MKbtn dial. Update checks the combination 5, 1, 3, 0 and lights or resets the signal and
 * CubeBlockar as stage eight does. Separately, every frame the device's y acceleration moves
 * Sliderss up or down with a sound. Start sets gravity and item prefs and raises the saved stage
 * to 9.
 */
using UnityEngine;

public class ST09base : MonoBehaviour {

	/// <summary>
	/// Latest y acceleration, overwritten each frame.
	/// </summary>
	float acy;
	/// <summary>
	/// True while the slider is in its raised position, so each threshold crossing starts only one
	/// move.
	/// </summary>
	private bool swcolor = false;
	/// <summary>
	/// Stays false until getFlag arrives. Until then the dials can turn but the lock is not
	/// checked, so the signal cannot change.
	/// </summary>
	private bool iget = false;
	private bool ichijihenz = false;
	
	/// <summary>
	/// Counters start at 1 and wrap to 0 after 6, so they range over 0 to 6.
	/// </summary>
	private int btnhen01= 1;
	private int btnhen02= 1;
	private int btnhen03= 1;
	private int btnhen04= 1;
		
	
	void Start () {
		//重力
		Physics.gravity = new Vector3 (0,-9.81f, 0);
		//アイテムセット
		GameObject.Find("MwnuTouch").SendMessage("Itemsyokika");
		//アイテム指定
		PlayerPrefs.SetInt("Item01",01); //スイッチ
		PlayerPrefs.SetInt("Item03",05); //爆弾
		//到達ステージの保存
		int stages = PlayerPrefs.GetInt("Stages");
		if(stages < 9){
			PlayerPrefs.SetInt("Stages",9);
		}
	}
	
	
	void Update () {
		if(iget == true){	
			// From the start value 1, switch one needs four taps and switch two none (or seven).
			// Switch three needs two, and switch four needs six, since the sixth tap gives 7,
			// which wraps to 0.
			if(btnhen01 == 5 && btnhen02 == 1 && btnhen03 == 3 && btnhen04 == 0){//Triggerlが完成
				if(!ichijihenz){
					ichijihenz= true;
					GameObject.Find("SoundManegers").SendMessage("SE_kacya");	
					GameObject.Find("Signal01").SendMessage("Changegreen");
					GameObject Cub1 = GameObject.Find("CubeBlockar");
					Cub1.transform.localPosition = new Vector3(0,10,-3.08f);
				}
			}else{
				if(ichijihenz){
					ichijihenz= false;
					GameObject.Find("Signal01").SendMessage("Changered");
					GameObject Cub1 = GameObject.Find("CubeBlockar");
					Cub1.transform.localPosition = new Vector3(0,1,-3.08f);
				}
			}
		}
		
		acy = Input.acceleration.y;
		// Two thresholds leave a dead band: a reading between 0.7 and 0.8 leaves the slider where
		// it is, so a value hovering near one line does not restart the move each frame. For
		// example, 0.85 raises it, 0.75 keeps it up and 0.65 lowers it.
		if(acy > 0.8f){
			if(swcolor == false){
				swcolor = true;
				GameObject.Find("SoundManegers").SendMessage("SE_shaa");
				GameObject Sw = GameObject.Find("Sliderss");
				// Moves to the raised point over one second; the lowered point below differs only
				// in y, 1.5 instead of 3.4.
				iTween.MoveTo(Sw,new Vector3(-3.15f,3.4f,0),1);
				
			}
		}else
		if(acy < 0.7f){
			if(swcolor == true){
				swcolor = false;
				GameObject.Find("SoundManegers").SendMessage("SE_shaa");
				GameObject Sw = GameObject.Find("Sliderss");
				iTween.MoveTo(Sw,new Vector3(-3.15f,1.5f,0),1);
			}
		}
	}
	
	//アイテムゲットのフラグ
	private void getFlag (){
		// Reached by name through SendMessage; ST09itemget sends getFlag to the object named
		// Lights on pickup. Nothing in this class clears the flag again.
		iget = true;
	}

	//スイッチ1の操作
	private void btn01sadou (){
		btnhen01++;
		// Unlike stage eight, 7 wraps to 0, so the dial shows ChangeT00 after ChangeT06.
		if(btnhen01==7){btnhen01=0;}	
		if(btnhen01==0){GameObject.Find("MKbtn01").SendMessage("ChangeT00");}
		else if(btnhen01==1){GameObject.Find("MKbtn01").SendMessage("ChangeT01");}
		else if(btnhen01==2){GameObject.Find("MKbtn01").SendMessage("ChangeT02");}
		else if(btnhen01==3){GameObject.Find("MKbtn01").SendMessage("ChangeT03");}
		else if(btnhen01==4){GameObject.Find("MKbtn01").SendMessage("ChangeT04");}
		else if(btnhen01==5){GameObject.Find("MKbtn01").SendMessage("ChangeT05");}
		else if(btnhen01==6){GameObject.Find("MKbtn01").SendMessage("ChangeT06");}
		else if(btnhen01==7){GameObject.Find("MKbtn01").SendMessage("ChangeT07");}
		else if(btnhen01==8){GameObject.Find("MKbtn01").SendMessage("ChangeT08");}
		else if(btnhen01==9){GameObject.Find("MKbtn01").SendMessage("ChangeT09");}
	}	
	//スイッチ2の操作
	private void btn02sadou (){
		btnhen02++;
		if(btnhen02==7){btnhen02=0;}
		if(btnhen02==0){GameObject.Find("MKbtn02").SendMessage("ChangeT00");}
		else if(btnhen02==1){GameObject.Find("MKbtn02").SendMessage("ChangeT01");}
		else if(btnhen02==2){GameObject.Find("MKbtn02").SendMessage("ChangeT02");}
		else if(btnhen02==3){GameObject.Find("MKbtn02").SendMessage("ChangeT03");}
		else if(btnhen02==4){GameObject.Find("MKbtn02").SendMessage("ChangeT04");}
		else if(btnhen02==5){GameObject.Find("MKbtn02").SendMessage("ChangeT05");}
		else if(btnhen02==6){GameObject.Find("MKbtn02").SendMessage("ChangeT06");}
		else if(btnhen02==7){GameObject.Find("MKbtn02").SendMessage("ChangeT07");}
		else if(btnhen02==8){GameObject.Find("MKbtn02").SendMessage("ChangeT08");}
		else if(btnhen02==9){GameObject.Find("MKbtn02").SendMessage("ChangeT09");}
	}
	//スイッチ3の操作
	private void btn03sadou (){
		btnhen03++;
		if(btnhen03==7){btnhen03=0;}
		if(btnhen03==0){GameObject.Find("MKbtn03").SendMessage("ChangeT00");}
		else if(btnhen03==1){GameObject.Find("MKbtn03").SendMessage("ChangeT01");}
		else if(btnhen03==2){GameObject.Find("MKbtn03").SendMessage("ChangeT02");}
		else if(btnhen03==3){GameObject.Find("MKbtn03").SendMessage("ChangeT03");}
		else if(btnhen03==4){GameObject.Find("MKbtn03").SendMessage("ChangeT04");}
		else if(btnhen03==5){GameObject.Find("MKbtn03").SendMessage("ChangeT05");}
		else if(btnhen03==6){GameObject.Find("MKbtn03").SendMessage("ChangeT06");}
		else if(btnhen03==7){GameObject.Find("MKbtn03").SendMessage("ChangeT07");}
		else if(btnhen03==8){GameObject.Find("MKbtn03").SendMessage("ChangeT08");}
		else if(btnhen03==9){GameObject.Find("MKbtn03").SendMessage("ChangeT09");}
	}
	//スイッチ4の操作
	private void btn04sadou (){
		btnhen04++;
		if(btnhen04==7){btnhen04=0;}
		if(btnhen04==0){GameObject.Find("MKbtn04").SendMessage("ChangeT00");}
		else if(btnhen04==1){GameObject.Find("MKbtn04").SendMessage("ChangeT01");}
		else if(btnhen04==2){GameObject.Find("MKbtn04").SendMessage("ChangeT02");}
		else if(btnhen04==3){GameObject.Find("MKbtn04").SendMessage("ChangeT03");}
		else if(btnhen04==4){GameObject.Find("MKbtn04").SendMessage("ChangeT04");}
		else if(btnhen04==5){GameObject.Find("MKbtn04").SendMessage("ChangeT05");}
		else if(btnhen04==6){GameObject.Find("MKbtn04").SendMessage("ChangeT06");}
		else if(btnhen04==7){GameObject.Find("MKbtn04").SendMessage("ChangeT07");}
		else if(btnhen04==8){GameObject.Find("MKbtn04").SendMessage("ChangeT08");}
		else if(btnhen04==9){GameObject.Find("MKbtn04").SendMessage("ChangeT09");}
	}
	
}
