/*
 * A tappable pedestal driven by the Item07 value in PlayerPrefs. When Item07 is 2, it records the
 * item as used (3), swaps the inventory icon, and lowers the pedestal and item_omori. Then, 0.3 s
 * later, it slides CubeSlider. When Item07 is 0 or 1, it only bumps the pedestal down and springs
 * it back.
 */
using UnityEngine;

public class ST14daiza : TapBehaviour {
	/// <summary>
	/// Tap lock that blocks TapUp while true. Only the bump path (Chiensyori, then Chiensyori2)
	/// clears it, about 0.07 + 0.2 = 0.27 s after the tap. On every other path it stays set, so the
	/// pedestal answers no further taps.
	/// </summary>
	private bool ichihenn;
	
	public override void TapDown(ref RaycastHit hit)
	{
		TouchHandler.RRTap = 1;
	}
	
	public override void TapUp(ref RaycastHit hit)
	{
		if (TouchHandler.RRTap == 1 && ichihenn == false) {
			
				int item07 = PlayerPrefs.GetInt ("Item07");
				if (item07 == 2) {
					PlayerPrefs.SetInt ("Item07", 3);
					UISprite sprite = GameObject.Find ("Itembtn05").GetComponent<UISprite> (); 
					sprite.spriteName = "item07sumi";
				// Places item_omori at its start point so that the MoveTo below animates it down
				// from there.
				GameObject.Find("item_omori").transform.localPosition = new Vector3(0, 0.62f, 2.35f);
					GameObject pDaiza = GameObject.Find ("GameObjectDaiza");
				
					iTween.MoveTo (pDaiza, new Vector3 (0f, -0.5f, 0f), 1f);
					GameObject pomori = GameObject.Find ("item_omori");
					iTween.MoveTo (pomori, new Vector3 (0f, 0.12f, 2.35f), 1f);
					GameObject.Find ("SoundManegers").SendMessage ("SE_kokon");
				Invoke ("Chiensyori3", 0.3f);
				} else {
					if (item07 == 0 || item07 == 1) {
						GameObject.Find ("SoundManegers").SendMessage ("SE_fultu");
						GameObject pDaiza = GameObject.Find ("GameObjectDaiza");
						// A 0.05 s drop of 0.05 units. Chiensyori then returns the pedestal to the
						// origin.
						iTween.MoveTo (pDaiza, new Vector3 (0f, -0.05f, 0f), 0.05f);
						Invoke ("Chiensyori", 0.07f);
					}
				}
			ichihenn = true;		
			}
		}
	
	void Chiensyori(){
		GameObject pDaiza = GameObject.Find ("GameObjectDaiza");
		iTween.MoveTo (pDaiza, new Vector3 (0f, 0f, 0f), 0.2f);
		Invoke("Chiensyori2",0.2f);
	}
	
	void Chiensyori2(){
		ichihenn = false;
	}
	void Chiensyori3(){
		GameObject slider = GameObject.Find ("CubeSlider");
		iTween.MoveTo (slider, new Vector3 (0f, 3.55f, 3.08f), 1f);
		GameObject.Find ("SoundManegers").SendMessage ("SE_shaa");
	}
}
