// Stand-in for the AdMob Android plugin (an ad service): it shows no banner, it logs whether the
// banner is now hidden or shown.
using UnityEngine;

public class AdMobAndroid {
	public static void hideBanner(bool shouldHide){
		Debug.Log(shouldHide ? "AdMob banner hidden" : "AdMob banner shown");
	}
}
