/*
 * Tilts gravity from the device's sideways acceleration, turned to match the camera heading. It
 * also runs a floor switch driven by the Akatama ball's position. Start resets gravity and items,
 * sets "Item01" to 1 and "Item02" to 3, and raises "Stages" to at least 4. Each Update checks the
 * switch zone, then picks sideways gravity vectors for the camera's yaw, then applies one of them.
 */
using UnityEngine;

public class ST04Gravity : MonoBehaviour {
	bool ichijihenz ;
	float acx ;
	float henkax1 ;
	float henkaz1 ;
	float henkax2 ;
	float henkaz2 ;

	// Use this for initialization
	void Start () {
		
		Physics.gravity = new Vector3 ( 0, -9.81f, 0 );
		
		GameObject.Find("MwnuTouch").SendMessage("Itemsyokika");
		
		PlayerPrefs.SetInt("Item01" , 1 ) ;
		PlayerPrefs.SetInt("Item02" , 3 ) ;
		
		int Stageskazu = PlayerPrefs.GetInt ("Stages");
		if (Stageskazu < 4) {
			PlayerPrefs.SetInt ("Stages", 4);
		}
		
	}
		
		// Update is called once per frame
	void Update () {

		bool onSwitch = false ;
		GameObject go01 = GameObject.Find ("Akatama");
		// The switch zone is local x between -1.6 and -1 with z below -2.3. Entering it turns the
		// signal green and lifts CubeBlockar once, guarded by ichijihenz.
		if (go01.transform.localPosition.x < -1f) {
			if (go01.transform.localPosition.x > -1.6f) {
				if (go01.transform.localPosition.z < -2.3f) {
					onSwitch = true ;
					if (ichijihenz == false) {
						ichijihenz = true;
						GameObject.Find ("SoundManegers").SendMessage ("SE_kacya");
						GameObject.Find ("Signal01").SendMessage ("Changegreen");
						GameObject cube = GameObject.Find ("CubeBlockar");
						cube.transform.localPosition = new Vector3 (0.0f, 10.0f, -3.08f);
					}
				}
			}
		}

		// Off the switch, the reset waits until doorrotete's local y angle is exactly 0. Until
		// then the signal and cube stay as they are.
		if (onSwitch == false) {
			GameObject go02 = GameObject.Find ("doorrotete");
			if (go02.transform.localEulerAngles.y == 0f && ichijihenz == true) {
				ichijihenz = false;
				GameObject.Find ("Signal01").SendMessage ("Changered");
				GameObject cube = GameObject.Find ("CubeBlockar");
				cube.transform.localPosition = new Vector3 (0.0f, 1.0f, -3.08f);

			}
		}

		GameObject go000 = GameObject.Find ("MainCameraRote");

		// Yaw is split into eight 45-degree sectors centred on 0, 45, ..., 315. Each sector gives
		// a sideways push of 6 on one axis, or 4 on both axes for diagonals. For example, yaw 90
		// gives (0, -6) for henkax1/henkaz1 and (0, 6) for the other pair.
		if (go000.transform.localEulerAngles.y >= 337.5f || go000.transform.localEulerAngles.y < 22.5f) {
			henkax1 = 6.0f;
			henkaz1 = 0.0f;
			henkax2 = -6.0f;
			henkaz2 = 0.0f;
		} else if (go000.transform.localEulerAngles.y < 67.5f) {
			henkax1 = 4.0f;
			henkaz1 = -4.0f;
			henkax2 = -4.0f;
			henkaz2 = 4.0f;
		} else if (go000.transform.localEulerAngles.y < 112.5f) {
			henkax1 = 0.0f;
			henkaz1 = -6.0f;
			henkax2 = 0.0f;
			henkaz2 = 6.0f;
		} else if (go000.transform.localEulerAngles.y < 157.5f) {
			henkax1 = -4.0f;
			henkaz1 = -4.0f;
			henkax2 = 4.0f;
			henkaz2 = 4.0f;
		} else if (go000.transform.localEulerAngles.y < 202.5f) {
			henkax1 = -6.0f;
			henkaz1 = 0.0f;
			henkax2 = 6.0f;
			henkaz2 = 0.0f;
		} else if (go000.transform.localEulerAngles.y < 247.5f) {
			henkax1 = -4.0f;
			henkaz1 = 4.0f;
			henkax2 = 4.0f;
			henkaz2 = -4.0f;
		} else if (go000.transform.localEulerAngles.y < 292.5f) {
			henkax1 = 0.0f;
			henkaz1 = 6.0f;
			henkax2 = 0.0f;
			henkaz2 = -6.0f;
		} else if (go000.transform.localEulerAngles.y < 337.5f) {
			henkax1 = 4.0f;
			henkaz1 = 4.0f;
			henkax2 = -4.0f;
			henkaz2 = -4.0f;
		} else {
			henkax1 = 6.0f;
			henkaz1 = 0.0f;
			henkax2 = -6.0f;
			henkaz2 = 0.0f;
		}

		acx = Input.acceleration.x;

		// A dead zone of ±0.5 keeps gravity straight down. A reading below -0.5 uses the first
		// pair and above 0.5 the second.
		if (acx < -0.5f) {
			Physics.gravity = new Vector3 ( henkax1, -9.81f, henkaz1) ;
		} else if (acx > 0.5f){
			Physics.gravity = new Vector3 ( henkax2, -9.81f, henkaz2) ;
		} else {
			Physics.gravity = new Vector3 ( 0, -9.81f, 0) ;
		}
	
	}

}
