/*
 * Stage 16 controller. Start sets gravity, sends Itemsyokika to MwnuTouch, sets three item prefs,
 * records stage 16 and starts a banner download. Five kaitenz methods are reached by SendMessage;
 * the ST16kaiten buttons send them to the object named Lights. Each method turns one GameObjectRR
 * piece 45° and sets that piece's hanteiz flag when the angle lands in its solved pair. Update
 * watches all five flags and, once per change, raises or lowers CubeBlockar and turns Signal01
 * green or red.
 */
using UnityEngine;
using System.Collections;

public class ST16base : MonoBehaviour {
	
	/// <summary>
	/// Solved flags for pieces 1–4. Each one is true only while its piece is at one of its two
	/// solved angles.
	/// </summary>
	bool hanteiz1;
	bool hanteiz2;
	bool hanteiz3;
	bool hanteiz4;
	/// <summary>
	/// Latch that makes Update send sounds and messages only when the solved state changes, not
	/// every frame.
	/// </summary>
	bool ichijihenz;
	/// <summary>
	/// Target z angle of each piece, stepped by -45 and wrapped from -360 to 0. The start value
	/// -270 is not solved for pieces 1–4.
	/// </summary>
	int kaitenhen01 = -270;
	int kaitenhen02 = -270;
	int kaitenhen03 = -270;
	int kaitenhen04 = -270;
	int kaitenhen05 = -270;
	/// <summary>
	/// Starts true because piece 5 begins at -270, which is in its solved pair -90/-270.
	/// </summary>
	bool hanteiz5 = true;
	// Use this for initialization
	void Start () {
		Physics.gravity = new Vector3(0f,-9.81f,0f);
		GameObject.Find("MwnuTouch").SendMessage("Itemsyokika");
			PlayerPrefs.SetInt("Item01",1);
			PlayerPrefs.SetInt("Item03",5);
			PlayerPrefs.SetInt("Item04",1);
		
		// Raises the saved stage to 16 but never lowers it; a saved 20 stays 20.
		int stages = PlayerPrefs.GetInt("Stages");
		if ( stages < 16 ){
			PlayerPrefs.SetInt("Stages", 16);
			}	


		StartCoroutine("WEBbannerV");

	
		}
	
//webから画像を読む
IEnumerator WEBbannerV () {
		// On any download error the coroutine logs and stops, leaving webbanner's texture
		// unchanged.
		string url = "http://promo.example/images/dz_prbana.jpg";
		WWW texturewww = new WWW(url);
		yield return texturewww;
		if (!System.String.IsNullOrEmpty(texturewww.error)) {
			Debug.Log(texturewww.error);
			yield break;
			}
		GameObject webbanners = GameObject.Find("webbanner");
		webbanners.renderer.material.mainTexture = texturewww.texture;



  		}
	
	void Update () {
 	// All five flags must hold at once; any single false flag takes the close branch.
 	if ( hanteiz1 == true && hanteiz2 == true && hanteiz3 == true && hanteiz4 == true && hanteiz5 == true ){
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

void kaitenz01 () {
	// Starting from -270, taps give -315, then 0 (wrapped from -360), then -45. So piece 1 is
	// solved on the third tap, and again four taps later at -225.
	kaitenhen01 = kaitenhen01 - 45;
	if ( kaitenhen01 == -360 ){
		kaitenhen01 = 0;
		}
	if ( kaitenhen01 == -45 || kaitenhen01 == -225 ){
		hanteiz1 = true;
		}
		else {
		hanteiz1 = false;
		}
	GameObject cube01 = GameObject.Find("GameObjectRR01");
	// Tweens the z rotation to the new angle over 0.2 s at constant speed.
	iTween.RotateTo(cube01, iTween.Hash("z", kaitenhen01,"time",0.2f,"easetype", iTween.EaseType.linear));
	}
void kaitenz02 () {
	kaitenhen02 = kaitenhen02 - 45;
	if ( kaitenhen02 == -360 ){
		kaitenhen02 = 0;
		}
	// Piece 2 is solved at 0 or -180; from the start, the second tap reaches 0.
	if ( kaitenhen02 == 0 || kaitenhen02 == -180  ){
		hanteiz2 = true;
		}
		else {
		hanteiz2 = false;
		}
	GameObject cube02 = GameObject.Find("GameObjectRR02");
	iTween.RotateTo(cube02, iTween.Hash("z", kaitenhen02,"time",0.2f,"easetype", iTween.EaseType.linear));
	}
void kaitenz03 () {
	kaitenhen03 = kaitenhen03 - 45;
	if ( kaitenhen03 == -360 ){
		kaitenhen03 = 0;
		}
	// Piece 3 is solved at -135 or -315, so the first tap from -270 already solves it.
	if ( kaitenhen03 == -135 || kaitenhen03 == -315 ){
		hanteiz3 = true;
		}
		else {
		hanteiz3 = false;
		}
	GameObject cube03 = GameObject.Find("GameObjectRR03");
	iTween.RotateTo(cube03, iTween.Hash("z", kaitenhen03,"time",0.2f,"easetype", iTween.EaseType.linear));
	}
void kaitenz04 () {
	kaitenhen04 = kaitenhen04 - 45;
	if ( kaitenhen04 == -360 ){
		kaitenhen04 = 0;
		}
	if ( kaitenhen04 == 0 || kaitenhen04 == -180 ){
		hanteiz4 = true;
		}
		else {
		hanteiz4 = false;
		}
	GameObject cube04 = GameObject.Find("GameObjectRR04");
	iTween.RotateTo(cube04, iTween.Hash("z", kaitenhen04,"time",0.2f,"easetype", iTween.EaseType.linear));
	}
	void kaitenz05 () {
	kaitenhen05 = kaitenhen05 - 45;
	if ( kaitenhen05 == -360 ){
		kaitenhen05 = 0;
		}
	// Piece 5 starts solved; the first tap moves it off, and four taps reach -90.
	if ( kaitenhen05 == -90 || kaitenhen05 == -270 ){
		hanteiz5 = true;
		}
		else {
		hanteiz5 = false;
		}
	GameObject cube05 = GameObject.Find("GameObjectRR05");
	iTween.RotateTo(cube05, iTween.Hash("z", kaitenhen05,"time",0.2f,"easetype", iTween.EaseType.linear));
	}
}
