/*
 * Holds the game's feature flags and tuning numbers as mutable static fields shared across the
 * game; the ad and Chartboost managers read the flags to decide whether to call their plugins at
 * all. SetUpGravityAndForce changes some of these values in place to suit tall screens.
 */
using UnityEngine;

public class GameContstants {
	
	/// <summary>
	/// AdManager.Awake overwrites this with PersistentManager.GetAdEnabled, so true holds only
	/// until then; when false, HideAd returns early and GetAdHeight reports 0.
	/// </summary>
	public static bool ADS_ENABLED					= true;
	public static bool RATING_ENABLED				= true;
	public static bool FACEBOOK_ENABLED				= true;
	/// <summary>
	/// When false, ChartboostManager.Start and ShowInterstial skip every Chartboost call.
	/// </summary>
	public static bool CHARTBOOST_ENABLED           = true;
	
	public static string ANDROID_RATE_APP_LINK 		= "market://details?id="+ "com.example.game";
	
	public static string NINJA_TAG_NAME				= "ninja";
	public static string SHURIKEN_TAG_NAME			= "shuriken";
	public static string SPIKES_TAG_NAME			= "spikes";
	public static string NO_SPIKES_WALL_TAG_NAME	= "no_spikes_wall";
	public static float DEFAULT_ITEM_LIVE_TIME		= 10;
	public static float MAX_ANGLE					= 25; // where 25 is 25 degree;
	public static float MAX_DRUNK_ANGLE				= 50; // where 50 is 50 degree;
	public static float GRAVITY_OFF_TIME			= 5;
	public static float HEAVY_WEIGHT_TIME			= 5;
	public static float AIR_TUNNEL_TIME				= 10;
	public static float DRUNK_TIME_NO_BINK_TIME		= 4;
	public static float COIN_BLOOM_APPEAR_INTERVAL	= .01f;
	
	public static float DEFAULT_MOVING_OBJECT_SPEED	= 50f;
	public static float SHIRIKEN_ENTER_TIME			= 5;
	public static float SHIRIKEN_LEAVE_TIME			= 2;
	
	public static float INIT_FORCE_VALUE 			= 100000f;
	public static float MAX_FORCE_VALUE				= 700000f;
	public static float FORCE_VALUE_					= 150000f;
	public static float FORCE_VALUE_ON_START_VILLAGE= 150000f;
	public static float FORCE_VALUE_ON_START_FOREST	= 160000f;
	public static float FORCE_VALUE_ON_START_VOLCANO= 165000f;
	public static float INITIAL_GRAVITY_VALUE_VILLAGE= -400f;
	public static float INITIAL_GRAVITY_VALUE_FOREST= -500f;
	public static float INITIAL_GRAVITY_VALUE_VOLCANO= -550f;
	public static float FORCE_INCREMENT_VALUE		= 100f;
	public static float GRAVITY_INCREMENT_VALUE		= 1f;
	public static float GRAVITY_NEXT_TRESHOLD		= 50f;
	
	public static float NINJA_PUFF_STAR_COUNT		= 8;
	public static float NINJA_PUFF_STAR_KILLED_COUNT= 20;
	public static float NINJA_MASS					= 3f;
	public static float NINJA_HEAVY_MASS			= 6f;
	public static float NINJA_GET_NORMAL_TIME		= 10f;
	public static float BUBBLE_ANIM_DELAY_TIME		= .2f;
	public static float DEFAULT_FIXED_TIMESTAMP		=.02f;
	
	public static float FORREST_UNLOCKED_POINTS		= 5000;
	public static float VOLCANO_UNLOCKED_POINTS		= 10000;
	
	public static int INIT_LIFE_COUNT				= 3;
	
	public static float SPAWN_ITEM_Z				= 130;
	
	/// <summary>
	/// On a screen taller than 1200, e.g. 1280, village start force goes 150000 to 200000, village
	/// gravity -400 to -500, and force increment 100 to 150.
	/// </summary>
	public static void SetUpGravityAndForce(){
		
		// this should be done to adjust jumping force and gravity for large screens such as 1280x800 or 1280x768
		
		if(GScreen.height>1200){
			// These fields are changed in place rather than recomputed from constants, so every
			// call adds the offsets again.
			FORCE_VALUE_ON_START_VILLAGE	+=50000f;	
			FORCE_VALUE_ON_START_FOREST	+=50000f;	
			FORCE_VALUE_ON_START_VOLCANO	+=50000f;
			INITIAL_GRAVITY_VALUE_VILLAGE	-=100f;
			INITIAL_GRAVITY_VALUE_FOREST	-=100f;
			INITIAL_GRAVITY_VALUE_VOLCANO	-=100f;	
			FORCE_INCREMENT_VALUE			+=50f;
			
		}
		
		
	}

}
