/*
 * Lays out the on-screen control buttons as static Rects, choosing one of three arrangements from
 * the control-position flags in GameControlScript and scaling a 480x800 reference layout to the
 * screen.
 */
using UnityEngine;

public class ControlButtonScript : MonoBehaviour {

	public static Rect UpRect;
	public static Rect DownRect;
	public static Rect LeftRect;
	public static Rect RightRect;
	public static Rect SpeedUpRect;

	void Start () {
	
	}

	void Update () {
	
	}

	/// <summary>
	/// The flags are tested in the order middle, left, right, so the first true one wins; if none
	/// is true the Rects keep their previous values. Call again after the flag or screen size
	/// changes.
	/// </summary>
	public static void CreateControlButton(){
		if(GameControlScript.MiddleControlBool){
			UpRect=new Rect((Screen.width*205f/480f),(Screen.height*550f/800f),(Screen.width*76f/480f),(Screen.height*76f/800f));
			DownRect=new Rect((Screen.width*205f/480f),(Screen.height*710f/800f),(Screen.width*76f/480f),(Screen.height*76f/800f));
			LeftRect=new Rect((Screen.width*20f/480f),(Screen.height*640f/800f),(Screen.width*76f/480f),(Screen.height*76f/800f));
			RightRect=new Rect((Screen.width*390f/480f),(Screen.height*640f/800f),(Screen.width*76f/480f),(Screen.height*76f/800f));
			// Speed-up sits inside the arrow cross: up spans x 205 to 281 (centre 243) and
			// speed-up 212 to 272 (centre 242), vertically between up ending at 626 and down
			// starting at 710.
			SpeedUpRect=new Rect((Screen.width*212f/480f),(Screen.height*638f/800f),(Screen.width*60f/480f),(Screen.height*60f/800f));
		}else if(GameControlScript.LeftControlBool){
			// Same cross shape as the middle layout, shifted so the arrows cluster at the left;
			// only the left button keeps x = 20.
			UpRect=new Rect((Screen.width*105f/480f),(Screen.height*550f/800f),(Screen.width*76f/480f),(Screen.height*76f/800f));
			DownRect=new Rect((Screen.width*105f/480f),(Screen.height*710f/800f),(Screen.width*76f/480f),(Screen.height*76f/800f));
			LeftRect=new Rect((Screen.width*20f/480f),(Screen.height*640f/800f),(Screen.width*76f/480f),(Screen.height*76f/800f));
			RightRect=new Rect((Screen.width*200f/480f),(Screen.height*640f/800f),(Screen.width*76f/480f),(Screen.height*76f/800f));
			SpeedUpRect=new Rect((Screen.width*112f/480f),(Screen.height*638f/800f),(Screen.width*60f/480f),(Screen.height*60f/800f));
		}else if(GameControlScript.RightControlBool){
			UpRect=new Rect((Screen.width*305f/480f),(Screen.height*550f/800f),(Screen.width*76f/480f),(Screen.height*76f/800f));
			DownRect=new Rect((Screen.width*305f/480f),(Screen.height*710f/800f),(Screen.width*76f/480f),(Screen.height*76f/800f));
			LeftRect=new Rect((Screen.width*220f/480f),(Screen.height*640f/800f),(Screen.width*76f/480f),(Screen.height*76f/800f));
			RightRect=new Rect((Screen.width*390f/480f),(Screen.height*640f/800f),(Screen.width*76f/480f),(Screen.height*76f/800f));
			SpeedUpRect=new Rect((Screen.width*312f/480f),(Screen.height*638f/800f),(Screen.width*60f/480f),(Screen.height*60f/800f));
		}
	}
}
