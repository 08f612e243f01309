/*
 * Tracks three dials that turn 45 degrees per call to kaitenz01, kaitenz02 or kaitenz03. The
 * ST02kaiten tap scripts make these calls by name through SendMessage to "Lights". Start resets
 * gravity and raises the saved "Stages" value to at least 2. Update checks the three solved flags
 * each frame. ichijihenz makes the sound, signal change and cube move run once per change, not on
 * every frame.
 */
using UnityEngine;

public class ST02base : MonoBehaviour {

	/// <summary>
	/// True while all three dials are solved. Update compares it with the flags to act only on a
	/// change.
	/// </summary>
	bool ichijihenz ;
	int kaitenhen01 ;
	int kaitenhen02 ;
	int kaitenhen03 ;
	int hanteiz1 ;
	int hanteiz2 ;
	int hanteiz3 ;

	// Use this for initialization
	void Start () {
	
		Physics.gravity = new Vector3 ( 0, -9.81f, 0) ;
		int Stageskazu = PlayerPrefs.GetInt ("Stages") ;
		if ( Stageskazu < 2 ) {
			PlayerPrefs.SetInt ("Stages",2) ;
		}
	
	}
	
	// Update is called once per frame
	void Update () {

		if ( hanteiz1 == 1 && hanteiz2 == 1 && hanteiz3 == 1 ) {

			if ( ichijihenz == false ) {
				ichijihenz = true ;
				GameObject.Find("SoundManegers").SendMessage("SE_kacya") ;
				GameObject.Find("Signal01").SendMessage("Changegreen") ;
				GameObject cube = GameObject.Find("CubeBlockar") ;
				// Raises CubeBlockar to local y 10. The else branch returns it to y 1 once any
				// dial leaves a solved angle.
				cube.transform.localPosition = new Vector3( 0.0f, 10.0f, -3.08f ) ;
			}

		} else {
			if ( ichijihenz == true ) {
				ichijihenz = false ;
				GameObject.Find("Signal01").SendMessage("Changered") ;
				GameObject cube = GameObject.Find("CubeBlockar") ;
				cube.transform.localPosition = new Vector3( 0.0f, 1.0f, -3.08f ) ;
			}
		}
	
	}

	void kaitenz01 () {
		// Steps 0, -45, ..., -315 and wraps -360 back to 0, so eight presses make a full turn.
		// Only -90 and -270 count as solved. For example, two presses from 0 give -90 and set
		// hanteiz1 to 1, and a third gives -135 and clears it.
		kaitenhen01 = kaitenhen01 - 45 ;
		if ( kaitenhen01 == -360 ) {
			kaitenhen01 = 0 ;
		}
		if ( kaitenhen01 == -270 || kaitenhen01 == -90 ) {
			hanteiz1 = 1 ;
		} else {
			hanteiz1 = 0 ;
		}
		
		GameObject go01 = GameObject.Find ("GameObjectRR01"); 
		iTween.RotateTo (go01, iTween.Hash ("z", kaitenhen01, "time", 0.2f, "easetype", iTween.EaseType.linear));

	}

	void kaitenz02 () {
		kaitenhen02 = kaitenhen02 - 45 ;
		if ( kaitenhen02 == -360 ) {
			kaitenhen02 = 0 ;
		}
		if ( kaitenhen02 == -270 || kaitenhen02 == -90 ) {
			hanteiz2 = 1 ;
		} else {
			hanteiz2 = 0 ;
		}
		GameObject go01 = GameObject.Find ("GameObjectRR02"); 
		iTween.RotateTo (go01, iTween.Hash ("z", kaitenhen02, "time", 0.2f, "easetype", iTween.EaseType.linear));

	}

	void kaitenz03 () {
		kaitenhen03 = kaitenhen03 - 45 ;
		if ( kaitenhen03 == -360 ) {
			kaitenhen03 = 0 ;
		}
		if ( kaitenhen03 == -270 || kaitenhen03 == -90 ) {
			hanteiz3 = 1 ;
		} else {
			hanteiz3 = 0 ;
		}
		GameObject go01 = GameObject.Find ("GameObjectRR03"); 
		iTween.RotateTo (go01, iTween.Hash ("z", kaitenhen03, "time", 0.2f, "easetype", iTween.EaseType.linear));

	}


}
