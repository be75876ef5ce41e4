/*
 * Destroys its game object when GameContstants.FACEBOOK_ENABLED is false; otherwise Start places
 * it at a screen-proportional position, and GoToFacebook opens FAN_PAGE.
 */
using UnityEngine;

public class FacebookLogoController : MonoBehaviour {
	
	public static string FAN_PAGE = "http://www.facebook.com/pages/Example-Page/100000000000000";
	
	// Use this for initialization
	void Awake () {
		if( GameContstants.FACEBOOK_ENABLED == false )
			Destroy( gameObject );
	}
	
	void Start()
	{
		// PortingHelper scales the coordinates 432 and 150, paired with 480 and 854; the z of -1
		// is fixed.
		gameObject.transform.position = new Vector3( PortingHelper.X_Proportional(432f, 480f), PortingHelper.Y_Proportional(150f, 854f), -1f );
	}
	
	public void GoToFacebook()
	{
		Application.OpenURL( FAN_PAGE );
	}
}
