// Stand-in for the Chartboost Android plugin (an ad service): it shows no ads, it logs them. After
// init, cacheInterstitial holds one interstitial; showInterstitial uses it up and reports it closed,
// or reports a failed load when none is cached. Nothing here shows more apps.
using System;
using UnityEngine;

public class ChartBoostAndroid {
	static bool inited, cached;

	public static void init(string appId, string appSignature){
		inited = true;
		Debug.Log("Chartboost inited for " + appId);
	}

	public static void cacheInterstitial(string location){
		if(inited)
			cached = true;
	}

	public static void showInterstitial(string location){
		bool shown = cached;
		cached = false;
		if(shown)
			Debug.Log("Chartboost interstitial shown");
		ChartBoostAndroidManager.Closed(location, shown);
	}
}

public class ChartBoostAndroidManager : MonoBehaviour {
	public static event Action<string> didFinishInterstitialEvent;
	public static event Action didFailToLoadInterstitialEvent;
#pragma warning disable CS0067 // declared only: nothing here shows more apps
	public static event Action<string> didFinishMoreAppsEvent;
	public static event Action didFailToLoadMoreAppsEvent;

	internal static void Closed(string location, bool shown){
		if(shown)
			didFinishInterstitialEvent?.Invoke(location);
		else
			didFailToLoadInterstitialEvent?.Invoke();
	}
}
