/*
 * Handles menu button presses for scene changes, external pages, sharing, stage unlocks and item
 * selection, with most handlers first playing SE_sentaku through the SoundManegers object. Scene
 * changes enable the optional transition object, then call a private Loading_ method by name 0.4
 * seconds later, and that method calls Application.LoadLevel. Stage buttons after Stage01 read the
 * Stages value from PlayerPrefs and do nothing below their own number. Item buttons flip Item keys
 * in PlayerPrefs between an odd and an even value and swap the matching UISprite name, calling
 * Sentakukaijyo first so that other even values revert.
 */
using UnityEngine;

public class UITouch_Title : MonoBehaviour {

	/// <summary>
	/// Optional; when unassigned, the Unity null test in each handler skips activation and the
	/// scene still loads after the delay.
	/// </summary>
	public EMTransition transition;

	public void Title ()
	{
		// GameObject.Find sees only active objects, so an active SoundManegers must exist in the
		// scene or this line throws before the load is scheduled.
		GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		if (transition) {
			transition.gameObject.SetActive (true);
		}

		// The 0.4 s delay lets the transition play first; Invoke resolves the method by name at
		// run time, so renaming Loading_Title without updating this string stops the load with no
		// compile error.
		Invoke ("Loading_Title", 0.4f);
		
	}
	
	void Loading_Title ()
	{
		// Reached only through the Invoke in Title.
		Application.LoadLevel ("Title");
	}

	/// <summary>
	/// Same sequence as Title, but the delayed call goes to Loading_TitleINT, which adds an
	/// iPhone-only step before loading.
	/// </summary>
	public void TitleINT ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		if (transition) {
			transition.gameObject.SetActive (true);
		}
		
		// The string must name Loading_TitleINT exactly; pointing it at Loading_Title would drop
		// the iPhone step.
		Invoke ("Loading_TitleINT", 0.4f);
		
	}
	
	void Loading_TitleINT ()
	{
		//iOs late request
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			// Needs an active object named commons; the message is sent on iPhone only, and the
			// Title scene then loads on every platform.
			GameObject.Find("commons").SendMessage("RequestBannerINTSHOW");
		}
		
		Application.LoadLevel ("Title");
	}

	public void Stageselect ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		if (transition) {
			transition.gameObject.SetActive (true);
		}
		// Same delayed-load pattern as Title, targeting the Stageselect01 scene.
		Invoke ("Loading_Stageselect", 0.4f);
		
	}
	
	void Loading_Stageselect ()
	{
		Application.LoadLevel ("Stageselect01");
	}

	public void Information ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		if (transition) {
			transition.gameObject.SetActive (true);
		}
		Invoke ("Loading_Information", 0.4f);
		
	}
	
	void Loading_Information ()
	{
		Application.LoadLevel ("Information");
	}

	//MoreApps
	public void MoreApps ()
	{
		// Opens the developer listing in the platform store on Android or iPhone; on any other
		// platform only the sound plays.
		GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		if (Application.platform == RuntimePlatform.Android) {
			Application.OpenURL("https://play.google.com/store/apps/developer?id=58+WORKS");
		}
		
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			Application.OpenURL("itms-apps://itunes.com/apps/vallavik");
		}
	}
	//Website
	public void Website ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		// Unlike MoreApps, this opens the same page on every platform.
		Application.OpenURL("http://www.vallavik.example/");
	}
	
	public void Ending ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		// Same delayed-load pattern as Title, aimed at the Ending scene.
		if (transition) {
			transition.gameObject.SetActive (true);
		}
		
		Invoke ("Loading_Ending", 0.4f);
		
	}
	
	void Loading_Ending ()
	{
		Application.LoadLevel ("Ending");
	}
	
	//Social SNS SHAPE
	public void SocialT ()
	{
		// Shares a completion message and store link through SocialConnector, in Japanese only
		// when the device language is Japanese; on iPhone it also attaches socialimage.png from
		// the Raw folder under Application.dataPath. Other platforms get only the sound.
		GameObject.Find("SoundManegers").SendMessage("SE_sentaku");

		//Android
		if (Application.platform == RuntimePlatform.Android) {
			// Comparing the enum's name as a string gives the same result as the direct enum
			// comparison used in the iPhone branch.
			if (Application.systemLanguage.ToString() == "Japanese") {
				SocialConnector.Share("DOOORS ZERO（Android）クリア！", "https://play.google.com/store/apps/details?id=com.nvallavik.DOOORSZERO");
			}else{
				SocialConnector.Share("Complete the DOOORS ZERO for Android !!", "https://play.google.com/store/apps/details?id=com.nvallavik.DOOORSZERO");
			}
		}

		//iOS
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			//Japan
			if (Application.systemLanguage == SystemLanguage.Japanese ) {
				// The iPhone texts in this method carry a hashtag; that is the only difference
				// from SocialF and SocialL.
				SocialConnector.Share("DOOORS ZERO（iOS）クリア！ #DOOORS", "http://itunes.apple.com/app/id958234214", Application.dataPath + "/Raw/socialimage.png");
			}else{
				SocialConnector.Share("Complete the DOOORS ZERO for iOS !! #DOOORS", "http://itunes.apple.com/app/id958234214", Application.dataPath + "/Raw/socialimage.png");
			}
		}
	}
	
	public void SocialF ()
	{
		// Identical to SocialT except that the iPhone messages carry no hashtag.
		GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		
		//Android
		if (Application.platform == RuntimePlatform.Android) {
			if (Application.systemLanguage.ToString() == "Japanese") {
				SocialConnector.Share("DOOORS ZERO（Android）クリア！", "https://play.google.com/store/apps/details?id=com.nvallavik.DOOORSZERO");
			}else{
				SocialConnector.Share("Complete the DOOORS ZERO for Android !!", "https://play.google.com/store/apps/details?id=com.nvallavik.DOOORSZERO");
			}		
		}
		
		//iOS
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			//Japan
			if (Application.systemLanguage == SystemLanguage.Japanese ) {
				SocialConnector.Share("DOOORS ZERO（iOS）クリア！", "http://itunes.apple.com/app/id958234214", Application.dataPath + "/Raw/socialimage.png");
			}else{
				SocialConnector.Share("Complete the DOOORS ZERO for iOS !!", "http://itunes.apple.com/app/id958234214", Application.dataPath + "/Raw/socialimage.png");
			}
		}
	}
	
	public void SocialL ()
	{
		// Same texts, links and image as SocialF, so either handler produces the same share.
		GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		
		//Android
		if (Application.platform == RuntimePlatform.Android) {
			if (Application.systemLanguage.ToString() == "Japanese") {
				SocialConnector.Share("DOOORS ZERO（Android）クリア！", "https://play.google.com/store/apps/details?id=com.nvallavik.DOOORSZERO");
			}else{
				SocialConnector.Share("Complete the DOOORS ZERO for Android !!", "https://play.google.com/store/apps/details?id=com.nvallavik.DOOORSZERO");
			}		
		}
		
		//iOS
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			//Japan
			if (Application.systemLanguage == SystemLanguage.Japanese ) {
				SocialConnector.Share("DOOORS ZERO（iOS）クリア！", "http://itunes.apple.com/app/id958234214", Application.dataPath + "/Raw/socialimage.png");
			}else{
				SocialConnector.Share("Complete the DOOORS ZERO for iOS !!", "http://itunes.apple.com/app/id958234214", Application.dataPath + "/Raw/socialimage.png");
			}
		}
	}
	
	//Review
	public void ReviewW ()
	{
		// Opens the platform store's review page; on platforms other than Android and iPhone only
		// the sound plays.
		GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		
		//Android
		if (Application.platform == RuntimePlatform.Android) {
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.nvallavik.DOOORSZERO");
		}
		
		//iOS
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			Application.OpenURL("itms-apps://itunes.apple.com/WebObjects/MZStore.woa/wa/viewContentsUserReviews?id=958234214&onlyLatestVersion=true&pageNumber=0&sortOrdering=1&type=Purple+Software");
		}
		
	}

	public void Stage01 ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		if (transition) {
			transition.gameObject.SetActive (true);
		}

		// Stage01 has no unlock check, so it loads from any saved state.
		Invoke ("Loading_Stage01", 0.4f);

	}
	
	void Loading_Stage01 ()
	{
		Application.LoadLevel ("Stage01");
	}
	
	public void Stage02 ()
	{
		// GetInt yields 0 when Stages was never saved, so on a fresh save only Stage01 opens.
		int stage_number = PlayerPrefs.GetInt ("Stages");
		// Example: Stages = 5 lets Stage02 through Stage05 load, while Stage06 and later return at
		// once with no sound and no transition.
		if (stage_number >= 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage02", 0.4f);
		}
	}
	
	void Loading_Stage02 ()
	{
		// Each Loading_StageNN is reached only through the Invoke in its StageNN, so it runs only
		// after that gate has passed.
		Application.LoadLevel ("Stage02");
	}
	
	public void Stage03 ()
	{
		// Same gate as Stage02 with 3 as the minimum; every StageNN below repeats it with NN as
		// the minimum and Loading_StageNN as the target.
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 3) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage03", 0.4f);
		}
	}
	
	void Loading_Stage03 ()
	{
		Application.LoadLevel ("Stage03");
	}
	
	public void Stage04 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 4) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage04", 0.4f);
		}
	}
	
	void Loading_Stage04 ()
	{
		Application.LoadLevel ("Stage04");
	}
	
	public void Stage05 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 5) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage05", 0.4f);
		}
	}
	
	void Loading_Stage05 ()
	{
		Application.LoadLevel ("Stage05");
	}
	
	public void Stage06 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 6) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage06", 0.4f);
		}
	} 
		
	void Loading_Stage06 ()
	{
		Application.LoadLevel ("Stage06");
	}
	
	public void Stage07 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 7) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage07", 0.4f);
		}
	}
	
	void Loading_Stage07 ()
	{
		Application.LoadLevel ("Stage07");
	}
	
	public void Stage08 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 8) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage08", 0.4f);
		}
	}
	
	void Loading_Stage08 ()
	{
		Application.LoadLevel ("Stage08");
	}
	
	public void Stage09 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 9) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage09", 0.4f);
		}
	}
	
	void Loading_Stage09 ()
	{
		Application.LoadLevel ("Stage09");
	}
	
	public void Stage10 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 10) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage10", 0.4f);
		}
	}
	
	void Loading_Stage10 ()
	{
		Application.LoadLevel ("Stage10");
	}
	
	public void Stage11 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 11) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage11", 0.4f);
		}
	}
	
	void Loading_Stage11 ()
	{
		Application.LoadLevel ("Stage11");
	}
	
	public void Stage12 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 12) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage12", 0.4f);
		}
	}
	
	void Loading_Stage12 ()
	{
		Application.LoadLevel ("Stage12");
	}
	
	public void Stage13 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 13) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage13", 0.4f);
		}
	}
	
	void Loading_Stage13 ()
	{
		Application.LoadLevel ("Stage13");
	}
	
	public void Stage14 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 14) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage14", 0.4f);
		}
	}
	
	void Loading_Stage14 ()
	{
		Application.LoadLevel ("Stage14");
	}
	
	public void Stage15 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 15) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage15", 0.4f);
		}
	}
	
	void Loading_Stage15 ()
	{
		Application.LoadLevel ("Stage15");
	}
	
	public void Stage16 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 16) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage16", 0.4f);
		}
	}
	
	void Loading_Stage16 ()
	{
		Application.LoadLevel ("Stage16");
	}
	
	public void Stage17 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 17) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage17", 0.4f);
		}
	}
	
	void Loading_Stage17 ()
	{
		Application.LoadLevel ("Stage17");
	}
	
	public void Stage18 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 18) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage18", 0.4f);
		}
	}
	
	void Loading_Stage18 ()
	{
		Application.LoadLevel ("Stage18");
	}
	
	public void Stage19 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		if (stage_number >= 19) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage19", 0.4f);
		}
	}
	
	void Loading_Stage19 ()
	{
		Application.LoadLevel ("Stage19");
	}
	
	public void Stage20 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Stages");
		// Highest gate: only a Stages value of 20 or more reaches Stage20.
		if (stage_number >= 20) {
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
			if (transition) {
				transition.gameObject.SetActive (true);
			}
			
			Invoke ("Loading_Stage20", 0.4f);
		}
	}

	void Loading_Stage20 ()
	{
		Application.LoadLevel ("Stage20");
	}


	public void Itembtn01 ()
	{
		// Item01 holds 1 for the unselected state (sprite item06) or 2 for selected (item06s); any
		// other value, including 0 for a missing key, leaves the button silent and unchanged.
		int stage_number = PlayerPrefs.GetInt ("Item01");
		if (stage_number == 1) {
			// Sentakukaijyo runs first and touches only even values, so Item01 at 1 survives it;
			// once Item01 is set to 2 it is the only even value among the seven keys Sentakukaijyo
			// checks.
			Sentakukaijyo ();
			PlayerPrefs.SetInt("Item01",2);
			// The button object must be active for GameObject.Find and carry a UISprite, or this
			// line throws.
			UISprite sprite = GameObject.Find("Itembtn01").GetComponent<UISprite>();
			sprite.spriteName="item06s";
			// The sound plays only inside a matched branch, so a tap on an item whose key holds
			// another value gives no feedback at all.
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}else if(stage_number == 2){
			// Deselecting does not call Sentakukaijyo; only this key and its sprite change.
			PlayerPrefs.SetInt("Item01",1);
			UISprite sprite = GameObject.Find("Itembtn01").GetComponent<UISprite>();
			sprite.spriteName="item06";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");

		}
	}

	public void Itembtn02 ()
	{
		// Same 1/2 toggle as Item01, with sprites item01 and item01s on the Itembtn02 object.
		int stage_number = PlayerPrefs.GetInt ("Item02");
		if (stage_number == 1) {
			Sentakukaijyo ();
			PlayerPrefs.SetInt("Item02",2);
			UISprite sprite = GameObject.Find("Itembtn02").GetComponent<UISprite>();
			sprite.spriteName="item01s";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}else if(stage_number == 2){
			PlayerPrefs.SetInt("Item02",1);
			UISprite sprite = GameObject.Find("Itembtn02").GetComponent<UISprite>();
			sprite.spriteName="item01";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}
	}
	/// <summary>
	/// Item03 is read as three pairs: 1/2 with sprite item02, 3/4 with item03, 5/6 with item04, odd
	/// meaning unselected and even selected. A tap only flips within the current pair, so this
	/// method never moves Item03 to another variant.
	/// </summary>
	public void Itembtn03 ()
	{
		int stage_number = PlayerPrefs.GetInt ("Item03");
		if (stage_number == 1) {
			Sentakukaijyo ();
			PlayerPrefs.SetInt("Item03",2);
			UISprite sprite = GameObject.Find("Itembtn03").GetComponent<UISprite>();
			sprite.spriteName="item02s";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}else if(stage_number == 2){
			PlayerPrefs.SetInt("Item03",1);
			UISprite sprite = GameObject.Find("Itembtn03").GetComponent<UISprite>();
			sprite.spriteName="item02";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}else if(stage_number == 3){
			// Example: Item03 = 3 runs Sentakukaijyo, becomes 4 and shows item03s; the next tap
			// finds 4 and returns it to 3 with sprite item03.
			Sentakukaijyo ();
			PlayerPrefs.SetInt("Item03",4);
			UISprite sprite = GameObject.Find("Itembtn03").GetComponent<UISprite>();
			sprite.spriteName="item03s";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}else if(stage_number == 4){
			// Deselecting keeps the variant: 4 goes back to 3, never to 1 or 5.
			PlayerPrefs.SetInt("Item03",3);
			UISprite sprite = GameObject.Find("Itembtn03").GetComponent<UISprite>();
			sprite.spriteName="item03";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}else if(stage_number == 5){
			Sentakukaijyo ();
			PlayerPrefs.SetInt("Item03",6);
			UISprite sprite = GameObject.Find("Itembtn03").GetComponent<UISprite>();
			sprite.spriteName="item04s";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}else if(stage_number == 6){
			PlayerPrefs.SetInt("Item03",5);
			UISprite sprite = GameObject.Find("Itembtn03").GetComponent<UISprite>();
			sprite.spriteName="item04";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}
	}

	public void Itembtn04 ()
	{
		// Same 1/2 toggle with sprites item05 and item05s.
		int stage_number = PlayerPrefs.GetInt ("Item04");
		if (stage_number == 1) {
			Sentakukaijyo ();
			PlayerPrefs.SetInt("Item04",2);
			UISprite sprite = GameObject.Find("Itembtn04").GetComponent<UISprite>();
			sprite.spriteName="item05s";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}else if(stage_number == 2){
			PlayerPrefs.SetInt("Item04",1);
			UISprite sprite = GameObject.Find("Itembtn04").GetComponent<UISprite>();
			sprite.spriteName="item05";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}
	}

	public void Itembtn07 ()
	{
		// Item07 draws on the Itembtn05 object, which Item09 also uses, so whichever of the two
		// was changed last decides that button's sprite.
		int stage_number = PlayerPrefs.GetInt ("Item07");
		if (stage_number == 1) {
			Sentakukaijyo ();
			PlayerPrefs.SetInt("Item07",2);
			UISprite sprite = GameObject.Find("Itembtn05").GetComponent<UISprite>();
			sprite.spriteName="item07s";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}else if(stage_number == 2){
			PlayerPrefs.SetInt("Item07",1);
			UISprite sprite = GameObject.Find("Itembtn05").GetComponent<UISprite>();
			sprite.spriteName="item07";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}
	}

	public void Itembtn08 ()
	{
		// Item08 shares the Itembtn02 object with Item02 in the same way.
		int stage_number = PlayerPrefs.GetInt ("Item08");
		if (stage_number == 1) {
			Sentakukaijyo ();
			PlayerPrefs.SetInt("Item08",2);
			UISprite sprite = GameObject.Find("Itembtn02").GetComponent<UISprite>();
			sprite.spriteName="item08s";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}else if(stage_number == 2){
			PlayerPrefs.SetInt("Item08",1);
			UISprite sprite = GameObject.Find("Itembtn02").GetComponent<UISprite>();
			sprite.spriteName="item08";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}
	}

	public void Itembtn09 ()
	{
		// Third key drawn on Itembtn05; values 1 and 2 behave as in Itembtn01.
		int stage_number = PlayerPrefs.GetInt ("Item09");
		if (stage_number == 1) {
			Sentakukaijyo ();
			PlayerPrefs.SetInt("Item09",2);
			UISprite sprite = GameObject.Find("Itembtn05").GetComponent<UISprite>();
			sprite.spriteName="item09s";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}else if(stage_number == 2){
			PlayerPrefs.SetInt("Item09",1);
			UISprite sprite = GameObject.Find("Itembtn05").GetComponent<UISprite>();
			sprite.spriteName="item09";
			GameObject.Find("SoundManegers").SendMessage("SE_sentaku");
		}
	}
	
	/// <summary>
	/// Reverts every even value among Item01-04 and Item07-09 to the odd value below it and
	/// restores the plain sprite, e.g. Item03 = 6 becomes 5 with sprite item04. Odd values, 0 and
	/// all other keys are left as they are.
	/// </summary>
	void Sentakukaijyo ()
	{
		int bunki = PlayerPrefs.GetInt ("Item01");
		if (bunki == 2) {
			PlayerPrefs.SetInt("Item01",1);
			UISprite sprite = GameObject.Find("Itembtn01").GetComponent<UISprite>();
			sprite.spriteName="item06";
		}

		int bunki2 = PlayerPrefs.GetInt ("Item02");
		if (bunki2 == 2) {
			PlayerPrefs.SetInt("Item02",1);
			UISprite sprite = GameObject.Find("Itembtn02").GetComponent<UISprite>();
			sprite.spriteName="item01";
		}

		// Item03 gets one check per pair; because bunki3 is read once, at most one of the three
		// branches below runs.
		int bunki3 = PlayerPrefs.GetInt ("Item03");
		if (bunki3 == 2) {
			PlayerPrefs.SetInt("Item03",1);
			UISprite sprite = GameObject.Find("Itembtn03").GetComponent<UISprite>();
			sprite.spriteName="item02";
		}
		if (bunki3 == 4) {
			PlayerPrefs.SetInt("Item03",3);
			UISprite sprite = GameObject.Find("Itembtn03").GetComponent<UISprite>();
			sprite.spriteName="item03";
		}
		if (bunki3 == 6) {
			PlayerPrefs.SetInt("Item03",5);
			UISprite sprite = GameObject.Find("Itembtn03").GetComponent<UISprite>();
			sprite.spriteName="item04";
		}

		int bunki4 = PlayerPrefs.GetInt ("Item04");
		if (bunki4 == 2) {
			PlayerPrefs.SetInt("Item04",1);
			UISprite sprite = GameObject.Find("Itembtn04").GetComponent<UISprite>();
			sprite.spriteName="item05";
		}

		// Item07 and Item09 both repaint Itembtn05, and Item02 and Item08 both repaint Itembtn02;
		// if both keys of such a pair were even, the check that runs later sets the final sprite.
		int bunki7 = PlayerPrefs.GetInt ("Item07");
		if (bunki7 == 2) {
			PlayerPrefs.SetInt("Item07",1);
			UISprite sprite = GameObject.Find("Itembtn05").GetComponent<UISprite>();
			sprite.spriteName="item07";
		}
		
		int bunki8 = PlayerPrefs.GetInt ("Item08");
		if (bunki8 == 2) {
			PlayerPrefs.SetInt("Item08",1);
			UISprite sprite = GameObject.Find("Itembtn02").GetComponent<UISprite>();
			sprite.spriteName="item08";
		}
		int bunki9 = PlayerPrefs.GetInt ("Item09");
		if (bunki9 == 2) {
			PlayerPrefs.SetInt("Item09",1);
			UISprite sprite = GameObject.Find("Itembtn05").GetComponent<UISprite>();
			sprite.spriteName="item09";
		}
	}
	
	/// <summary>
	/// Writes 0 to Item01 through Item20, including keys no button here reads; the toggle handlers
	/// ignore 0, so each item button stays inert until its key holds 1, or 1, 3 or 5 for Item03.
	/// </summary>
	void Itemsyokika ()
	{
		PlayerPrefs.SetInt("Item01",0);
		PlayerPrefs.SetInt("Item02",0);
		PlayerPrefs.SetInt("Item03",0);
		PlayerPrefs.SetInt("Item04",0);
		PlayerPrefs.SetInt("Item05",0);
		PlayerPrefs.SetInt("Item06",0);
		PlayerPrefs.SetInt("Item07",0);
		PlayerPrefs.SetInt("Item08",0);
		PlayerPrefs.SetInt("Item09",0);
		PlayerPrefs.SetInt("Item10",0);
		PlayerPrefs.SetInt("Item11",0);
		PlayerPrefs.SetInt("Item12",0);
		PlayerPrefs.SetInt("Item13",0);
		PlayerPrefs.SetInt("Item14",0);
		PlayerPrefs.SetInt("Item15",0);
		PlayerPrefs.SetInt("Item16",0);
		PlayerPrefs.SetInt("Item17",0);
		PlayerPrefs.SetInt("Item18",0);
		PlayerPrefs.SetInt("Item19",0);
		PlayerPrefs.SetInt("Item20",0);
	}
}
