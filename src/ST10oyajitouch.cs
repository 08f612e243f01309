/*
 * Every tap release with RRTap at 1 sets the Animator's Hit flag, but sounds and effects run only
 * while saiseihen is clear. If Item03 is 6, a cry plays and SimpleTorch003 is spawned at this x
 * and z. If Item04 is 2, only the cry plays; otherwise another sound plays.
 */
using UnityEngine;

public class ST10oyajitouch : TapBehaviour {

	//連打対策
	private bool saiseihen = false;


	
	//タッチしたとき
	public override void TapDown( ref RaycastHit hit ){
		TouchHandler.RRTap = 1;
	}
	public override void TapUp( ref RaycastHit hit ){
		if(TouchHandler.RRTap == 1){
			//反応
			GetComponent<Animator>().SetBool ("Hit", true);
			
			if(saiseihen == false){
				saiseihen = true;
				//アイテムの確認
				int item03 = PlayerPrefs.GetInt("Item03"); 
				int item04 = PlayerPrefs.GetInt("Item04");

				//もっていると
				if(item03== 6){
					//音源
					GameObject.Find("SoundManegers").SendMessage("SE_sakebi");
					GameObject TorchU = (GameObject)Resources.Load("SimpleTorch003");
					Instantiate( TorchU,new Vector3( transform.position.x,0.4f,transform.position.z ), Quaternion.identity );
				}else if(item04== 2){
					//音源
					GameObject.Find("SoundManegers").SendMessage("SE_sakebi");
				}else
				{	
					//音源
					GameObject.Find("SoundManegers").SendMessage("SE_nnnun");
				}
				// After 0.77 seconds Timechien clears the lock and the Hit flag; taps before then
				// only set Hit again.
				Invoke("Timechien",0.77f);
			}
		}
		
		
	}
	
	//0.77秒後リセット
	private void Timechien(){
		saiseihen = false;
		GetComponent<Animator>().SetBool ("Hit", false);
	}
}
