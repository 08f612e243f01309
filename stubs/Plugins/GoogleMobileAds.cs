// Stand-in for the Google Mobile Ads plug-in: no ad service is reached; each banner or
// interstitial reports what it did.
using UnityEngine;

namespace GoogleMobileAds.Api {

	public class AdSize {
		public static readonly AdSize Banner = new AdSize ("Banner"), Leaderboard = new AdSize ("Leaderboard");
		readonly string name;

		AdSize (string name) { this.name = name; }
		public override string ToString () { return name; }
	}

	public enum AdPosition { Top, Bottom }

	public class AdRequest {
		public class Builder {
			public AdRequest Build () { return new AdRequest (); }
		}
	}

	public class BannerView {
		readonly string adUnitId;
		readonly AdSize size;
		readonly AdPosition position;

		public BannerView (string adUnitId, AdSize size, AdPosition position) {
			this.adUnitId = adUnitId;
			this.size = size;
			this.position = position;
		}

		public void LoadAd (AdRequest request) { Host.Report ("ad", "banner " + size + " " + position + " loaded for " + adUnitId); }
	}

	public class InterstitialAd {
		readonly string adUnitId;
		bool loaded;

		public InterstitialAd (string adUnitId) { this.adUnitId = adUnitId; }

		public void LoadAd (AdRequest request) {
			// Loaded at once here with no network request; the real plug-in loads asynchronously
			// and reports through events, so IsLoaded starts false there.
			loaded = true;
			Host.Report ("ad", "interstitial loaded for " + adUnitId);
		}

		public bool IsLoaded () { return loaded; }
		public void Show () { Host.Report ("ad", "interstitial shown for " + adUnitId); }

		public void Destroy () {
			loaded = false;
			Host.Report ("ad", "interstitial destroyed for " + adUnitId);
		}
	}
}
