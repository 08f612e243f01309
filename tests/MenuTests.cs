/*
 * Tests the title and menu scripts: UITouch_Title's buttons for scenes, stages, items, links and
 * sharing, along with LoadStages, ST21base, Commonobjs and EndingPTC. Every test gets a fresh
 * engine from the Game constructor, with Menu on its own object, and sets platform, language,
 * device model and saves before it presses a button. For most items the save holds 0 for not
 * owned, 1 for owned and 2 for selected. Item03 holds three items in pairs: 1 and 2, 3 and 4, 5
 * and 6.
 */
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class MenuTests : Game {

	/// <summary>
	/// Calls a public UITouch_Title method by its name, so theory data can name a button; with an
	/// unknown name GetMethod gives null and the Invoke call throws.
	/// </summary>
	void Press (string button) { typeof (UITouch_Title).GetMethod (button).Invoke (Menu, null); }

	/// <summary>
	/// TitleINT loads the same Title level as Title.
	/// </summary>
	[Theory]
	[InlineData ("Title", "Title")]
	[InlineData ("Stageselect", "Stageselect01")]
	[InlineData ("Information", "Information")]
	[InlineData ("Ending", "Ending")]
	[InlineData ("TitleINT", "Title")]
	public void MenuButtonsPlayTheTransitionAndLoadTheirSceneAfterADelay (string button, string level) {
		Menu.transition = Transition ();
		Press (button);
		Assert.True (Menu.transition.gameObject.activeSelf);
		// The load comes between 0.35 and 0.45 seconds after the press, and the selection sound is
		// logged before it.
		Wait (0.35f);
		Assert.Null (Application.loadedLevelName);
		Wait (0.1f);
		Assert.Equal (new[] { "sound SE_sentaku", "level " + level }, Host.Log);
	}

	[Fact]
	public void AMenuButtonWithNoTransitionStillLoadsAfterTheSameDelay () {
		// Menu.transition is left unset here.
		Menu.Title ();
		Wait (0.35f);
		Assert.Null (Application.loadedLevelName);
		Wait (0.1f);
		Assert.Equal ("Title", Application.loadedLevelName);
	}

	[Fact]
	public void EachStageButtonLoadsItsStageOnlyOnceUnlocked () {
		// Stage01 needs no unlock.
		Menu.Stage01 ();
		Wait (0.5f);
		Assert.Equal ("Stage01", Application.loadedLevelName);
		for (int n = 2; n <= 20; n++) {
			string stage = "Stage" + n.ToString ("00");
			// Rebuilding on each pass clears the log and saves, so each stage is checked on its
			// own. A saved Stages one below n gives neither a sound nor a load, and a value equal
			// to n unlocks stage n.
			Build ();
			PlayerPrefs.SetInt ("Stages", n - 1);
			Press (stage);
			Wait (0.5f);
			Assert.Empty (Host.Log);
			PlayerPrefs.SetInt ("Stages", n);
			Press (stage);
			Wait (0.5f);
			Assert.Equal (new[] { "sound SE_sentaku", "level " + stage }, Host.Log);
		}
	}

	[Theory]
	[InlineData (5)]
	[InlineData (0)]
	public void TheStageSelectScreenBrightensTheUnlockedButtons (int stages) {
		PlayerPrefs.SetInt ("Stages", stages);
		// GUI.color is set to an unusual value so the test can see that an unlocked button takes
		// its red, green and blue with alpha 1 while a locked one keeps its colour. With 5 stages
		// SSbtn02 to SSbtn05 change, and with 0 none do.
		GUI.color = new Color (0.5f, 0.6f, 0.7f, 0.2f);
		for (int n = 2; n <= 20; n++) Obj ("SSbtn" + n.ToString ("00")).AddComponent<UISprite> ().color = new Color (1f, 1f, 1f, 0.3f);
		Obj ("Stageselect").AddComponent<LoadStages> ();
		Host.Frame ();
		for (int n = 2; n <= 20; n++) {
			Color c = GameObject.Find ("SSbtn" + n.ToString ("00")).GetComponent<UISprite> ().color;
			Assert.Equal (n <= stages ? new Color (0.5f, 0.6f, 0.7f, 1f) : new Color (1f, 1f, 1f, 0.3f), c);
		}
	}

	[Fact]
	public void AnOwnedItemIsSelectedAndDeselected () {
		ItemBar ();
		// When Item01 is owned (1), a press selects it as 2 and shows the sprite with an s suffix,
		// and a second press returns it to 1.
		PlayerPrefs.SetInt ("Item01", 1);
		Menu.Itembtn01 ();
		Assert.Equal ((2, "item06s"), (Pref ("Item01"), Sprite ("Itembtn01")));
		Menu.Itembtn01 ();
		Assert.Equal ((1, "item06"), (Pref ("Item01"), Sprite ("Itembtn01")));
		Assert.Equal (2, Played ("SE_sentaku"));
		// An item that is not owned gives no sprite, no change to the save and no sound.
		PlayerPrefs.SetInt ("Item02", 0);
		Menu.Itembtn02 ();
		Assert.Equal ((0, null), (Pref ("Item02"), Sprite ("Itembtn02")));
		Assert.Equal (2, Played ("SE_sentaku"));
	}

	/// <summary>
	/// Data: the button, its save key, the bar button that shows the item and the sprite's name.
	/// Item07 and Item09 show on Itembtn05, and Item08 on Itembtn02.
	/// </summary>
	[Theory]
	[InlineData ("Itembtn02", "Item02", "Itembtn02", "item01")]
	[InlineData ("Itembtn04", "Item04", "Itembtn04", "item05")]
	[InlineData ("Itembtn07", "Item07", "Itembtn05", "item07")]
	[InlineData ("Itembtn08", "Item08", "Itembtn02", "item08")]
	[InlineData ("Itembtn09", "Item09", "Itembtn05", "item09")]
	public void SelectingAnItemDeselectsEveryOther (string button, string item, string sprite, string name) {
		ItemBar ();
		string[] items = { "Item01", "Item02", "Item03", "Item04", "Item07", "Item08", "Item09" };
		// Every other item starts selected, with Item03 as its third item (6), and the pressed
		// item starts as owned. After the press the pressed item is 2, Item03 drops to 5, the rest
		// drop to 1, and the bar shows their unselected sprites.
		foreach (string other in items) PlayerPrefs.SetInt (other, 2);
		PlayerPrefs.SetInt ("Item03", 6);
		PlayerPrefs.SetInt (item, 1);
		Press (button);
		Assert.Equal (name + "s", Sprite (sprite));
		Assert.Equal (items.Select (i => i == item ? 2 : i == "Item03" ? 5 : 1), items.Select (Pref));
		Assert.Equal ("item06", Sprite ("Itembtn01"));
		Assert.Equal ("item04", Sprite ("Itembtn03"));
	}

	[Fact]
	public void Item03ShowsOneOfThreeItemsByItsPair () {
		ItemBar ();
		// Example: at 3 a press gives 4 and item03s. A second press with Item01 selected returns
		// Item03 to 3 and leaves Item01 at 2, so deselecting changes no other item.
		foreach ((int owned, string name) in new[] { (1, "item02"), (3, "item03"), (5, "item04") }) {
			PlayerPrefs.SetInt ("Item03", owned);
			Menu.Itembtn03 ();
			Assert.Equal ((owned + 1, name + "s"), (Pref ("Item03"), Sprite ("Itembtn03")));
			PlayerPrefs.SetInt ("Item01", 2);
			Menu.Itembtn03 ();
			Assert.Equal ((owned, name, 2), (Pref ("Item03"), Sprite ("Itembtn03"), Pref ("Item01")));
		}
	}

	/// <summary>
	/// On its first frame ST21base sets Item01 and Item04 to 1, Item03 to 5 and the other seventeen
	/// items to 0. It leaves Stages at 20 and sets the y of gravity to -9.81.
	/// </summary>
	[Fact]
	public void ItemsyokikaEmptiesTheBarAndTheEndingRoomGivesItsItems () {
		for (int n = 1; n <= 20; n++) PlayerPrefs.SetInt ("Item" + n.ToString ("00"), 3);
		PlayerPrefs.SetInt ("Stages", 20);
		Obj ("Lights").AddComponent<ST21base> ();
		Physics.gravity = new Vector3 (4f, 0f, 0f);
		Host.Frame ();
		int[] expected = Enumerable.Range (1, 20).Select (n => n == 1 || n == 4 ? 1 : n == 3 ? 5 : 0).ToArray ();
		Assert.Equal (expected, Enumerable.Range (1, 20).Select (n => Pref ("Item" + n.ToString ("00"))));
		Assert.Equal (20, Pref ("Stages"));
		Assert.Equal (-9.81f, Physics.gravity.y);
	}

	[Theory]
	[InlineData (RuntimePlatform.Android, "https://play.google.com/store/apps/developer?id=58+WORKS", "https://play.google.com/store/apps/details?id=com.nvallavik.DOOORSZERO")]
	[InlineData (RuntimePlatform.IPhonePlayer, "itms-apps://itunes.com/apps/vallavik", "itms-apps://itunes.apple.com/WebObjects/MZStore.woa/wa/viewContentsUserReviews?id=958234214&onlyLatestVersion=true&pageNumber=0&sortOrdering=1&type=Purple+Software")]
	[InlineData (RuntimePlatform.LinuxPlayer, null, null)]
	public void LinksOpenTheStoreOrReviewAddressOfThePlatform (RuntimePlatform platform, string more, string review) {
		Application.platform = platform;
		Menu.MoreApps ();
		Menu.Website ();
		Menu.ReviewW ();
		// Website logs its address on every platform, the store and review links are logged only
		// on Android and iPhone, and all three buttons play the selection sound.
		string[] urls = new[] { more, "http://www.vallavik.example/", review }.Where (u => u != null).Select (u => "url " + u).ToArray ();
		Assert.Equal (urls, Host.Log.Where (l => l.StartsWith ("url")));
		Assert.Equal (3, Played ("SE_sentaku"));
	}

	/// <summary>
	/// On iPhone the text adds an image path under Application.dataPath, and SocialT adds a hashtag
	/// before the link. On Android SocialT gives the same text as the other two buttons.
	/// </summary>
	[Theory]
	[InlineData (RuntimePlatform.Android, SystemLanguage.Japanese, "share DOOORS ZERO（Android）クリア！ https://play.google.com/store/apps/details?id=com.nvallavik.DOOORSZERO")]
	[InlineData (RuntimePlatform.Android, SystemLanguage.English, "share Complete the DOOORS ZERO for Android !! https://play.google.com/store/apps/details?id=com.nvallavik.DOOORSZERO")]
	[InlineData (RuntimePlatform.IPhonePlayer, SystemLanguage.Japanese, "share DOOORS ZERO（iOS）クリア！ http://itunes.apple.com/app/id958234214 /Raw/socialimage.png")]
	[InlineData (RuntimePlatform.IPhonePlayer, SystemLanguage.English, "share Complete the DOOORS ZERO for iOS !! http://itunes.apple.com/app/id958234214 /Raw/socialimage.png")]
	public void ShareAsksTheShareSheetInThePhonesLanguage (RuntimePlatform platform, SystemLanguage language, string share) {
		Application.platform = platform;
		Application.systemLanguage = language;
		Application.dataPath = "";
		Menu.SocialF ();
		Menu.SocialL ();
		Assert.Equal (new[] { share, share }, Host.Log.Where (l => l.StartsWith ("share")));
		Menu.SocialT ();
		Assert.Equal (platform == RuntimePlatform.IPhonePlayer ? share.Replace (" http", " #DOOORS http") : share, Host.Log.Last ());
	}

	[Fact]
	public void NoShareOnAnotherPlatform () {
		// On the platform a fresh engine leaves, the share buttons only play their sound.
		Menu.SocialT ();
		Menu.SocialF ();
		Menu.SocialL ();
		Assert.Equal (Enumerable.Repeat ("sound SE_sentaku", 3), Host.Log);
	}

	/// <summary>
	/// Game.Build clears the static created flag in Commonobjs, so the first commons in a test acts
	/// as the first of a session.
	/// </summary>
	static GameObject Commons () {
		Obj ("AdfurikunUtility");
		GameObject commons = new GameObject ("commons");
		commons.AddComponent<Commonobjs> ();
		return commons;
	}

	/// <summary>
	/// An English phone gets a plain banner and an iPad a leaderboard in either language. A
	/// Japanese phone gets no banner and keeps AdfurikunUtility, which is removed in the other
	/// cases.
	/// </summary>
	[Theory]
	[InlineData (SystemLanguage.English, "Nexus 5", "ad banner Banner Bottom", false)]
	[InlineData (SystemLanguage.English, "iPad4,1", "ad banner Leaderboard Bottom", false)]
	[InlineData (SystemLanguage.Japanese, "iPad4,1", "ad banner Leaderboard Bottom", false)]
	[InlineData (SystemLanguage.Japanese, "Nexus 5", null, true)]
	public void AndroidBannersByLanguageAndModelOncePerSession (SystemLanguage language, string model, string banner, bool adfurikun) {
		Application.platform = RuntimePlatform.Android;
		Application.systemLanguage = language;
		SystemInfo.deviceModel = model;
		Commons ();
		// Loading a level and adding a second commons checks that the banner is requested only
		// once per session.
		Application.LoadLevel ("Title");
		Commons ();
		Assert.Equal (60, Application.targetFrameRate);
		// Split drops the text from " loaded" onwards, and SingleOrDefault throws if more than one
		// ad line was logged.
		Assert.Equal (banner, Host.Log.Where (l => l.StartsWith ("ad")).Select (l => l.Split (" loaded")[0]).SingleOrDefault ());
		Assert.Equal (adfurikun, GameObject.Find ("AdfurikunUtility") != null);
	}

	[Fact]
	public void TheFirstCommonsIsKeptAcrossLevelsAndALaterCopyDestroysItself () {
		GameObject first = Commons ();
		Application.LoadLevel ("Title");
		// These checks use the object's conversion to bool, which in Unity is false once the
		// object is destroyed.
		Assert.True (first);
		GameObject copy = Commons ();
		Assert.False (copy);
		Assert.Same (first, GameObject.Find ("commons"));
		// On the platform a fresh engine leaves, no ad is requested.
		Assert.DoesNotContain (Host.Log, l => l.StartsWith ("ad"));
	}

	[Theory]
	[InlineData (RuntimePlatform.IPhonePlayer)]
	[InlineData (RuntimePlatform.Android)]
	public void TheEndingLoadsTheInterstitialThatTitleINTShowsOnIPhone (RuntimePlatform platform) {
		Application.platform = platform;
		SystemInfo.deviceModel = "iPhone7,2";
		Commons ();
		Obj ("Ending").AddComponent<EndingPTC> ().Explosion9 = Obj ("Explosion9");
		Host.Frame ();
		Menu.TitleINT ();
		Wait (0.45f);
		string[] ads = Host.Log.Where (l => l.StartsWith ("ad interstitial")).ToArray ();
		// The ending loads an interstitial on both platforms, but TitleINT shows it only on
		// iPhone, so iPhone logs two interstitial lines and Android one.
		Assert.Equal (platform == RuntimePlatform.IPhonePlayer ? 2 : 1, ads.Length);
		Assert.StartsWith ("ad interstitial loaded", ads[0]);
		Assert.Equal ("Title", Application.loadedLevelName);
		Assert.DoesNotContain (Host.Log, l => l.StartsWith ("error"));
	}

	[Fact]
	public void TheEndingBurstsAtEachClickAndAtRandom () {
		Host.Frame ();
		Obj ("Ending").AddComponent<EndingPTC> ().Explosion9 = Obj ("Explosion9");
		Host.Frame ();
		Assert.Equal (1, Played ("SE_Endsound"));
		// A press at this screen point gives a burst at (0, 0, 10).
		Host.Press (new Vector3 (320f, 568f, 0f));
		Host.Frame ();
		GameObject spark = GameObject.Find ("Explosion9(Clone)");
		Assert.Equal (new Vector3 (0f, 0f, 10f), spark.transform.position);
		// The click's burst is removed so that the loop below finds only a burst the script makes
		// by itself.
		Object.Destroy (spark);
		int hanabi = Played ("SE_hanabi");
		// Up to 2000 frames run until a random burst appears. It lands with x in -3 to 3, y in -3
		// to 5 and z at 10, and plays SE_hanabi once.
		for (int i = 0; i < 2000 && GameObject.Find ("Explosion9(Clone)") == null; i++) Host.Frame ();
		Vector3 p = At ("Explosion9(Clone)");
		Assert.InRange (p.x, -3f, 3f);
		Assert.InRange (p.y, -3f, 5f);
		Assert.Equal (10f, p.z);
		Assert.Equal (hanabi + 1, Played ("SE_hanabi"));
	}
}
