/// <summary>
/// Scales a coordinate laid out for a reference screen to this screen.
/// </summary>
public class PortingHelper {
	
	public static float X_Proportional(float x, float refWidth){
		return x * GScreen.width / refWidth;
	}
	
	public static float Y_Proportional(float y, float refHeight){
		return y * GScreen.height / refHeight;
	}
}
