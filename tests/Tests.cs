/*
 * Checks the scripts against the stub engine: the ad manager across level loads, the stored ad
 * setting, ad height by screen width, Chartboost interstitials, the Facebook logo, and gravity and
 * force by screen size. Every test shares the stub's static state: live objects, pending Starts,
 * PlayerPrefs, Screen size and the GameContstants flags. For that reason parallel runs are
 * switched off. Tests that count ad managers first destroy any left by an earlier test.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Tests {
	/// <summary>
	/// Captures what is written to Console while act runs, including the stub's Debug.Log output.
	/// </summary>
	static string Output(System.Action act){
		System.IO.StringWriter output = new System.IO.StringWriter();
		System.Console.SetOut(output);
		act();
		return output.ToString();
	}

	/// <summary>
	/// Runs a frame so the new manager's Start happens after its banner is assigned.
	/// </summary>
	static void NewAdManager(){
		new GameObject("ad_manager").AddComponent<AdManager>().adMobAndroidBanner = new GameObject("AdMobAndroidBanner");
		Application.RunFrame();
	}

	[Fact]
	public void OneBannerAndOneManagerAcrossLoads(){
		Object.Destroy(GameObject.Find("ad_manager"));
		NewAdManager();
		GameObject first = GameObject.Find("ad_manager");
		Assert.NotNull(GameObject.Find("AdMobAndroidBanner(Clone)"));
		Application.LoadLevel("next");
		NewAdManager();
		// Since Find returns the newest match, the manager added after the load must have removed
		// itself.
		Assert.Same(first, GameObject.Find("ad_manager"));
		Object.Destroy(first);
		Assert.Null(GameObject.Find("ad_manager"));
		NewAdManager();
		// A fresh manager makes no second banner, even with the kept one destroyed.
		Assert.Null(GameObject.Find("AdMobAndroidBanner(Clone)"));
	}

	[Fact]
	public void StoredSettingSwitchesAdsOff(){
		Object.Destroy(GameObject.Find("ad_manager"));
		PlayerPrefs.SetInt("ads_enabled", 0);
		NewAdManager();
		Assert.Null(GameObject.Find("AdMobAndroidBanner(Clone)"));
		Assert.Equal(0, AdManager.GetAdHeight());
		// With ads off, hiding reaches no plugin, so nothing is logged.
		Assert.Equal("", Output(() => AdManager.HideAd(true)));
		PlayerPrefs.SetInt("ads_enabled", 1);
		NewAdManager();
		Assert.Equal("AdMob banner hidden\nAdMob banner shown\n", Output(() => { AdManager.HideAd(true); AdManager.HideAd(false); }));
	}

	[Theory]
	[InlineData(720, 90)]
	[InlineData(480, 35)]
	[InlineData(1080, 40)]
	public void AdHeightByWidth(int width, float height){
		GameContstants.ADS_ENABLED = true;
		Screen.SetResolution(width, 1280, true);
		// With the height fixed at 1280, the width alone picks the ad height: 720 gives 90, 480
		// gives 35, 1080 gives 40.
		Assert.Equal(height, AdManager.GetAdHeight());
	}

	[Fact]
	public void InterstitialShownAndNextCached(){
		GameContstants.CHARTBOOST_ENABLED = true;
		GameObject plugin = new GameObject("ChartBoostAndroidManager");
		plugin.AddComponent<ChartBoostAndroidManager>();
		new GameObject("chartboost_manager").AddComponent<ChartboostManager>().chartBoostAndroidManager = plugin;
		Application.RunFrame();
		string output = Output(() => { ChartboostManager.ShowInterstial(); ChartboostManager.ShowInterstial(); });
		// Two occurrences split the text into 3 pieces. So both calls showed an ad, and the
		// manager must have cached another after the first.
		Assert.Equal(3, output.Split("interstitial shown").Length);
		GameContstants.CHARTBOOST_ENABLED = false;
		// With the flag off, nothing is printed: no ad and no load failure.
		Assert.Equal("", Output(ChartboostManager.ShowInterstial));
	}

	[Fact]
	public void FacebookLogoPlacedAndOpensFanPage(){
		GameContstants.FACEBOOK_ENABLED = true;
		Screen.SetResolution(960, 1708, true);
		FacebookLogoController logo = new GameObject("facebook_logo").AddComponent<FacebookLogoController>();
		Application.RunFrame();
		// 864 is 0.9 of the 960 width.
		Assert.Equal(new Vector3(864, 300, -1), logo.transform.position);
		Assert.Contains(FacebookLogoController.FAN_PAGE, Output(logo.GoToFacebook));
		GameContstants.FACEBOOK_ENABLED = false;
		new GameObject("logo_off").AddComponent<FacebookLogoController>();
		// With the flag off, the logo's object is gone right after AddComponent, before any frame
		// runs.
		Assert.Null(GameObject.Find("logo_off"));
	}

	[Fact]
	public void GravityAndForceRaisedOnlyOnTallScreens(){
		Screen.SetResolution(480, 854, true);
		GameContstants.SetUpGravityAndForce();
		// An 854-high screen keeps the village start force at 150000, while 1280 raises it to
		// 200000.
		Assert.Equal(150000f, GameContstants.FORCE_VALUE_ON_START_VILLAGE);
		Screen.SetResolution(800, 1280, true);
		GameContstants.SetUpGravityAndForce();
		Assert.Equal(200000f, GameContstants.FORCE_VALUE_ON_START_VILLAGE);
		Assert.Equal(-500f, GameContstants.INITIAL_GRAVITY_VALUE_VILLAGE);
		Assert.Equal(150f, GameContstants.FORCE_INCREMENT_VALUE);
		Assert.Equal(10000f, GameContstants.FORCE_VALUE_ON_START_FOREST - GameContstants.FORCE_VALUE_ON_START_VILLAGE);
	}
}
