/*
 * Runs a six-switch puzzle with two sliding gates. Each sech method is reached by name from the
 * ST03Trigrr tap scripts. It toggles one switch flag between 0 and 1 and slides that switch's
 * marker on local x. Update raises gate one when switches 1, 2 and 3 read 1, 0, 1, and gate two
 * when switches 4, 5 and 6 read the same. It lowers a gate when its pattern breaks. opne01 and
 * opne02 keep each move and sound to one per change. Start sends Itemsyokika to "MwnuTouch" and
 * raises "Stages" to at least 3.
 */
using UnityEngine;

public class ST03base : MonoBehaviour {

	/// <summary>
	/// Switch states are 0 or 1. All start at 0, so neither gate pattern holds when the stage
	/// loads.
	/// </summary>
	int ichisw01 = 0 ;
	int ichisw02 = 0 ;
	int ichisw03 = 0 ;
	int ichisw04 = 0 ;
	int ichisw05 = 0 ;
	int ichisw06 = 0 ;

	/// <summary>
	/// True while the matching gate is raised, so the tween and sound start only when the pattern
	/// result changes.
	/// </summary>
	bool opne01;
	bool opne02;

	// Use this for initialization
	void Start () {

		GameObject.Find("MwnuTouch").SendMessage("Itemsyokika"); 
		int Stageskazu = PlayerPrefs.GetInt ("Stages") ;
		if ( Stageskazu < 3 ) {
			PlayerPrefs.SetInt ("Stages",3) ;
		}
	
	}
	
	// Update is called once per frame
	void Update () {

		// Gate one needs switches one and three on and two off. For example, toggling 1 then 3
		// opens it, and toggling 2 afterwards closes it again.
		if ( ichisw01 == 1 && ichisw02 == 0 && ichisw03 == 1 ) {
			if ( opne01 == false ){
				opne01 = true ;
				GameObject go01 = GameObject.Find ("GameObjecttobiraz01"); 
				// Raises the gate to local y 2.2 over 1.5 seconds. The else branch slides it back
				// to y 0 over the same time.
				iTween.MoveTo(go01, iTween.Hash("y", 2.2f, "islocal", true, "time", 1.5f)); 
				GameObject.Find("SoundManegers").SendMessage("SE_shaa") ;
			}

		} else {
			if ( opne01 == true ){
				opne01 = false ;
				GameObject go01 = GameObject.Find ("GameObjecttobiraz01"); 
				iTween.MoveTo(go01, iTween.Hash("y", 0f, "islocal", true, "time", 1.5f)); 
				GameObject.Find("SoundManegers").SendMessage("SE_shaa") ;
			}
		}


		if ( ichisw04 == 1 && ichisw05 == 0 && ichisw06 == 1 ) {
			if ( opne02 == false ){
				opne02 = true ;
				GameObject go02 = GameObject.Find ("GameObjecttobiraz02"); 
				iTween.MoveTo(go02, iTween.Hash("y", 2.2f, "islocal", true, "time", 1.5f)); 
				GameObject.Find("SoundManegers").SendMessage("SE_shaa") ;
			}
		} else {
			if ( opne02 == true ){
				opne02 = false ;
				GameObject go02 = GameObject.Find ("GameObjecttobiraz02"); 
				iTween.MoveTo(go02, iTween.Hash("y", 0f, "islocal", true, "time", 1.5f)); 
				GameObject.Find("SoundManegers").SendMessage("SE_shaa") ;
			}
		}

	
	}


	/// <summary>
	/// Each call flips the state and tweens the marker to an absolute x of 0.4 or 0, so an even
	/// number of taps restores both.
	/// </summary>
	void sech01 () {
		if ( ichisw01 == 0 ) {
			ichisw01 = 1 ;
			GameObject go01 = GameObject.Find ("GameObjectSWC1"); 
			iTween.MoveTo(go01, iTween.Hash("x", 0.4f, "islocal", true, "time", 0.3f)); 
		} else if ( ichisw01 == 1 ) {
			ichisw01 = 0 ;
			GameObject go01 = GameObject.Find ("GameObjectSWC1"); 
			iTween.MoveTo(go01, iTween.Hash("x", 0f, "islocal", true, "time", 0.3f)); 
		}
	}

	void sech02 () {
		if ( ichisw02 == 0 ) {
			ichisw02 = 1 ;
			GameObject go01 = GameObject.Find ("GameObjectSWC2"); 
			iTween.MoveTo(go01, iTween.Hash("x", 0.4f, "islocal", true, "time", 0.3f)); 
		} else if ( ichisw02 == 1 ) {
			ichisw02 = 0 ;
			GameObject go01 = GameObject.Find ("GameObjectSWC2"); 
			iTween.MoveTo(go01, iTween.Hash("x", 0f, "islocal", true, "time", 0.3f)); 
		}
	}

	void sech03 () {
		if ( ichisw03 == 0 ) {
			ichisw03 = 1 ;
			GameObject go01 = GameObject.Find ("GameObjectSWC3"); 
			iTween.MoveTo(go01, iTween.Hash("x", 0.4f, "islocal", true, "time", 0.3f)); 
		} else if ( ichisw03 == 1 ) {
			ichisw03 = 0 ;
			GameObject go01 = GameObject.Find ("GameObjectSWC3"); 
			iTween.MoveTo(go01, iTween.Hash("x", 0f, "islocal", true, "time", 0.3f)); 
		}
	}

	/// <summary>
	/// Switches four to six slide their markers to -0.4 rather than 0.4, the opposite direction
	/// from the first three.
	/// </summary>
	void sech04 () {
		if ( ichisw04 == 0 ) {
			ichisw04 = 1 ;
			GameObject go01 = GameObject.Find ("GameObjectSWC4"); 
			iTween.MoveTo(go01, iTween.Hash("x", -0.4f, "islocal", true, "time", 0.3f)); 
		} else if ( ichisw04 == 1 ) {
			ichisw04 = 0 ;
			GameObject go01 = GameObject.Find ("GameObjectSWC4"); 
			iTween.MoveTo(go01, iTween.Hash("x", 0f, "islocal", true, "time", 0.3f)); 
		}
	}
	
	void sech05 () {
		if ( ichisw05 == 0 ) {
			ichisw05 = 1 ;
			GameObject go01 = GameObject.Find ("GameObjectSWC5"); 
			iTween.MoveTo(go01, iTween.Hash("x", -0.4f, "islocal", true, "time", 0.3f)); 
		} else if ( ichisw05 == 1 ) {
			ichisw05 = 0 ;
			GameObject go01 = GameObject.Find ("GameObjectSWC5"); 
			iTween.MoveTo(go01, iTween.Hash("x", 0f, "islocal", true, "time", 0.3f)); 
		}
	}
	
	void sech06 () {
		if ( ichisw06 == 0 ) {
			ichisw06 = 1 ;
			GameObject go01 = GameObject.Find ("GameObjectSWC6"); 
			iTween.MoveTo(go01, iTween.Hash("x", -0.4f, "islocal", true, "time", 0.3f)); 
		} else if ( ichisw06 == 1 ) {
			ichisw06 = 0 ;
			GameObject go01 = GameObject.Find ("GameObjectSWC6"); 
			iTween.MoveTo(go01, iTween.Hash("x", 0f, "islocal", true, "time", 0.3f)); 
		}
	}






}
