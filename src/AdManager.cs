using UnityEngine;

public class AdManager : MonoBehaviour {
	
	public GameObject	adMobAndroidBanner;
	static bool			BANNER_ACTIVATED=false;
	
	/// <summary>
	/// If another object named "ad_manager" is found, this object destroys itself, which leaves one
	/// manager across scene loads. Its own name is cleared for the lookup, so only another is found.
	/// </summary>
	void Awake(){
		GameContstants.ADS_ENABLED	= PersistentManager.GetAdEnabled();
		gameObject.name	= "";
		GameObject go	= GameObject.Find("ad_manager");
		gameObject.name	= "ad_manager";
		if(go!=null){
			Destroy(gameObject);	
		}
		
	}
	// Use this for initialization
	void Start () {
		DontDestroyOnLoad(gameObject);
		// The flag is static, so the banner is created at most once per run even if Start runs
		// again.
		if(GameContstants.ADS_ENABLED && !BANNER_ACTIVATED){
			Instantiate(adMobAndroidBanner,Vector3.zero,Quaternion.identity);
			BANNER_ACTIVATED	=true;
			
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
		
	public static void HideAd(bool shouldHide){
		if(!GameContstants.ADS_ENABLED)return	;
		
		AdMobAndroid.hideBanner(shouldHide);
	}
	//should be used to hode screen elements like heart , pause and toggle button that lies at the bottom of the screen	
	public static float GetAdHeight(){
		// Returns 0 when ads are off, so bottom elements need no offset. Widths not listed fall
		// back to 40.
		if(!GameContstants.ADS_ENABLED)
			return 0;
		
		if(GScreen.width==320){
			return 50;
		}else if(GScreen.width==360){
			return 50;	
		}else if(GScreen.width==480){
			return 35;
		}else if(GScreen.width==720){ 
			// this is for 720 x 1280 galaxy s3 which has a density of 320 
			return 90;
		}else if(GScreen.width==768){ 
			return 90;
		}else if(GScreen.width==800){ 
			return 90;
		}else if(GScreen.width==600){ 
			return 90;
		}
		
		return 40;
	}

}
