/*
 * Runs two independent checks for one scene. Four counters stepped by btn01sadou to btn04sadou
 * each cycle 0 to 6 and tell objects MKbtn01 to MKbtn04 which texture to show. On entering or
 * leaving the combination 1, 4, 3, 1, Update turns Signal01 green or red and raises or lowers
 * CubeBlockar. Four angles stepped by kaitenz01 to kaitenz04 turn objects in 45-degree steps. Once
 * all four sit in accepted positions, Update spawns the Block0007 resource once, and 0.2 s later
 * ageru lifts GameObjectMOchi and sets omoriage, which itemget requires.
 */
using UnityEngine;

public class ST20base : MonoBehaviour {

		/// <summary>
		/// Set by the kaitenz methods when their angle is in an accepted position. hanteiz5 latches
		/// to 1 after the spawn so it happens once.
		/// </summary>
		bool hanteiz1, hanteiz2, hanteiz3, hanteiz4;
		int hanteiz5;

		bool omoriage;
		/// <summary>
		/// Records whether the matched-combination actions are in effect, so Update signals and
		/// moves the block only on a change, not every frame.
		/// </summary>
		bool ichijihenz;

		/// <summary>
		/// Angles in degrees, stepped by -45 and wrapped from -360 to 0, so they stay within 0, -45
		/// … -315. From -270, one call gives -315.
		/// </summary>
		int kaitenhen01 = -270;
		int kaitenhen02 = -270;
		int kaitenhen03 = -270;
		int kaitenhen04 = -270;

		/// <summary>
		/// Button states 0 to 6. From the start value 4, reaching the target 1-4-3-1 takes 4, 0, 6
		/// and 4 presses.
		/// </summary>
		int btnhen01 = 4;
		int btnhen02 = 4;
		int btnhen03 = 4;
		int btnhen04 = 4;

		void Start () {

				// Physics.gravity is global and survives scene loads, so it is set explicitly
				// here.
				Physics.gravity = new Vector3 (0, -9.81F, 0);

				GameObject.Find ("MwnuTouch").SendMessage ("Itemsyokika");
				PlayerPrefs.SetInt ("Item01", 1);
				PlayerPrefs.SetInt ("Item03", 5);

				int st = PlayerPrefs.GetInt ("Stages");
				// Raises the saved stage to at least 20 and never lowers it. A missing key reads 0
				// and becomes 20; a stored 25 stays 25.
				if (st < 20) {

						PlayerPrefs.SetInt ("Stages", 20);

				}

		}

		void Update () {

				if (btnhen01 == 1 && btnhen02 == 4 && btnhen03 == 3 && btnhen04 == 1) {


						// Edge trigger: the sound, green signal and raising of CubeBlockar to y 10
						// happen once when the combination is first matched.
						if (!ichijihenz) {

								ichijihenz = true;

								GameObject.Find ("SoundManegers").SendMessage ("SE_kacya");
								GameObject.Find ("Signal01").SendMessage ("Changegreen");

								GameObject.Find ("CubeBlockar").transform.localPosition = new Vector3 (0.0F, 10.0F, -3.08F);


						}
				} else {
						// Leaving the combination undoes it once, with a red signal and
						// CubeBlockar back at y 1, and no sound.
						if (ichijihenz) {

								ichijihenz = false;

								GameObject.Find ("Signal01").SendMessage ("Changered");

								GameObject.Find ("CubeBlockar").transform.localPosition = new Vector3 (0.0F, 1.0F, -3.08F);

						}
				}


						
		
				// The spawn happens once: hanteiz5 stays 1, so turning a piece away and back does
				// not spawn again.
				if (hanteiz1 && hanteiz2 && hanteiz3 && hanteiz4 && hanteiz5 == 0) {
						hanteiz5 = 1;

						
						GameObject g = (GameObject)Resources.Load ("Block0007");
						Instantiate (g, new Vector3 (0, 0, 0), Quaternion.identity);
						GameObject.Find ("SoundManegers").SendMessage ("SE_kacya");

						Invoke ("ageru", 0.2F);

				}
		}


		void  kaitenz01 ()
		{
				kaitenhen01 = kaitenhen01 - 45;
				// -315 minus 45 gives -360, stored as 0, so the next step lands on -45.
				if (kaitenhen01 == -360) {
		
						kaitenhen01 = 0;
		
				}
				// Objects 01 and 04 accept -135 or -315. The first call from -270 already reaches
				// -315.
				if (kaitenhen01 == -135 || kaitenhen01 == -315) {
		
						hanteiz1 = true;
		
				} else {
		
						hanteiz1 = false;
		
				}
				GameObject	o	=	GameObject.Find("GameObjectRR01");
				iTween.RotateTo	(	o,	iTween.Hash(	"z",	kaitenhen01,"time",	0.2F,"easetype",	iTween.EaseType.linear	)	);
		}

		void  kaitenz02 ()
		{
				kaitenhen02 = kaitenhen02 - 45;
				if (kaitenhen02 == -360) {
		
						kaitenhen02 = 0;
		
				}
				// Objects 02 and 03 accept -45 or -225, which takes three calls from -270: -315,
				// 0, -45.
				if (kaitenhen02 == -45 || kaitenhen02 == -225) {
		
						hanteiz2 = true;
		
				} else {
		
						hanteiz2 = false;
		
				}
				GameObject	o	=	GameObject.Find("GameObjectRR02");
				iTween.RotateTo	(	o,	iTween.Hash(	"z",	kaitenhen02,"time",	0.2F,"easetype",	iTween.EaseType.linear	)	);
		}

		void  kaitenz03 ()
		{
				kaitenhen03 = kaitenhen03 - 45;
				if (kaitenhen03 == -360) {
		
						kaitenhen03 = 0;
		
				}
		
				if (kaitenhen03 == -45 || kaitenhen03 == -225) {
		
						hanteiz3 = true;
		
				} else {
		
						hanteiz3 = false;
		
				}
				GameObject	o	=	GameObject.Find("GameObjectRR03");
				iTween.RotateTo	(	o,	iTween.Hash(	"z",	kaitenhen03,"time",	0.2F,"easetype",	iTween.EaseType.linear	)	);
		}

		void  kaitenz04 ()
		{
				kaitenhen04 = kaitenhen04 - 45;
				if (kaitenhen04 == -360) {
		
						kaitenhen04 = 0;
		
				}
				if (kaitenhen04 == -135 || kaitenhen04 == -315) {
		
						hanteiz4 = true;
		
				} else {
		
						hanteiz4 = false;
		
				}
				GameObject	o	=	GameObject.Find("GameObjectRR04");
				iTween.RotateTo	(	o,	iTween.Hash(	"z",	kaitenhen04,"time",	0.2F,"easetype",	iTween.EaseType.linear	)	);
		}


		void  ageru ()
		{
				// Set before the lift tween starts; itemget checks only this flag, not whether the
				// move has finished.
				omoriage = true;
		
				GameObject.Find ("SoundManegers").SendMessage ("SE_shaa");
				GameObject	o	=	GameObject.Find("GameObjectMOchi");
				iTween.MoveTo	(	o,	iTween.Hash(	"y",	3f,"islocal",	true,"time",	1f)	);
		
		}


		void  Timechien ()
		{
		
				GameObject.Find ("SoundManegers").SendMessage ("SE_kokon");
		
		}

		void  itemget ()
		{
				int ite01 = PlayerPrefs.GetInt ("Item01");
				int ite09 = PlayerPrefs.GetInt ("Item09");

				// Grants once. Item01 must be 2 (Start writes 1) and Item09 still 0; afterwards
				// they are 3 and 1, so the condition cannot hold again.
				if (ite01 == 2 && ite09 == 0 && omoriage == true) {
		
						PlayerPrefs.SetInt ("Item09", 1);
						UISprite sp = GameObject.Find ("Itembtn05").GetComponent<UISprite> ();
						sp.spriteName = "item09";
		
						PlayerPrefs.SetInt ("Item01", 3);
						UISprite sp1 = GameObject.Find ("Itembtn01").GetComponent<UISprite> ();
						sp1.spriteName = "item06sumi";
		
						GameObject.Find ("SoundManegers").SendMessage ("SE_itemget");
		
						TweenScale tween2s = GameObject.Find ("Itembtn05x").GetComponent<TweenScale> ();
						tween2s.enabled = true;
						tween2s.PlayForward ();
						TweenAlpha tween2a = GameObject.Find ("Itembtn05x").GetComponent<TweenAlpha> ();
						tween2a.enabled = true;
						tween2a.PlayForward ();
		
				}
		
		
		}




		void btn01sadou(){

				btnhen01 = btnhen01 + 1;
				// Wraps 6 to 0, giving seven states; from 6, a press shows ChangeT00.
				if(btnhen01 == 7){
						btnhen01 = 0;
				}
		
				if (btnhen01 == 0) {
						GameObject.Find ("MKbtn01").SendMessage ("ChangeT00");
				} else if(btnhen01 == 1){
						GameObject.Find ("MKbtn01").SendMessage ("ChangeT01");
				} else if(btnhen01 == 2){
						GameObject.Find ("MKbtn01").SendMessage ("ChangeT02");
				} else if(btnhen01 == 3){
						GameObject.Find ("MKbtn01").SendMessage ("ChangeT03");
				} else if(btnhen01 == 4){
						GameObject.Find ("MKbtn01").SendMessage ("ChangeT04");
				} else if(btnhen01 == 5){
						GameObject.Find ("MKbtn01").SendMessage ("ChangeT05");
				} else if(btnhen01 == 6){
						GameObject.Find ("MKbtn01").SendMessage ("ChangeT06");
				}

		}

		/// <summary>
		/// The target for this counter is 4, its start value, so it matches with no presses.
		/// </summary>
		void btn02sadou(){
				
				btnhen02 = btnhen02 + 1;
				if(btnhen02 == 7){
						btnhen02 = 0;
				}
				
				if (btnhen02 == 0) {
						GameObject.Find ("MKbtn02").SendMessage ("ChangeT00");
				} else if(btnhen02 == 1){
						GameObject.Find ("MKbtn02").SendMessage ("ChangeT01");
				} else if(btnhen02 == 2){
						GameObject.Find ("MKbtn02").SendMessage ("ChangeT02");
				} else if(btnhen02 == 3){
						GameObject.Find ("MKbtn02").SendMessage ("ChangeT03");
				} else if(btnhen02 == 4){
						GameObject.Find ("MKbtn02").SendMessage ("ChangeT04");
				} else if(btnhen02 == 5){
						GameObject.Find ("MKbtn02").SendMessage ("ChangeT05");
				} else if(btnhen02 == 6){
						GameObject.Find ("MKbtn02").SendMessage ("ChangeT06");
				}
				
		}

		void btn03sadou(){
				
				btnhen03 = btnhen03 + 1;
				if(btnhen03 == 7){
						btnhen03 = 0;
				}
				
				if (btnhen03 == 0) {
						GameObject.Find ("MKbtn03").SendMessage ("ChangeT00");
				} else if(btnhen03 == 1){
						GameObject.Find ("MKbtn03").SendMessage ("ChangeT01");
				} else if(btnhen03 == 2){
						GameObject.Find ("MKbtn03").SendMessage ("ChangeT02");
				} else if(btnhen03 == 3){
						GameObject.Find ("MKbtn03").SendMessage ("ChangeT03");
				} else if(btnhen03 == 4){
						GameObject.Find ("MKbtn03").SendMessage ("ChangeT04");
				} else if(btnhen03 == 5){
						GameObject.Find ("MKbtn03").SendMessage ("ChangeT05");
				} else if(btnhen03 == 6){
						GameObject.Find ("MKbtn03").SendMessage ("ChangeT06");
				}
				
		}

		/// <summary>
		/// From 4, this counter reaches its target 1 after four presses: 5, 6, 0, 1.
		/// </summary>
		void btn04sadou(){
				
				btnhen04 = btnhen04 + 1;
				if(btnhen04 == 7){
						btnhen04 = 0;
				}
				
				if (btnhen04 == 0) {
						GameObject.Find ("MKbtn04").SendMessage ("ChangeT00");
				} else if(btnhen04 == 1){
						GameObject.Find ("MKbtn04").SendMessage ("ChangeT01");
				} else if(btnhen04 == 2){
						GameObject.Find ("MKbtn04").SendMessage ("ChangeT02");
				} else if(btnhen04 == 3){
						GameObject.Find ("MKbtn04").SendMessage ("ChangeT03");
				} else if(btnhen04 == 4){
						GameObject.Find ("MKbtn04").SendMessage ("ChangeT04");
				} else if(btnhen04 == 5){
						GameObject.Find ("MKbtn04").SendMessage ("ChangeT05");
				} else if(btnhen04 == 6){
						GameObject.Find ("MKbtn04").SendMessage ("ChangeT06");
				}
				
		}
}
