using UnityEngine;

public class ChartboostManager : MonoBehaviour {
	
	public GameObject chartBoostAndroidManager;
		
	public string appId="YOUR_CHARTBOOST_APP_ID";
	public string appSignature="YOUR_CHARTBOOST_APP_SIGNATURE";
	
	/// <summary>
	/// Handlers are attached to static events on every enable, and removed on disable.
	/// </summary>
	void OnEnable()
	{ 
	    // Listen to all impression-related events
		ChartBoostAndroidManager.didFinishInterstitialEvent += didFinishInterstitialEvent;
		ChartBoostAndroidManager.didFinishMoreAppsEvent += didFinishMoreAppsEvent;
		ChartBoostAndroidManager.didFailToLoadMoreAppsEvent += didFailToLoadMoreAppsEvent;
		ChartBoostAndroidManager.didFailToLoadInterstitialEvent += didFailToLoadInterstitialEvent;
	}
	
	void OnDisable()
	{
		ChartBoostAndroidManager.didFinishInterstitialEvent -= didFinishInterstitialEvent;
		ChartBoostAndroidManager.didFinishMoreAppsEvent -= didFinishMoreAppsEvent;
		ChartBoostAndroidManager.didFailToLoadMoreAppsEvent -= didFailToLoadMoreAppsEvent;
		ChartBoostAndroidManager.didFailToLoadInterstitialEvent -= didFailToLoadInterstitialEvent;
	}
	
	void Start () {
		 // This must be done first; otherwise, if a chartboost action is done (even if it fails)
	    // the chartboost android manager will not be initialized properly.
		
		DontDestroyOnLoad(gameObject);
		// When disabled, init is skipped, and ShowInterstial also returns early, so it never shows
		// uninitialized.
		if(GameContstants.CHARTBOOST_ENABLED){
			Instantiate (chartBoostAndroidManager);
			
			
			ChartBoostAndroid.init(appId, appSignature);
		
			
			// Caches the first interstitial now so the first show has one ready.
			ChartBoostAndroid.cacheInterstitial(null);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public static void ShowInterstial(){

		if(!GameContstants.CHARTBOOST_ENABLED)return;
		ChartBoostAndroid.showInterstitial(null);
	}
	void didFinishInterstitialEvent(string param)
	{
	    Debug.Log("1 didFinishInterstitialEvent: " + param);
		// Each interstitial is used once, so the next one is cached as soon as this one finishes.
		ChartBoostAndroid.cacheInterstitial(null);
	}

	void didFinishMoreAppsEvent(string param)
	{
	    Debug.Log("1 didFinishMoreAppsEvent: " + param);
	}
	void didFailToLoadMoreAppsEvent( )
	{
	    Debug.Log("1 didFailToLoadMoreAppsEvent");
	}
	void didFailToLoadInterstitialEvent( )
	{
	    Debug.Log("1 didFailToLoadInterstitialEvent");
	}
}
