/*
 * Holds the state of a puzzle scene with two six-press codes and a shake mechanic. Tap scripts
 * reach it by SendMessage: btn01sadou to btn06sadou count presses, SWsadou moves HandleB, and
 * SSplays sounds out the current code. openflag goes from 0 to 1 when the first code removes
 * CubeBlockar2, from 1 to 2 through SWsadou, and from 2 to 3 when the second code removes
 * CubeBlockar. Update polls Cube0002, Cube0003 and the accelerometer every frame.
 */
using UnityEngine;

public class ST18base : MonoBehaviour {
		
		//シェイクのプログラム
	private float acx;
	private float acy;
	private float acz;
	/// <summary>
	/// shake1 lasts only for the current frame, because Update clears it at the end; chienjyo holds
	/// off further nudges until Timechien runs 0.2s later.
	/// </summary>
	private bool shake1 = false;
	private bool chienjyo = false;
	
	/// <summary>
	/// An axis counts as a shake above 1.5 or below -1.8, since the negative limit is 1.2 times as
	/// far out.
	/// </summary>
	private float violence = 1.5f;

	
	private bool ochihen01 = false;
	private bool ochihen02 = false;
	
	/// <summary>
	/// Yaw in degrees for each block, starting at 3 and moving one degree per shake nudge.
	/// </summary>
	private float ichijikaku01 = 3;
	private float ichijikaku02 = 3;
	
	private bool saiseihen = false;
	
	/// <summary>
	/// Correct presses so far in the first and second code; a wrong press resets the count to 0.
	/// </summary>
	private int jyunhen01 = 0;
	private int jyunhen02 = 0;
	/// <summary>
	/// 0 is the first code, 1 means the first blocker is gone, 2 is the second code after SWsadou,
	/// and 3 means the second blocker is gone; button handlers do nothing in states 1 and 3.
	/// </summary>
	private int openflag = 0;
	
	void Start () {
		Physics.gravity = new Vector3 (0, -9.81F, 0);
		
		//アイテムの初期化
		GameObject.Find("MwnuTouch").SendMessage("Itemsyokika");
		PlayerPrefs.SetInt("Item01", 1);
		PlayerPrefs.SetInt("Item03", 5);
		PlayerPrefs.SetInt("Item04", 1);
		
		// Saved progress is raised to 18 but never lowered.
		int stages = PlayerPrefs.GetInt("Stages");
		if(stages <18)
		{
			PlayerPrefs.SetInt("Stages",18);
		}
		
	}
	void Update () {
		
		//入れ替えのやつ
		GameObject blockR = GameObject.Find("Cube0002");
		GameObject blockL = GameObject.Find("Cube0003");
		
		if (blockR.transform.position.y < 0.74&&ochihen01==false) {
			ochihen01 = true;
			GameObject.Find ("SoundManegers").SendMessage ("SE_kokon");
		}
		if (blockL.transform.position.y < 1.08&&ochihen02==false) {
			ochihen02 = true;
			GameObject.Find ("SoundManegers").SendMessage ("SE_kokon");
		}
		
		
		
		
		
		//シェイクのプログラム
		acx = Input.acceleration.x;
		acy = Input.acceleration.y;
		acz = Input.acceleration.z;
		
		if (acx > violence || acx < -1.2F * violence) {
			shake1=true;
		}
		if (acy > violence || acy < -1.2F * violence) {
			shake1=true;
		}
		if (acz > violence || acz < -1.2F * violence) {
			shake1=true;
		}
	
		// Example: acy at -2.0 passes -1.8, so one nudge happens now and the next one must wait
		// for Timechien.
		if(shake1==true&&chienjyo==false){
			chienjyo=true;
			
			// Cube0002 is nudged only while above y 0.8: it moves 0.04 toward negative z, its yaw
			// rises by one and its z roll stays at 90 degrees. Cube0003 mirrors this while above
			// 1.8.
			if(blockR.transform.position.y >0.8){
				
				blockR.transform.position += new Vector3(0.0f,0.0f,-0.04f);
				
				ichijikaku01 = ichijikaku01 +1;
				
				blockR.transform.rotation = Quaternion.Euler(0, ichijikaku01, 90);
				
				GameObject.Find ("SoundManegers").SendMessage ("SE_fultu");
				
			}
			
			if(blockL.transform.position.y >1.8){
				
				blockL.transform.position += new Vector3(0.0f,0.0f,0.04f);
				
				ichijikaku02 = ichijikaku02 -1;
				
				blockL.transform.rotation = Quaternion.Euler(0, ichijikaku02, 0);
				
			}
			
			Invoke("Timechien",0.2f);
			
		}
		shake1=false;
	}	
	
	void Timechien(){
		chienjyo = false;
	}
	
	void Timechien2(){
		GameObject.Find("SoundManegers").SendMessage("SE_kacya");
	}
	
	/// <summary>
	/// TimechienP1 to P6 play SE_onkai01, 04, 02, 05, 03 and 06. The first branch therefore sounds
	/// 01 04 02 05 03 06, the button order counted under openflag 0, and the second sounds 06 05 04
	/// 03 02 01, the order counted under openflag 2.
	/// </summary>
	void SSplays(){
		if(openflag==0||openflag==1){
			GameObject blockR = GameObject.Find("Cube0002");
			// Before state 2, playback also needs Cube0002 below y 0.8.
			if(blockR.transform.position.y <0.8&&saiseihen==false){
				saiseihen = true;
				
				GameObject lamp = GameObject.Find("SphereBTYN03ON");
				lamp.renderer.material.color = new Color( 1.0F, 0.2F, 0, 1);
				iTween.ColorTo(lamp, Color.red, 1.5f);
				
				Invoke("TimechienP1",0.01f);
				Invoke("TimechienP2",0.31f);
				Invoke("TimechienP3",0.61f);
				Invoke("TimechienP4",0.91f);
				Invoke("TimechienP5",1.21f);
				Invoke("TimechienP6",1.51f);
				// TimechienP7 at 1.55s clears saiseihen after the last note, so taps during
				// playback do nothing.
				Invoke("TimechienP7",1.55f);
			}
		}else if(openflag==2||openflag==3){
			if(saiseihen==false){
				saiseihen = true;
				
				GameObject lamp = GameObject.Find("SphereBTYN03ON");
				lamp.renderer.material.color = new Color( 1.0F, 0.2F, 0, 1);
				iTween.ColorTo(lamp, Color.red, 1.5f);
				
				Invoke("TimechienP6",0.01f);
				Invoke("TimechienP4",0.31f);
				Invoke("TimechienP2",0.61f);
				Invoke("TimechienP5",0.91f);
				Invoke("TimechienP3",1.21f);
				Invoke("TimechienP1",1.51f);
				Invoke("TimechienP7",1.55f);
			}
		}
	}
	
	void TimechienP1(){
		GameObject.Find("SoundManegers").SendMessage("SE_onkai01");
	}
	void TimechienP2(){
		GameObject.Find("SoundManegers").SendMessage("SE_onkai04");
	}
	void TimechienP3(){
		GameObject.Find("SoundManegers").SendMessage("SE_onkai02");
	}
	void TimechienP4(){
		GameObject.Find("SoundManegers").SendMessage("SE_onkai05");
	}
	void TimechienP5(){
		GameObject.Find("SoundManegers").SendMessage("SE_onkai03");
	}
	void TimechienP6(){
		GameObject.Find("SoundManegers").SendMessage("SE_onkai06");
	}
	void TimechienP7(){
		saiseihen = false;
	}
	
	/// <summary>
	/// Button 1 starts the first sequence, and pressing it again only restarts it. Under openflag 2
	/// it is the sixth press, after the count reaches 5; pressed earlier, it resets the count.
	/// </summary>
	void btn01sadou(){
		if(openflag==0){
			if(jyunhen01==0||jyunhen01==1){
				jyunhen01 = 1;
			}else{
				jyunhen01 = 0;
			}
		}else if(openflag==2&&jyunhen02==5){
			GameObject blocker = GameObject.Find("CubeBlockar");
			Destroy(blocker);
			openflag = 3;
			GameObject.Find("Signal01").SendMessage("Changegreen");
			Invoke("Timechien2",0.1f);
		}else if(openflag==2){
			jyunhen02 = 0;
		}
	}
	/// <summary>
	/// Counts as the third press of the first code (2 to 3) and the fifth of the second (4 to 5);
	/// any other press resets the count. btn03sadou to btn05sadou work the same way at their own
	/// positions.
	/// </summary>
	void btn02sadou(){
		if(openflag==0){
			if(jyunhen01==2){
				jyunhen01 = jyunhen01 +1;
			}else{
				jyunhen01 = 0;
			}
		}else if(openflag==2){
			if(jyunhen02==4){
				jyunhen02 = jyunhen02 +1;
			}else{
				jyunhen02 = 0;
			}
		}
	}
	void btn03sadou(){
		if(openflag==0){
			if(jyunhen01==4){
				jyunhen01 = jyunhen01 +1;
			}else{
				jyunhen01 = 0;
			}
		}else if(openflag==2){
			if(jyunhen02==3){
				jyunhen02 = jyunhen02 +1;
			}else{
				jyunhen02 = 0;
			}
		}
	}
	void btn04sadou(){
		if(openflag==0){
			if(jyunhen01==1){
				jyunhen01 = jyunhen01 +1;
			}else{
				jyunhen01 = 0;
			}
		}else if(openflag==2){
			if(jyunhen02==2){
				jyunhen02 = jyunhen02 +1;
			}else{
				jyunhen02 = 0;
			}
		}
	}
	void btn05sadou(){
		if(openflag==0){
			if(jyunhen01==3){
				jyunhen01 = jyunhen01 +1;
			}else{
				jyunhen01 = 0;
			}
		}else if(openflag==2){
			if(jyunhen02==1){
				jyunhen02 = jyunhen02 +1;
			}else{
				jyunhen02 = 0;
			}
		}
	}
	void btn06sadou(){
		if(openflag==0){
			// Sixth correct press of the first code: destroys CubeBlockar2, turns Signal02 green
			// and enters state 1.
			if(jyunhen01==5){
				GameObject blocker = GameObject.Find("CubeBlockar2");
				Destroy(blocker);
				openflag = 1;
				GameObject.Find("Signal02").SendMessage("Changegreen");
				Invoke("Timechien2",0.1f);
			}else{
				jyunhen01 = 0;
			}
		}else if(openflag==2){
			// Under openflag 2 this button starts the second code, and pressing it again keeps the
			// count at 1.
			if(jyunhen02==0||jyunhen02==1){
				jyunhen02 = 1;
			}else{
				jyunhen02 = 0;
			}
		}
	}
	
	/// <summary>
	/// Acts only in state 1: it moves to state 2 and slides HandleB to local y 0.75 over 0.3s.
	/// </summary>
	void SWsadou(){
		if(openflag==1){
			openflag = 2;
			GameObject.Find("SoundManegers").SendMessage("SE_switch02");
			
			GameObject handle = GameObject.Find("HandleB");
			iTween.MoveTo(handle, iTween.Hash("y",0.75f,"islocal",true,"time",0.3f));
		}
	}
}
