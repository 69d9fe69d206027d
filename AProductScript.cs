/*
 * Builds the product page. It uses the same pattern as the company page: a background, a back
 * button or Escape that returns to MainScene with an optional click sound, and one button opening
 * a web link. ServerAds draws its header and footer last.
 */
using UnityEngine;

public class AProductScript : MonoBehaviour
{
	Rect bkBg;
	Rect APPageBackRect;
	public GUISkin APPageGUISkin;
	
	Rect MRect;

	static AudioClip btnClick;
	
	// Use this for initialization
	void Start ()
	{
		btnClick = Resources.Load("TheftSound/Buttons Tap") as AudioClip;
		ResourceManeger.LoadAPResources();
			
		bkBg = new Rect((Screen.width*0f/480),(Screen.height*0f/800),(Screen.width*480f/480),(Screen.height*800f/800));
		APPageBackRect = new Rect((Screen.width*20f/480),(Screen.height*752f/800),(Screen.width*80f/480),(Screen.height*41f/800));
		
		// Same 480x800 scaling; only the button's y of 650 differs from the company page's
		// equivalent.
		MRect = new Rect((Screen.width*150f/480),(Screen.height*650f/800),(Screen.width*180f/480),(Screen.height*35f/800));
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	void OnGUI (){
		
		Input.multiTouchEnabled = false;

		if(Input.GetKeyDown(KeyCode.Escape))
		{
			if (MainPageScript.Sound == 1) {
				audio.PlayOneShot (btnClick);
			}
			Application.LoadLevel("MainScene");
		}
		
		GUI.DrawTexture(bkBg,ResourceManeger.Bg);
		
		GUI.skin = APPageGUISkin;
	
		if (GUI.Button(APPageBackRect, string.Empty, APPageGUISkin.customStyles[2])) {
			if (MainPageScript.Sound == 1) {
				audio.PlayOneShot (btnClick);
			}
			Application.LoadLevel("MainScene");
		}
		
		if(GUI.Button(MRect, string.Empty, APPageGUISkin.customStyles[18])) 
		{
			Application.OpenURL("http://company.example");
		}
		
		GUI.skin = null;
		ServerAds.header_ongui();
		ServerAds.footer_ongui();
	}
	
}
