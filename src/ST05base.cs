/*
 * Runs a three-dial colour lock. Each colorbtn method is reached by name from the ST05btnPush tap
 * scripts. It steps one dial through values 1 to 6 and sends the matching ChangeT message to that
 * dial's sphere. Update waits for the combination 5, 4, 2, then plays a sound, tweens
 * GameObjectItem and itemgets to new positions, and instantiates Block0001. Start resets gravity
 * and items, sets "Item01" to 1 and raises "Stages" to at least 5.
 */
using UnityEngine;

public class ST05base : MonoBehaviour {
	
	/// <summary>
	/// Dials start at 1 and take values 1 to 6, because 7 wraps to 1. From the start, four presses
	/// reach 5 and five presses reach 6.
	/// </summary>
	int swcolor01 = 1;
	int swcolor02 = 1;
	int swcolor03 = 1;
	bool swcolor04;
	
	// Use this for initialization
	void Start () {

		Physics.gravity = new Vector3 ( 0, -9.81f, 0) ;
		GameObject.Find("MwnuTouch").SendMessage("Itemsyokika");
		PlayerPrefs.SetInt("Item01" , 1 );
		
		int Stageskazu = PlayerPrefs.GetInt ("Stages");
		if (Stageskazu < 5) {
			PlayerPrefs.SetInt ("Stages", 5);
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		// swcolor04 is only ever set to true, so turning the dials away and back never repeats the
		// reward.
		if (swcolor01 == 5 && swcolor02 == 4 && swcolor03 == 2) {

			if ( swcolor04 == false ) {
				swcolor04 = true ;

				GameObject.Find("SoundManegers").SendMessage("SE_kacya") ;

				GameObject go00 = GameObject.Find ("GameObjectItem"); 
				iTween.MoveTo(go00, new Vector3 ( -0.2f,-0.7f, 0 ), 1.0f);

				GameObject go01 = GameObject.Find ("itemgets"); 
				iTween.MoveTo(go01, new Vector3 ( 2.5f, 0.4f, 0 ), 1.0f);
		
				// Resources.Load finds the prefab by path under a Resources folder. The copy is
				// placed at (3.4, 1.5, 0) with no rotation.
				GameObject normalCube  = (GameObject)Resources.Load("Block0001");
				GameObject.Instantiate(normalCube, new Vector3(3.4f,1.5f,0), Quaternion.identity);


			}
		}
	}
	
	void colorbtn01 () {
		swcolor01 = swcolor01 + 1 ;
		if ( swcolor01 == 7 ) {
			swcolor01 = 1;
		}

		if (swcolor01 == 1) {
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT01") ;
		} else if (swcolor01 == 2) {
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT02") ;
		} else if (swcolor01 == 3) {
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT03") ;
		} else if (swcolor01 == 4) {
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT04") ;
		} else if (swcolor01 == 5) {
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT05") ;
		} else if (swcolor01 == 6) {
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT06") ;
		}

	}
	
	void colorbtn02 () {
		swcolor02 = swcolor02 + 1 ;
		if ( swcolor02 == 7 ) {
			swcolor02 = 1;
		}

		if (swcolor02 == 1) {
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT01") ;
		} else if (swcolor02 == 2) {
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT02") ;
		} else if (swcolor02 == 3) {
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT03") ;
		} else if (swcolor02 == 4) {
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT04") ;
		} else if (swcolor02 == 5) {
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT05") ;
		} else if (swcolor02 == 6) {
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT06") ;
		}
	}
	
	void colorbtn03 () {
		swcolor03 = swcolor03 + 1 ;
		if ( swcolor03 == 7 ) {
			swcolor03 = 1;
		}

		if (swcolor03 == 1) {
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT01") ;
		} else if (swcolor03 == 2) {
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT02") ;
		} else if (swcolor03 == 3) {
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT03") ;
		} else if (swcolor03 == 4) {
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT04") ;
		} else if (swcolor03 == 5) {
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT05") ;
		} else if (swcolor03 == 6) {
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT06") ;
		}
	}
	
	
}
