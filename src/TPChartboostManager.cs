/*
 * Wraps the static Chartboost API for one interstitial location, one rewarded-video location and
 * the more-apps page. Init passes the app credentials and attaches the static callbacks. The cache
 * and display methods then act on those fixed locations. A successful more-apps cache is forwarded
 * to subscribers of moreAppsCached.
 */
using UnityEngine;

public delegate void ChartboostCachedMoreAppsHandler();

public class TPChartboostManager {
	/// <summary>
	/// Raised only from the more-apps cache callback; ClearAllEvents removes every subscriber at
	/// once.
	/// </summary>
	public static event ChartboostCachedMoreAppsHandler moreAppsCached;
	
	private static string CB_VIDEO_LOCATION = "cblocation_vid";
	private static string CB_LOCATION = "cblocation";
	private static string CB_ANDROID_APP_ID = "YOUR_ANDROID_APP_ID";
	private static string CB_ANDROID_APP_SIGNATURE = "YOUR_ANDROID_APP_SIGNATURE";
	private static string CB_IOS_APP_ID = "YOUR_IOS_APP_ID";
	private static string CB_IOS_APP_SIGNATURE = "YOUR_IOS_APP_SIGNATURE";
	
	private static string androidAppId;
	private static string androidAppSignature;
	
	/// <summary>
	/// Handlers are attached with +=, so each extra Init call adds another copy, and a single
	/// more-apps cache would then raise moreAppsCached once per call.
	/// </summary>
	public static void Init () {
		androidAppId = CB_ANDROID_APP_ID;
		androidAppSignature = CB_ANDROID_APP_SIGNATURE;
		
		Chartboost.init(androidAppId, androidAppSignature, CB_IOS_APP_ID, CB_IOS_APP_SIGNATURE, true);
		Chartboost.didCacheInterstitialEvent += DidCacheInterstitialEvent;
		Chartboost.didFailToCacheInterstitialEvent += DidFailToCacheInterstitialEvent;
		Chartboost.didCacheMoreAppsEvent += DidCacheMoreAppsEvent;
		Chartboost.didFailToCacheMoreAppsEvent += DidFailToCacheMoreAppsEvent;
		Chartboost.didFinishInterstitialEvent += DidFinishInterstitialEvent;
		ChartboostAndroid.setImpressionsUseActivities(true);
	}
	
	public static void ClearAllEvents(){
        moreAppsCached = null;
    }
	
	
	/// <summary>
	/// Skips the request while a video is already cached for this location.
	/// </summary>
	public static void CacheVideo() {
		if (!Chartboost.hasCachedRewardedVideo(CB_VIDEO_LOCATION)) {
			Chartboost.cacheRewardedVideo(CB_VIDEO_LOCATION);
		}
	}
	
	/// <summary>
	/// With an interstitial already cached, CacheInterstitial() does nothing, while
	/// CacheInterstitial(true) requests a new one anyway.
	/// </summary>
	public static void CacheInterstitial(bool forceCache = false){
		if (forceCache || !HasCachedInterstitial()) {
			Chartboost.cacheInterstitial(CB_LOCATION);
		}
	}
	
	public static bool HasCachedInterstitial() {	
		return Chartboost.hasCachedInterstitial(CB_LOCATION);
	}
	
	public static bool HasCachedVideo() {	
		return Chartboost.hasCachedRewardedVideo(CB_VIDEO_LOCATION);
	}
	
	public static void DisplayVideo () {
		Chartboost.showRewardedVideo(CB_VIDEO_LOCATION);
	}
	
	public static void DisplayAd () {
		Chartboost.showInterstitial(CB_LOCATION);
	}
	
	public static void CacheMoreApps () {
		Chartboost.cacheMoreApps(null);
	}
	
	public static void ShowMoreApps () {
		Chartboost.showMoreApps(null);
	}
	
	/*
	 * CALLBACKS
	 */
	
	//cache interstitial handler
	static void DidCacheInterstitialEvent(string location) {
	}

	//failed to cache interstitial handler
	static void DidFailToCacheInterstitialEvent(string location) {
	}
	
	//cache more apps handlers
	static void DidCacheMoreAppsEvent(string location) {
		// Checked first because raising an event with no subscribers, as after ClearAllEvents,
		// would throw a NullReferenceException.
		if(moreAppsCached != null)
		moreAppsCached();
	}

	//failed to cache more apps handler
	static void DidFailToCacheMoreAppsEvent(string location) {
	}
	
	//finish interstitial handler
	static void DidFinishInterstitialEvent(string location, string reason) {
	}
	
	
}
