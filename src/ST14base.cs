/*
 * Runs a three-dial combination lock for stage 14. Start resets gravity, asks MwnuTouch to run
 * Itemsyokika, writes item values to PlayerPrefs and raises the saved Stages to at least 14. Each
 * btnNsadou message advances one dial from 0 to 9 with wrap-around and tells the matching MKbtn
 * object which texture to show. Every frame, Update checks the three dials. Only when the state
 * changes does it open the lock (dials reading 9, 7, 3) or close it again.
 */
using UnityEngine;

public class ST14base : MonoBehaviour {

	/// <summary>
	/// Dial values, kept in the range 0–9. All three start at 0.
	/// </summary>
	private int btnhen01;
	private int btnhen02;
	private int btnhen03;

	/// <summary>
	/// True while the lock is open. It lets Update act only on the frame the combination starts or
	/// stops matching, so the sound and moves do not repeat every frame.
	/// </summary>
	private bool ichijihenz;

	void Start(){
		Physics.gravity = new Vector3(0,-9.81f,0);
		GameObject.Find("MwnuTouch").SendMessage("Itemsyokika");
		PlayerPrefs.SetInt("Item01", 1);
		PlayerPrefs.SetInt("Item03", 5);
		PlayerPrefs.SetInt("Item04", 1);
		// This only ever raises the saved progress, and a value already above 14 is kept. A
		// missing key reads as 0, so a first visit stores 14.
		int stages = PlayerPrefs.GetInt("Stages");
		if(stages<14){
			PlayerPrefs.SetInt("Stages", 14);
		}
	}

	void Update () {
		// Example: with the dials at 9, 7, 3, CubeBlockar moves up to y = 10 once. Changing any
		// dial afterwards drops it back to y = 1 and turns Signal01 red.
		if(btnhen01 == 9 && btnhen02 == 7 && btnhen03 ==3){
			if(ichijihenz == false){
				ichijihenz = true;
				GameObject.Find("SoundManegers").SendMessage("SE_kacya");
				GameObject.Find("Signal01").SendMessage("Changegreen");
				GameObject.Find("CubeBlockar").transform.localPosition = new Vector3(0, 10, -3.08f);
			}
		}else{
			if(ichijihenz == true){
				ichijihenz = false;
				GameObject.Find("Signal01").SendMessage("Changered");
				GameObject.Find("CubeBlockar").transform.localPosition = new Vector3(0, 1, -3.08f);
			}
		}
	}
	void btn01sadou()
	{
		// Wraps 9 back to 0 (9 → 10 → 0), which then selects ChangeT00. The texture index
		// therefore always equals the dial value.
		btnhen01 = btnhen01 + 1;
		if (btnhen01 == 10) {
			btnhen01 = 0;
		}
		if (btnhen01 == 0) {
			// GameObject.Find throws nothing itself but returns null if no active object is named
			// MKbtn01, so this call would then fail.
			GameObject.Find("MKbtn01").SendMessage("ChangeT00");
		}else if(btnhen01 == 1) {
			GameObject.Find("MKbtn01").SendMessage("ChangeT01");
		}else if(btnhen01 == 2) {
			GameObject.Find("MKbtn01").SendMessage("ChangeT02");
		}else if(btnhen01 == 3) {
			GameObject.Find("MKbtn01").SendMessage("ChangeT03");
		}else if(btnhen01 == 4) {
			GameObject.Find("MKbtn01").SendMessage("ChangeT04");
		}else if(btnhen01 == 5) {
			GameObject.Find("MKbtn01").SendMessage("ChangeT05");
		}else if(btnhen01 == 6) {
			GameObject.Find("MKbtn01").SendMessage("ChangeT06");
		}else if(btnhen01 == 7) {
			GameObject.Find("MKbtn01").SendMessage("ChangeT07");
		}else if(btnhen01 == 8) {
			GameObject.Find("MKbtn01").SendMessage("ChangeT08");
		}else if(btnhen01 == 9) {
			GameObject.Find("MKbtn01").SendMessage("ChangeT09");
		}
	}
	void btn02sadou()
	{
		// Same wrap as dial 1: 9 → 10 → 0.
		btnhen02 = btnhen02 + 1;
		if (btnhen02 == 10) {
			btnhen02 = 0;
		}
		if (btnhen02 == 0) {
			GameObject.Find("MKbtn02").SendMessage("ChangeT00");
		}else if(btnhen02 == 1) {
			GameObject.Find("MKbtn02").SendMessage("ChangeT01");
		}else if(btnhen02 == 2) {
			GameObject.Find("MKbtn02").SendMessage("ChangeT02");
		}else if(btnhen02 == 3) {
			GameObject.Find("MKbtn02").SendMessage("ChangeT03");
		}else if(btnhen02 == 4) {
			GameObject.Find("MKbtn02").SendMessage("ChangeT04");
		}else if(btnhen02 == 5) {
			GameObject.Find("MKbtn02").SendMessage("ChangeT05");
		}else if(btnhen02 == 6) {
			GameObject.Find("MKbtn02").SendMessage("ChangeT06");
		}else if(btnhen02 == 7) {
			GameObject.Find("MKbtn02").SendMessage("ChangeT07");
		}else if(btnhen02 == 8) {
			GameObject.Find("MKbtn02").SendMessage("ChangeT08");
		}else if(btnhen02 == 9) {
			GameObject.Find("MKbtn02").SendMessage("ChangeT09");
		}
	}	
	void btn03sadou()
	{
		// Same wrap as dial 1: 9 → 10 → 0.
		btnhen03 = btnhen03 + 1;
		if (btnhen03 == 10) {
			btnhen03 = 0;
		}
		if (btnhen03 == 0) {
			GameObject.Find("MKbtn03").SendMessage("ChangeT00");
		}else if(btnhen03 == 1) {
			GameObject.Find("MKbtn03").SendMessage("ChangeT01");
		}else if(btnhen03 == 2) {
			GameObject.Find("MKbtn03").SendMessage("ChangeT02");
		}else if(btnhen03 == 3) {
			GameObject.Find("MKbtn03").SendMessage("ChangeT03");
		}else if(btnhen03 == 4) {
			GameObject.Find("MKbtn03").SendMessage("ChangeT04");
		}else if(btnhen03 == 5) {
			GameObject.Find("MKbtn03").SendMessage("ChangeT05");
		}else if(btnhen03 == 6) {
			GameObject.Find("MKbtn03").SendMessage("ChangeT06");
		}else if(btnhen03 == 7) {
			GameObject.Find("MKbtn03").SendMessage("ChangeT07");
		}else if(btnhen03 == 8) {
			GameObject.Find("MKbtn03").SendMessage("ChangeT08");
		}else if(btnhen03 == 9) {
			GameObject.Find("MKbtn03").SendMessage("ChangeT09");
		}
	}

}
