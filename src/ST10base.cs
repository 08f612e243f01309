/*
 * Runs stage ten. Every frame it pins oyaji_high to the Kages object's x and z just above the
 * ground, and it follows the yaw of MainCameraRote to count full turns. Each completed turn lights
 * the next of three signals; the third also lifts CubeBlockar and slides the door up. Start sets
 * item prefs and raises the saved stage to 10.
 */
using UnityEngine;

public class ST10base : MonoBehaviour {
//息子の入力
	private int kaitenhen = 0;
	//3つのシグナルのずらし
	private int kaitenhen2 = 0;

		
		
	void Start () {
		//アイテムセット
		GameObject.Find("MwnuTouch").SendMessage("Itemsyokika");
		//アイテム指定 アイテムの駒、アイテムのツルハシ、アイテムのスイッチ
		PlayerPrefs.SetInt("Item01",01); //スイッチ
		PlayerPrefs.SetInt("Item03",05); //爆弾
		PlayerPrefs.SetInt("Item04",01); //ツルハシ
		//到達ステージの保存
		int stages = PlayerPrefs.GetInt("Stages");
		if(stages < 10){
			PlayerPrefs.SetInt("Stages",10);
		}
	}
	
	
	void Update () {

		//影の位置をチェック
		GameObject kage = GameObject.Find("Kages");
		GameObject Musu = GameObject.Find("oyaji_high");
		Musu.transform.position = new Vector3((kage.transform.position.x),0.001f,(kage.transform.position.z));
		
		//息子の位置をチェック
		GameObject lichg = GameObject.Find("MainCameraRote");
		// localEulerAngles.y runs from 0 to 360, so facing forward means below 20 or above 340. A
		// turn counts only after passing 220 to 320 (kaitenhen 1) and then 40 to 140 (kaitenhen
		// 2): yaw 270, then 90, then 0 lights Signal01. Returning to forward from state 1 only
		// resets the state to 0.
		if (lichg.transform.localEulerAngles.y < 20f || lichg.transform.localEulerAngles.y > 340f) {
			if (kaitenhen == 2) {
				kaitenhen = 0;
				if (kaitenhen2 == 0) {
					kaitenhen2 = 1;
					//音源
				   	GameObject.Find("SoundManegers").SendMessage ("SE_kacya");	
				  
					GameObject.Find ("Signal01").SendMessage ("Changegreen");
				}else if(kaitenhen2 == 1){
					kaitenhen2 = 2;
					//音源
				   	GameObject.Find("SoundManegers").SendMessage ("SE_kacya");	
				   		
					GameObject.Find ("Signal02").SendMessage ("Changegreen");
				}else if(kaitenhen2 == 2){
					kaitenhen2 = 3;
					//完成
					//音源
				   	GameObject.Find("SoundManegers").SendMessage ("SE_kacya");	
				  
					GameObject.Find ("Signal03").SendMessage ("Changegreen");
					GameObject Cub1 = GameObject.Find ("CubeBlockar");
					Cub1.transform.localPosition = new Vector3 (0, 10, -3.08f);
					
					//扉が開く
					GameObject doorOBJ = GameObject.Find ("doorrotete");
					iTween.MoveTo (doorOBJ, iTween.Hash ("y", 2.95f, "islocal" , true  , "time", 1.2f));
				}
				
			}else
			if (kaitenhen == 1) {
				kaitenhen = 0;
			}
		}else
		if(lichg.transform.localEulerAngles.y > 220f && lichg.transform.localEulerAngles.y < 320f){
				// Re-entering this band from state 2 drops back to 1, so the 40 to 140 band must
				// be passed again.
				if (kaitenhen == 0) {
				kaitenhen = 1;
				}else
				if (kaitenhen == 2) {
				kaitenhen = 1;
				}
		}else
		       	if(lichg.transform.localEulerAngles.y > 40f  && lichg.transform.localEulerAngles.y < 140f){
			   		if (kaitenhen == 1) {
					kaitenhen = 2;
					}
			   	}

	}
	
	
}
