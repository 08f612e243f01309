/*
 * Runs stage eight's three-dial lock. Each switch message advances one counter through 1 to 6 and
 * repaints its dial, and Update compares the counters with the combination 5, 6, 3 every frame. On
 * a match the signal turns green and CubeBlockar is lifted to y 10. When any counter moves off the
 * match, the signal turns red and the block drops back to y 1. Start also sets gravity and the
 * stage's item prefs, and records the stage reached.
 */
using UnityEngine;

public class ST08base : MonoBehaviour {

	/// <summary>
	/// True while the combination is matched, so the sound, signal and block move run once per
	/// change rather than every frame.
	/// </summary>
	private bool ichijihenz = false;
	
	private int btn08hne01=1;
	private int btn08hne02=1;
	private int btn08hne03=1;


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
		// The saved stage is only ever raised, so replaying an earlier stage keeps the higher
		// record.
		if(stages < 8){
			PlayerPrefs.SetInt("Stages",8);
		}
	}
	
	
	void Update () {
		// From the start value 1, switch one needs four taps, switch two five and switch three
		// two.
		if(btn08hne01 == 5 && btn08hne02 == 6 && btn08hne03 == 3){//Triggerlが完成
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

	//スイッチ１の操作
	private void btn01sadou (){
		// Reached by name through SendMessage; the ST08btnPush scripts send btn01sadou, btn02sadou
		// and btn03sadou to the object named Lights.
		btn08hne01++;
		// Wraps 7 back to 1: from 6, one more tap gives 1 and sends ChangeT01.
		if(btn08hne01==7){btn08hne01=1;}	
		if(btn08hne01==1){GameObject.Find("QuadHENKA01").SendMessage("ChangeT01");}
		else if(btn08hne01==2){GameObject.Find("QuadHENKA01").SendMessage("ChangeT02");}
		else if(btn08hne01==3){GameObject.Find("QuadHENKA01").SendMessage("ChangeT03");}
		else if(btn08hne01==4){GameObject.Find("QuadHENKA01").SendMessage("ChangeT04");}
		else if(btn08hne01==5){GameObject.Find("QuadHENKA01").SendMessage("ChangeT05");}
		else if(btn08hne01==6){GameObject.Find("QuadHENKA01").SendMessage("ChangeT06");}
	}
	//スイッチ２の操作
	private void btn02sadou (){
		btn08hne02++;
		if(btn08hne02==7){btn08hne02=1;}
		if(btn08hne02==1){GameObject.Find("QuadHENKA02").SendMessage("ChangeT01");}
		else if(btn08hne02==2){GameObject.Find("QuadHENKA02").SendMessage("ChangeT02");}
		else if(btn08hne02==3){GameObject.Find("QuadHENKA02").SendMessage("ChangeT03");}
		else if(btn08hne02==4){GameObject.Find("QuadHENKA02").SendMessage("ChangeT04");}
		else if(btn08hne02==5){GameObject.Find("QuadHENKA02").SendMessage("ChangeT05");}
		else if(btn08hne02==6){GameObject.Find("QuadHENKA02").SendMessage("ChangeT06");}
	}
	//スイッチ３の操作
	private void btn03sadou (){
		btn08hne03++;
		if(btn08hne03==7){btn08hne03=1;}
		if(btn08hne03==1){GameObject.Find("QuadHENKA03").SendMessage("ChangeT01");}
		else if(btn08hne03==2){GameObject.Find("QuadHENKA03").SendMessage("ChangeT02");}
		else if(btn08hne03==3){GameObject.Find("QuadHENKA03").SendMessage("ChangeT03");}
		else if(btn08hne03==4){GameObject.Find("QuadHENKA03").SendMessage("ChangeT04");}
		else if(btn08hne03==5){GameObject.Find("QuadHENKA03").SendMessage("ChangeT05");}
		else if(btn08hne03==6){GameObject.Find("QuadHENKA03").SendMessage("ChangeT06");}
	}

}
