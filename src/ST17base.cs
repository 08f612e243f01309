/*
 * Stage 17 controller. Start sets gravity, sends Itemsyokika to MwnuTouch, sets three item prefs
 * and raises the saved stage to 17. Four colorbtn methods step 1–6 counters and tell the matching
 * SphereBTYN object which texture to show; the ST17btnPush buttons send them by name to the object
 * named Lights. Spflag arms the check. After that, Update opens the way (CubeBlockar up, Signal01
 * green) when the counters read 2, 3, 5, 6, and closes it once they don't.
 */
using UnityEngine;

public class ST17base : MonoBehaviour {
	
	/// <summary>
	/// Latch so the open and close actions fire once per change rather than every frame.
	/// </summary>
	bool ichijihenz;
	/// <summary>
	/// Set by Spflag and never cleared here. Until then, Update does nothing, not even the close
	/// branch.
	/// </summary>
	bool ichijihenz2;
	/// <summary>
	/// Counters run 1–6 and start at 1; each colorbtn adds 1 and wraps 7 back to 1.
	/// </summary>
	int swcolor01 = 1; //CubeSw
	int swcolor02 = 1; //CubeSw
	int swcolor03 = 1; //CubeSw
	int swcolor04 = 1; //CubeSw
	// Use this for initialization
	void Start () {
		Physics.gravity = new Vector3(0f,-9.81f,0f);
		GameObject.Find("MwnuTouch").SendMessage("Itemsyokika");
			PlayerPrefs.SetInt("Item01",1);
			PlayerPrefs.SetInt("Item03",5);
			PlayerPrefs.SetInt("Item04",1);

		int stages = PlayerPrefs.GetInt("Stages");
		// Only raises Stages; a saved value of 17 or more is kept.
		if ( stages < 17 ){
			PlayerPrefs.SetInt("Stages", 17);
			}	

		}
	
	void Update () {


	if ( ichijihenz2 == true ){
		// From the starting 1s, this needs 1, 2, 4 and 5 presses of buttons 1 to 4.
		if ( swcolor01 == 2 && swcolor02 == 3 && swcolor03 == 5 && swcolor04 == 6 ){
			if ( ichijihenz == false ){
				ichijihenz = true;
				GameObject.Find("SoundManegers").SendMessage("SE_kacya");
				GameObject.Find("Signal01").SendMessage("Changegreen");
				GameObject blockar = GameObject.Find("CubeBlockar");
				blockar.transform.localPosition = new Vector3(0f,10.0f,-3.08f);
				}
			}
			else {
			if ( ichijihenz == true ){
				ichijihenz = false;
				GameObject.Find("Signal01").SendMessage("Changered");
				GameObject blockar = GameObject.Find("CubeBlockar");
				blockar.transform.localPosition = new Vector3(0f,1.0f,-3.08f);
				}
			}
		}
	}


	

	/// <summary>
	/// ST17SPLAY sends this to Lights when Item08 goes from 2 to 3.
	/// </summary>
	void Spflag () {
			ichijihenz2 = true;
		}

	//CubeSwitch
		void colorbtn01 () {
			// Example: at 6, a press gives 7, which wraps to 1, and SphereBTYN01 is told
			// ChangeT01. The ladder below sends exactly one ChangeTn, where n equals the counter.
			swcolor01 = swcolor01 + 1;
			if ( swcolor01 == 7 ) {
				swcolor01 = 1;
				}
			if ( swcolor01 == 1 ) {
				GameObject.Find("SphereBTYN01").SendMessage("ChangeT01");
				}
			else {
			if ( swcolor01 == 2 ){
				GameObject.Find("SphereBTYN01").SendMessage("ChangeT02");
				}
			else {	
			if ( swcolor01 == 3 ){
				GameObject.Find("SphereBTYN01").SendMessage("ChangeT03");
				}
			else {	
			if ( swcolor01 == 4 ){
				GameObject.Find("SphereBTYN01").SendMessage("ChangeT04");
				}
			else {	
			if ( swcolor01 == 5 ){
				GameObject.Find("SphereBTYN01").SendMessage("ChangeT05");
				}
				else {
			if ( swcolor01 == 6 ){
				GameObject.Find("SphereBTYN01").SendMessage("ChangeT06");
				}
			}
			}
			}
			}
			}
		}
		
		
		
		void colorbtn02 () {
			// Same cycle for button 2, driving SphereBTYN02; the target is 3.
			swcolor02 = swcolor02 + 1;
			if ( swcolor02 == 7 ) {
				swcolor02 = 1;
				}
			if ( swcolor02 == 1 ) {
				GameObject.Find("SphereBTYN02").SendMessage("ChangeT01");
				}
			else {
			if ( swcolor02 == 2 ){
				GameObject.Find("SphereBTYN02").SendMessage("ChangeT02");
				}
			else {	
			if ( swcolor02 == 3 ){
				GameObject.Find("SphereBTYN02").SendMessage("ChangeT03");
				}
			else {	
			if ( swcolor02 == 4 ){
				GameObject.Find("SphereBTYN02").SendMessage("ChangeT04");
				}
			else {	
			if ( swcolor02 == 5 ){
				GameObject.Find("SphereBTYN02").SendMessage("ChangeT05");
				}
				else {
			if ( swcolor02 == 6 ){
				GameObject.Find("SphereBTYN02").SendMessage("ChangeT06");
				}
			}
			}
			}
			}
			}
		}
		
		void colorbtn03 () {
			// Same cycle for button 3, driving SphereBTYN03; the target is 5.
			swcolor03 = swcolor03 + 1;
			if ( swcolor03 == 7 ) {
				swcolor03 = 1;
				}
			if ( swcolor03 == 1 ) {
				GameObject.Find("SphereBTYN03").SendMessage("ChangeT01");
				}
			else {
			if ( swcolor03 == 2 ){
				GameObject.Find("SphereBTYN03").SendMessage("ChangeT02");
				}
			else {	
			if ( swcolor03 == 3 ){
				GameObject.Find("SphereBTYN03").SendMessage("ChangeT03");
				}
			else {	
			if ( swcolor03 == 4 ){
				GameObject.Find("SphereBTYN03").SendMessage("ChangeT04");
				}
			else {	
			if ( swcolor03 == 5 ){
				GameObject.Find("SphereBTYN03").SendMessage("ChangeT05");
				}
				else {
			if ( swcolor03 == 6 ){
				GameObject.Find("SphereBTYN03").SendMessage("ChangeT06");
				}
			}
			}
			}
			}
			}
		}
		
		void colorbtn04 () {
			// Same cycle for button 4, driving SphereBTYN04; the target is 6.
			swcolor04 = swcolor04 + 1;
			if ( swcolor04 == 7 ) {
				swcolor04 = 1;
				}
			if ( swcolor04 == 1 ) {
				GameObject.Find("SphereBTYN04").SendMessage("ChangeT01");
				}
			else {
			if ( swcolor04 == 2 ){
				GameObject.Find("SphereBTYN04").SendMessage("ChangeT02");
				}
			else {	
			if ( swcolor04 == 3 ){
				GameObject.Find("SphereBTYN04").SendMessage("ChangeT03");
				}
			else {	
			if ( swcolor04 == 4 ){
				GameObject.Find("SphereBTYN04").SendMessage("ChangeT04");
				}
			else {	
			if ( swcolor04 == 5 ){
				GameObject.Find("SphereBTYN04").SendMessage("ChangeT05");
				}
				else {
			if ( swcolor04 == 6 ){
				GameObject.Find("SphereBTYN04").SendMessage("ChangeT06");
				}
			}
			}
			}
			}
			}
		}
}
