using UnityEngine;

public class PersistentManager {
	
	/// <summary>
	/// The stored ad setting; ads stay on while nothing is stored.
	/// </summary>
	public static bool GetAdEnabled(){
		return PlayerPrefs.GetInt("ads_enabled", 1) == 1;
	}
}
