/*
 * Builds the company contact page. Start loads the click sound and page resources and lays out
 * every button as a Rect scaled from a 480x800 reference layout. OnGUI then draws the background
 * and a back button that, like Escape, plays the click when MainPageScript.Sound is 1 and loads
 * MainScene. Six image-only buttons open mail or web links. Finally it resets the skin and lets
 * ServerAds draw its header and footer.
 */
using UnityEngine;

public class ACompanyScript : MonoBehaviour
{
	Rect bkBg;
	Rect ACPageBackRect;
	public GUISkin ACPageGUISkin;
	
	Rect SalesRect;
	Rect SupportRect;
	Rect MRect;
	Rect FBRect;
	Rect GPlusRect;
	Rect TwitterRect;
	
	/// <summary>
	/// Static, so all instances share it, and each Start reloads it.
	/// </summary>
	static AudioClip btnClick;
	
	// Use this for initialization
	void Start ()
	{
		btnClick = Resources.Load("TheftSound/Buttons Tap") as AudioClip;
		ResourceManeger.LoadACResources();
		
		// Every Rect maps reference pixels to the screen. For example, on a 960x1600 screen the
		// back button gets x 20*960/480=40, y 752*1600/800=1504, width 160 and height 82.
		bkBg = new Rect((Screen.width*0f/480),(Screen.height*0f/800),(Screen.width*480f/480),(Screen.height*800f/800));
		ACPageBackRect = new Rect((Screen.width*20f/480),(Screen.height*752f/800),(Screen.width*80f/480),(Screen.height*41f/800));
		
		SalesRect = new Rect((Screen.width*165f/480),(Screen.height*270f/800),(Screen.width*250f/480),(Screen.height*35f/800));
		SupportRect = new Rect((Screen.width*168f/480),(Screen.height*325f/800),(Screen.width*250f/480),(Screen.height*35f/800));
		
		MRect = new Rect((Screen.width*150f/480),(Screen.height*485f/800),(Screen.width*180f/480),(Screen.height*35f/800));
		
		FBRect = new Rect((Screen.width*94f/480),(Screen.height*634f/800),(Screen.width*70f/480),(Screen.height*70f/800));
		GPlusRect = new Rect((Screen.width*213f/480),(Screen.height*634f/800),(Screen.width*70f/480),(Screen.height*70f/800));
		TwitterRect = new Rect((Screen.width*334f/480),(Screen.height*636f/800),(Screen.width*70f/480),(Screen.height*70f/800));
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	void OnGUI (){
		
		// Set again on every GUI pass, not once in Start.
		Input.multiTouchEnabled = false;
		
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			if (MainPageScript.Sound == 1) {
				audio.PlayOneShot (btnClick);
			}
			Application.LoadLevel("MainScene");
		}
		
		GUI.DrawTexture(bkBg,ResourceManeger.Bg);
		
		// The skin only matters for the buttons below; DrawTexture above ignores it.
		GUI.skin = ACPageGUISkin;

		// Buttons have empty text, so only the style's images show. The skin must define
		// customStyles indices 2 and 18, or this throws.
		if (GUI.Button(ACPageBackRect, string.Empty, ACPageGUISkin.customStyles[2])) {
			if (MainPageScript.Sound == 1) {
				audio.PlayOneShot (btnClick);
			}
			Application.LoadLevel("MainScene");
		}
		
		if(GUI.Button(SalesRect, string.Empty, ACPageGUISkin.customStyles[18])) 
		{
			Application.OpenURL("mailto:sales@company.example?subject=Test%20Subject&body=Test%20Body");
		}
		
		if(GUI.Button(SupportRect, string.Empty, ACPageGUISkin.customStyles[18])) 
		{
			Application.OpenURL("mailto:support@company.example?subject=Test%20Subject&body=Test%20Body");
		}
		
		if(GUI.Button(MRect, string.Empty, ACPageGUISkin.customStyles[18])) 
		{
			Application.OpenURL("http://www.company.example");
		}
		
		if(GUI.Button(FBRect, string.Empty, ACPageGUISkin.customStyles[18])) 
		{
			Application.OpenURL("https://www.facebook.com/ExampleCompany");
		}
		
		if(GUI.Button(GPlusRect, string.Empty, ACPageGUISkin.customStyles[18])) 
		{
			Application.OpenURL("https://plus.google.com/u/0/000000000000000000000");
		}
		
		if(GUI.Button(TwitterRect, string.Empty, ACPageGUISkin.customStyles[18])) 
		{
			Application.OpenURL("https://twitter.com/examplecompany");
		}
		
		
		// Cleared so the ad calls below draw with the default skin rather than this page's.
		GUI.skin = null;
		ServerAds.header_ongui();
		ServerAds.footer_ongui();
	}
}
