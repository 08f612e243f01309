/*
 * Runs the ending scene: it plays the ending sound, asks the commons object for an interstitial on
 * phones, and fires fireworks at each click and at random moments.
 */
using UnityEngine;

public class EndingPTC : MonoBehaviour {
	
	public GameObject Explosion9;

	private Vector3 clickPosition;

	/// <summary>
	/// Android and iPhone ask the persistent commons object to preload the interstitial.
	/// </summary>
	void Start (){
		GameObject.Find("SoundManegers").SendMessage("SE_Endsound");
		if (Application.platform == RuntimePlatform.IPhonePlayer){
			GameObject.Find("commons").SendMessage("RequestBannerINTLOAD");
		}		
		if (Application.platform == RuntimePlatform.Android){
			GameObject.Find("commons").SendMessage("RequestBannerINTLOAD");
		}
	}
	
	void Update () {
		
		
		if (Input.GetMouseButtonDown(0)) {
			clickPosition = Input.mousePosition;
			clickPosition.z = 10f;
			Instantiate(Explosion9, Camera.main.ScreenToWorldPoint(clickPosition), Explosion9.transform.rotation);
			GameObject.Find("SoundManegers").SendMessage("SE_hanabi");

		}
		
		// Integer Random.Range excludes the top, so judge runs 0 to 49 and a random burst fires on
		// about one frame in fifty.
		int judge = Random.Range(0, 50);
				if(judge == 5){
					float posx = Random.Range(0f,6f);
					float posy = Random.Range(0f,8f);
					GameObject Explosion10 = (GameObject)Resources.Load("Explosion9");
					// Subtracting 3 puts x in -3..3 and y in -3..5, at depth 10.
					Instantiate(Explosion10, new Vector3(posx-3, posy -3, 10f), Quaternion.identity);

					GameObject.Find("SoundManegers").SendMessage("SE_hanabi");
				}
	}
	

}
