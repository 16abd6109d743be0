// Stand-in for the Chartboost ad SDK, which is not served here: only the members that
// TPChartboostManager calls. No ad network is reached; it keeps the locations that hold a cached ad
// and writes a line for each ad it shows.
using System;
using System.Collections.Generic;

public static class Chartboost {
	public static event Action<string> didCacheInterstitialEvent;
	public static event Action<string> didFailToCacheInterstitialEvent;
	public static event Action<string> didCacheMoreAppsEvent;
	public static event Action<string> didFailToCacheMoreAppsEvent;
	public static event Action<string, string> didFinishInterstitialEvent;

	static HashSet<string> interstitials = new HashSet<string>();
	static HashSet<string> rewardedVideos = new HashSet<string>();

	public static void init(string androidAppId, string androidSignature, string iosAppId, string iosSignature, bool firstSessionAds) {
	}

	public static void cacheInterstitial(string location) {
		interstitials.Add(location);
		didCacheInterstitialEvent?.Invoke(location);
	}

	public static bool hasCachedInterstitial(string location) {
		return interstitials.Contains(location);
	}

	/// <summary>Shows the ad and uses it up; closing it finishes the interstitial.</summary>
	public static void showInterstitial(string location) {
		Show("interstitial", location, interstitials);
		didFinishInterstitialEvent?.Invoke(location, "closed");
	}

	public static void cacheRewardedVideo(string location) {
		rewardedVideos.Add(location);
	}

	public static bool hasCachedRewardedVideo(string location) {
		return rewardedVideos.Contains(location);
	}

	public static void showRewardedVideo(string location) {
		Show("rewarded video", location, rewardedVideos);
	}

	public static void cacheMoreApps(string location) {
		didCacheMoreAppsEvent?.Invoke(location);
	}

	public static void showMoreApps(string location) {
		Console.WriteLine("Chartboost: showing more apps");
	}

	static void Show(string kind, string location, HashSet<string> cached) {
		cached.Remove(location);
		Console.WriteLine("Chartboost: showing " + kind + " at " + location);
	}
}

public static class ChartboostAndroid {
	public static void setImpressionsUseActivities(bool useActivities) {
	}
}
