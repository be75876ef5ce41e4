// Example host: does the engine's part for the scripts. Run with the screen's WIDTH HEIGHT.
using UnityEngine;
using Console = System.Console;

// Reads width and height from the first two arguments. The resolution is set before the gravity
// and force setup, because that setup gives different values on different screens.
Screen.SetResolution(int.Parse(args[0]), int.Parse(args[1]), true);
GameContstants.SetUpGravityAndForce();

GameObject adManager = new GameObject("ad_manager");
// The banner object is assigned after AddComponent has already run Awake and OnEnable. Of the
// manager's events, only Start, which the RunFrame below runs, comes after it.
adManager.AddComponent<AdManager>().adMobAndroidBanner = new GameObject("AdMobAndroidBanner");
GameObject chartboostPrefab = new GameObject("ChartBoostAndroidManager");
chartboostPrefab.AddComponent<ChartBoostAndroidManager>();
new GameObject("chartboost_manager").AddComponent<ChartboostManager>().chartBoostAndroidManager = chartboostPrefab;
GameObject logo = new GameObject("facebook_logo");
FacebookLogoController facebook = logo.AddComponent<FacebookLogoController>();
// Runs Start once on every component added above. Their objects are all still alive at this point.
Application.RunFrame();

Console.WriteLine("start force: village " + GameContstants.FORCE_VALUE_ON_START_VILLAGE + ", forest " + GameContstants.FORCE_VALUE_ON_START_FOREST + ", volcano " + GameContstants.FORCE_VALUE_ON_START_VOLCANO);
Console.WriteLine("gravity: village " + GameContstants.INITIAL_GRAVITY_VALUE_VILLAGE + ", forest " + GameContstants.INITIAL_GRAVITY_VALUE_FOREST + ", volcano " + GameContstants.INITIAL_GRAVITY_VALUE_VOLCANO);
Console.WriteLine("force increment: " + GameContstants.FORCE_INCREMENT_VALUE);
Console.WriteLine("ad height: " + AdManager.GetAdHeight());
// Instantiate names its copy after the original with "(Clone)" added, so this finds the copy made
// from the assigned banner object.
Console.WriteLine("banner made: " + (GameObject.Find("AdMobAndroidBanner(Clone)") != null));
Console.WriteLine("facebook logo at " + logo.transform.position);

AdManager.HideAd(true);
AdManager.HideAd(false);
// The stub holds one cached interstitial at a time. The second call shows one only if the manager
// cached another after the first.
ChartboostManager.ShowInterstial();
ChartboostManager.ShowInterstial();
facebook.GoToFacebook();

// Drops every object not kept by DontDestroyOnLoad.
Application.LoadLevel("second");
new GameObject("ad_manager").AddComponent<AdManager>().adMobAndroidBanner = new GameObject("AdMobAndroidBanner");
Application.RunFrame();
// Find returns the newest match. This is true only if the first manager survived the load and the
// one added after it is gone.
Console.WriteLine("after the load, the first ad manager is left: " + (GameObject.Find("ad_manager") == adManager));
Console.WriteLine("second banner made: " + (GameObject.Find("AdMobAndroidBanner(Clone)") != null));
