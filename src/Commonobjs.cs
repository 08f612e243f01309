using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Kept alive across scene loads; only the first instance survives, later copies in reloaded scenes
/// destroy themselves.
/// </summary>
public class Commonobjs : MonoBehaviour
{
	private static bool created = false;
	public static GameObject commons = null; 	// オブジェクト格納

	public InterstitialAd interstitial;

	private void Awake()  	// オブジェクト生成
	{
		Application.targetFrameRate = 60;
		if (Application.platform == RuntimePlatform.IPhonePlayer){

		}

		// Banners are requested only on Android, and only by the first instance: a copy in a
		// reloaded scene hides AdfurikunUtility but requests no second banner.
		if (Application.platform == RuntimePlatform.Android){
			if(Application.systemLanguage == SystemLanguage.Japanese){
				if(SystemInfo.deviceModel.Contains("iPad")){
					// Find returns null when the object is absent, which would throw here.
					GameObject pad = GameObject.Find("AdfurikunUtility");
					pad.SetActiveRecursively(false);
									
					RequestBannerPAD();
				}
				else{
				}

			}
			else{
				if(SystemInfo.deviceModel.Contains("iPad")){

					GameObject pad = GameObject.Find("AdfurikunUtility");
					pad.SetActiveRecursively(false);
				
					RequestBannerPAD();
				}
				else{
					GameObject defo = GameObject.Find("AdfurikunUtility");
					defo.SetActiveRecursively(false);

					RequestBannerDefo();
				}
			}
		}

		// The static flag outlives scenes, so a second Awake after a reload takes the destroy
		// branch.
		if(!created){
			// オブジェクト格納
			DontDestroyOnLoad(this);		
			created = true;
		}else{
			// オブジェクト破棄
			Destroy(this.gameObject);
		}
	}
	
	void RequestBannerDefo()
	{
		if(created) return;
		// Create a 320x50 banner at the bottom of the screen.
		BannerView banner = new BannerView("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", 
		                                         AdSize.Banner, AdPosition.Bottom);
		
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();

		// Load the banner with the request.
		banner.LoadAd(request);
		

		
	}

	void RequestBannerPAD()
	{
		if(created) return;
		// Create a leaderboard banner at the bottom of the screen.
		BannerView banner = new BannerView("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX",
		                                   AdSize.Leaderboard, AdPosition.Bottom);
		
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		
		// Load the banner with the request.
		banner.LoadAd(request);
		
	}

	/// <summary>
	/// Reached by SendMessage from the ending scene, so the name must stay unchanged.
	/// </summary>
	void RequestBannerINTLOAD()
	{
		// Create an interstitial, releasing the one from an earlier ending.
		if(interstitial != null) interstitial.Destroy();
		interstitial = new InterstitialAd("ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY");
		
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		// Load the interstitial with the request.
		interstitial.LoadAd(request);
	}

	public void RequestBannerINTSHOW() 
	{
			
		if (interstitial.IsLoaded()) {
			interstitial.Show();
		}
		
	}
}
