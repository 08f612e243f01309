/*
 * Holds eighteen two-state switches set by the colorbtn01 to colorbtn18 messages, plus a four-step
 * cycle driven by SSwitch01. Each colorbtn call flips one flag and tells its SphereBTYN object to
 * show texture 02 for true or texture 01 for false. Every frame, Update compares nine fixed pairs
 * of flags; when the result switches between all matching and not, it raises or lowers CubeBlockar
 * and sets Signal01. SSwitch01 is reached from ST19Icepick once Item04 is 3, and it moves the
 * icepick and two fences.
 */
using UnityEngine;

public class ST19base : MonoBehaviour {
//色替え
	private bool swBWcolor01 = false;
	/// <summary>
	/// At load, six of the nine compared pairs differ (for example 01 is false and 13 is true), so
	/// Update takes no action until they are matched.
	/// </summary>
	private bool swBWcolor02 = true;
	private bool swBWcolor03 = true;
	private bool swBWcolor04 = false;
	private bool swBWcolor05 = false;
	private bool swBWcolor06 = false;
	private bool swBWcolor07 = true;
	private bool swBWcolor08 = false;
	private bool swBWcolor09 = false;
	private bool swBWcolor10 = true;
	private bool swBWcolor11 = false;
	private bool swBWcolor12 = false;
	private bool swBWcolor13 = true;
	private bool swBWcolor14 = false;
	private bool swBWcolor15 = true;
	private bool swBWcolor16 = true;
	private bool swBWcolor17 = true;
	private bool swBWcolor18 = false;
	
	/// <summary>
	/// Records whether the match was last reported as solved, so Update acts only on the frame the
	/// state changes.
	/// </summary>
	private bool ichijihenz = false;
	
	/// <summary>
	/// Position in the four-step SSwitch01 cycle, from 0 to 3.
	/// </summary>
	private int swhen01 = 0;
	
	private int swhen02 = 0;
	
	/// <summary>
	/// Resets items to fixed values on each load; Stages progress is raised to 19 but never
	/// lowered.
	/// </summary>
	void Start () {
		Physics.gravity = new Vector3 (0, -9.81F, 0);
		
		
		//アイテムの初期化
		GameObject.Find("MwnuTouch").SendMessage("Itemsyokika");
		PlayerPrefs.SetInt("Item01", 1);
		PlayerPrefs.SetInt("Item03", 5);
		PlayerPrefs.SetInt("Item04", 1);
		
		int stages = PlayerPrefs.GetInt("Stages");
		if(stages <19)
		{
			PlayerPrefs.SetInt("Stages",19);
		}
		
	}
	void Update () {
		// The pairs are 01-13, 02-12, 03-11, 04-10, 05-18, 06-17, 07-16, 08-15 and 09-14; each
		// pair needs equal flags, either both true or both false.
		if(swBWcolor01==swBWcolor13&&swBWcolor02==swBWcolor12&&swBWcolor03==swBWcolor11&&swBWcolor04==swBWcolor10&&swBWcolor05==swBWcolor18&&swBWcolor06==swBWcolor17&&swBWcolor07==swBWcolor16&&swBWcolor08==swBWcolor15&&swBWcolor09==swBWcolor14)
		{
			// On the first frame that all pairs match, this plays SE_kacya, turns Signal01 green
			// and lifts CubeBlockar to local y 10.
			if(ichijihenz==false){
				ichijihenz = true;
				
				GameObject.Find ("SoundManegers").SendMessage ("SE_kacya");
				
				GameObject.Find("Signal01").SendMessage("Changegreen");
				
				GameObject block01 = GameObject.Find ("CubeBlockar");
				// Local z -3.08 is the same in both positions; only y changes.
				block01.transform.localPosition = new Vector3( 0.0f, 10,-3.08f);
			}
			
		}else{
			
			// Breaking any pair after a solve turns Signal01 red and returns CubeBlockar to local
			// y 1.0, with no sound.
			if(ichijihenz==true){
				ichijihenz = false;
				
				GameObject.Find("Signal01").SendMessage("Changered");
				
				GameObject block01 = GameObject.Find ("CubeBlockar");
				block01.transform.localPosition = new Vector3( 0.0f, 1.0f,-3.08f);
				
			}
		}
	}
	
	//色替え
	void colorbtn01(){
		// Flips switch 01: becoming true sends ChangeT02 to SphereBTYN01, and becoming false sends
		// ChangeT01. colorbtn02 to colorbtn18 do the same for their own flag and sphere.
		if(swBWcolor01==false){
			swBWcolor01=true;
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT02");
		}else{
			swBWcolor01=false;
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT01");
		}
	}
	void colorbtn02(){
		if(swBWcolor02==false){
			swBWcolor02=true;
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT02");
		}else{
			swBWcolor02=false;
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT01");
		}
	}
	void colorbtn03(){
		if(swBWcolor03==false){
			swBWcolor03=true;
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT02");
		}else{
			swBWcolor03=false;
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT01");
		}
	}
	void colorbtn04(){
		if(swBWcolor04==false){
			swBWcolor04=true;
			GameObject.Find("SphereBTYN04").SendMessage("ChangeT02");
		}else{
			swBWcolor04=false;
			GameObject.Find("SphereBTYN04").SendMessage("ChangeT01");
		}
	}
	void colorbtn05(){
		if(swBWcolor05==false){
			swBWcolor05=true;
			GameObject.Find("SphereBTYN05").SendMessage("ChangeT02");
		}else{
			swBWcolor05=false;
			GameObject.Find("SphereBTYN05").SendMessage("ChangeT01");
		}
	}
	void colorbtn06(){
		if(swBWcolor06==false){
			swBWcolor06=true;
			GameObject.Find("SphereBTYN06").SendMessage("ChangeT02");
		}else{
			swBWcolor06=false;
			GameObject.Find("SphereBTYN06").SendMessage("ChangeT01");
		}
	}
	void colorbtn07(){
		if(swBWcolor07==false){
			swBWcolor07=true;
			GameObject.Find("SphereBTYN07").SendMessage("ChangeT02");
		}else{
			swBWcolor07=false;
			GameObject.Find("SphereBTYN07").SendMessage("ChangeT01");
		}
	}
	void colorbtn08(){
		if(swBWcolor08==false){
			swBWcolor08=true;
			GameObject.Find("SphereBTYN08").SendMessage("ChangeT02");
		}else{
			swBWcolor08=false;
			GameObject.Find("SphereBTYN08").SendMessage("ChangeT01");
		}
	}
	void colorbtn09(){
		if(swBWcolor09==false){
			swBWcolor09=true;
			GameObject.Find("SphereBTYN09").SendMessage("ChangeT02");
		}else{
			swBWcolor09=false;
			GameObject.Find("SphereBTYN09").SendMessage("ChangeT01");
		}
	}
	void colorbtn10(){
		if(swBWcolor10==false){
			swBWcolor10=true;
			GameObject.Find("SphereBTYN10").SendMessage("ChangeT02");
		}else{
			swBWcolor10=false;
			GameObject.Find("SphereBTYN10").SendMessage("ChangeT01");
		}
	}
	void colorbtn11(){
		if(swBWcolor11==false){
			swBWcolor11=true;
			GameObject.Find("SphereBTYN11").SendMessage("ChangeT02");
		}else{
			swBWcolor11=false;
			GameObject.Find("SphereBTYN11").SendMessage("ChangeT01");
		}
	}
	void colorbtn12(){
		if(swBWcolor12==false){
			swBWcolor12=true;
			GameObject.Find("SphereBTYN12").SendMessage("ChangeT02");
		}else{
			swBWcolor12=false;
			GameObject.Find("SphereBTYN12").SendMessage("ChangeT01");
		}
	}
	void colorbtn13(){
		if(swBWcolor13==false){
			swBWcolor13=true;
			GameObject.Find("SphereBTYN13").SendMessage("ChangeT02");
		}else{
			swBWcolor13=false;
			GameObject.Find("SphereBTYN13").SendMessage("ChangeT01");
		}
	}
	void colorbtn14(){
		if(swBWcolor14==false){
			swBWcolor14=true;
			GameObject.Find("SphereBTYN14").SendMessage("ChangeT02");
		}else{
			swBWcolor14=false;
			GameObject.Find("SphereBTYN14").SendMessage("ChangeT01");
		}
	}
	void colorbtn15(){
		if(swBWcolor15==false){
			swBWcolor15=true;
			GameObject.Find("SphereBTYN15").SendMessage("ChangeT02");
		}else{
			swBWcolor15=false;
			GameObject.Find("SphereBTYN15").SendMessage("ChangeT01");
		}
	}
	void colorbtn16(){
		if(swBWcolor16==false){
			swBWcolor16=true;
			GameObject.Find("SphereBTYN16").SendMessage("ChangeT02");
		}else{
			swBWcolor16=false;
			GameObject.Find("SphereBTYN16").SendMessage("ChangeT01");
		}
	}
	void colorbtn17(){
		if(swBWcolor17==false){
			swBWcolor17=true;
			GameObject.Find("SphereBTYN17").SendMessage("ChangeT02");
		}else{
			swBWcolor17=false;
			GameObject.Find("SphereBTYN17").SendMessage("ChangeT01");
		}
	}
	void colorbtn18(){
		if(swBWcolor18==false){
			swBWcolor18=true;
			GameObject.Find("SphereBTYN18").SendMessage("ChangeT02");
		}else{
			swBWcolor18=false;
			GameObject.Find("SphereBTYN18").SendMessage("ChangeT01");
		}
	}
	/// <summary>
	/// Each call advances one step. Step 0 slides icepick to local x 0.185 and moves
	/// GameObjectFence01 to y -3.1. Step 1 returns icepick to x 0 and takes that fence back to
	/// -0.1. Steps 2 and 3 do the same with x -0.185 and GameObjectFence02.
	/// </summary>
	void SSwitch01(){
		
		if(swhen01==0){
			swhen01=1;
			
			GameObject.Find ("SoundManegers").SendMessage ("SE_switch02");
			// SE_shaa plays only on the two steps that move a fence down to -3.1.
			GameObject.Find ("SoundManegers").SendMessage ("SE_shaa");
			
			GameObject icepickObj = GameObject.Find("icepick");
			// The icepick slide takes 0.3s and runs together with the 0.8s fence move.
			iTween.MoveTo(icepickObj, iTween.Hash("x" ,0.185f, "islocal",true ,"time", 0.3F));
			
			GameObject fenceObj = GameObject.Find("GameObjectFence01");
			iTween.MoveTo(fenceObj, iTween.Hash("y",-3.1f, "islocal",true , "time", 0.8F));
			
		}else if(swhen01==1){
			swhen01=2;
			GameObject.Find ("SoundManegers").SendMessage ("SE_switch02");
			
			GameObject icepickObj = GameObject.Find("icepick");
			iTween.MoveTo(icepickObj, iTween.Hash("x" ,0f, "islocal",true ,"time", 0.3F));
			
			GameObject fenceObj = GameObject.Find("GameObjectFence01");
		
			iTween.MoveTo(fenceObj, iTween.Hash("y",-0.1f, "islocal",true , "time", 1.2F));
			
		}else if(swhen01==2){
			swhen01=3;
			
			GameObject.Find ("SoundManegers").SendMessage ("SE_switch02");
			GameObject.Find ("SoundManegers").SendMessage ("SE_shaa");
			
			GameObject icepickObj = GameObject.Find("icepick");
			iTween.MoveTo(icepickObj, iTween.Hash("x" ,-0.185f,"islocal",true , "time", 0.3F));
			
			GameObject fenceObj = GameObject.Find("GameObjectFence02");
		
			iTween.MoveTo(fenceObj, iTween.Hash("y",-3.1f,"islocal",true , "time", 0.8F));
			
		}else if(swhen01==3){
			// Step 3 wraps the cycle to 0, so a fifth call repeats step 0.
			swhen01=0;
			
			GameObject.Find ("SoundManegers").SendMessage ("SE_switch02");
			
			GameObject icepickObj = GameObject.Find("icepick");
			iTween.MoveTo(icepickObj, iTween.Hash("x" ,0f, "islocal",true ,"time", 0.3F));
			
			GameObject fenceObj = GameObject.Find("GameObjectFence02");
			iTween.MoveTo(fenceObj, iTween.Hash("y",-0.1f,"islocal",true , "time", 1.2F));
			
		}
			
	}
}
