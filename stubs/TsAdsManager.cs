// Stand-in for the game's ad manager (AdMob and Unity Ads): no ad network here, so each call only
// writes one log line saying what was asked and that no ad is shown.
using UnityEngine;

public static class TsAdsManager {
	public static void InitializeAdmobInterstitial () {
		Debug.Log ("TsAdsManager: AdMob interstitial asked to load; no ad network here, no ad is shown");
	}

	public static void ShowAdmobInterstitial () {
		Debug.Log ("TsAdsManager: AdMob interstitial asked to show; no ad network here, no ad is shown");
	}

	public static void ShowUnityAd () {
		Debug.Log ("TsAdsManager: Unity ad asked to show; no ad network here, no ad is shown");
	}
}
