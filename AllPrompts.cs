/*
 * Draws three full-screen prompts with Unity's immediate-mode GUI: one urges a purchase, one
 * offers more apps and one asks for a review. It records the user's taps in PlayerPrefs. The
 * constructor loads the textures, skin and button font that every prompt shares. Each X_Start
 * method then loads the textures for its own prompt and seeds that prompt's PlayerPrefs keys, so
 * it must run before the matching X_ongui method is called from an OnGUI pass. Each X_ongui
 * redraws the whole prompt on every GUI event, lays it out on a 480 by 800 reference canvas scaled
 * to the screen, and switches between a short view and a full-text view through one of three
 * public flags.
 */
using System;
using System.Linq;
using UnityEngine;


/// <summary>
/// One instance can drive any of the three prompts, provided the matching start method has loaded
/// that prompt's textures first.
/// </summary>
public class AllPrompts
{
	/// <summary>
	/// The constructor loads the shared textures. Headers, action captions and cross-link textures
	/// stay null until a start method loads them, and the draw methods read their width and height
	/// directly.
	/// </summary>
	public Texture Back;
	public Texture Cancel;
	public Texture grey1;
	public Texture grey2;
	/// <summary>
	/// Caption for the button that opens a long message in the full-text view.
	/// </summary>
	public Texture show; 
	public Texture ButtonUS;
	public Texture BigButtonUS;
	public Texture BuyApp;
	public Texture MoreApps;
	public Texture WriteaReview;
	public Texture BuyAppHeader;
	public Texture BuyNow;
	public Texture MoreAppsHeader;
	public Texture GetNow;
	public Texture WriteaReviewHeader;
	public Texture PostReview;
	/// <summary>
	/// Panel background, drawn first in both views of every prompt.
	/// </summary>
	public Texture RevPrompt;
	public GUISkin guiskin;
	/// <summary>
	/// When one of these is true, its ongui method draws the full-text view instead of the short
	/// view. The "show" button sets it and the back button clears it. The value lives only as long
	/// as this object and is not saved.
	/// </summary>
	public bool showmoreprompt2=false;
	public bool showbyeapp2=false;
	public bool showrevprompt2=false;
	/// <summary>
	/// Picked once by checkresolution and pushed into custom style 18 on every draw call.
	/// </summary>
	private Font btnFont;
	private GUIStyle style=new GUIStyle();
	
	public  	AllPrompts()
	{
		Back=(Resources.Load("Prompts/Back") as Texture);
		ButtonUS=(Resources.Load("Prompts/Button_US") as Texture);
		BigButtonUS=(Resources.Load("Prompts/bigButton_US") as Texture);
		Cancel=(Resources.Load("Prompts/Cancel") as Texture);
		show=(Resources.Load("Prompts/show") as Texture);
	
		// grey1 is loaded only when FileType is "1"; for any other value it stays null.
		if(JalvonixEngineData.FileType=="1")
		{
		grey1=(Resources.Load("Prompts/Grey-Strip") as Texture);
		}
		grey2=(Resources.Load("Prompts/Grey-Strip2") as Texture);
		RevPrompt=(Resources.Load("Prompts/Promptother") as Texture);
		// The draw methods index the skin's customStyles array directly at 13, 16, 17 and 18, so
		// the skin asset needs at least 19 custom styles.
		guiskin=(Resources.Load("Customskin")as GUISkin);
		style.normal.textColor=Color.grey;
		style.wordWrap=true;
		style.stretchHeight=false;
		// Runs last, so the font matches the screen width at construction time; a later resolution
		// or orientation change does not update it.
		checkresolution();
	}

	/// <summary>
	/// Picks one of four font sizes by width band: below 400 gives Arial 13, 400–499 gives 14,
	/// 500–699 gives 15, and 700 and up gives 16. For example, a 480-pixel-wide screen gets Arial
	/// 14. Every width falls in exactly one band, so btnFont is assigned each time, though it is
	/// null if that resource is not found.
	/// </summary>
	private void checkresolution()
	{
		if(Screen.width<400){
			btnFont=Resources.Load("Arial 13") as Font;
		}
		else if(Screen.width >=400 && Screen.width <500)
		{
			btnFont=Resources.Load("Arial 14") as Font;
		}
		else if(Screen.width >=500 && Screen.width <700)
		{
			btnFont=Resources.Load("Arial 15") as Font;
		}
		else if(Screen.width>=700){
			btnFont=Resources.Load("Arial 16") as Font;
		}
	}
	/// <summary>
	/// Loads the buy prompt's header, action caption and cross-link textures. Buy_ongui reads their
	/// sizes, so it cannot draw before this has run.
	/// </summary>
	public void buyApp_Start(){
		
		BuyAppHeader=(Resources.Load("Prompts/Buy-App-Header") as Texture);
		BuyNow=(Resources.Load("Prompts/Buy-Now")as Texture);
		WriteaReview=(Resources.Load("Prompts/Write-a-Review")as Texture);
		MoreApps=(Resources.Load("Prompts/More-Apps")as Texture);
		// Writes 0 only when the key is absent, so a 1 stored by an earlier purchase tap survives
		// restarts.
		if(!PlayerPrefs.HasKey("BuyPromptNotShow")){
			PlayerPrefs.SetInt("BuyPromptNotShow",0);
		}
		if(!PlayerPrefs.HasKey("BuyPromptshowOnce")|| PlayerPrefs.HasKey("BuyPromptshowOnce")){
			PlayerPrefs.SetInt("BuyPromptshowOnce",0);
		}
	}
	
	/// <summary>
	/// Same pattern as buyApp_Start for the review prompt. It loads that prompt's textures and
	/// keeps any existing "RevpromptnotShow" value, defaulting it to 0.
	/// </summary>
	public void ReviewApp_Start(){
		PostReview=(Resources.Load("Prompts/Post-Review") as Texture);
		WriteaReview=(Resources.Load("Prompts/Write-a-Review")as Texture);
		WriteaReviewHeader=(Resources.Load("Prompts/Write-a-Review-Header")as Texture);
		BuyApp=(Resources.Load("Prompts/Buy-App") as Texture);
		MoreApps=(Resources.Load("Prompts/More-Apps") as Texture);
		if(!PlayerPrefs.HasKey("RevpromptnotShow")){
			PlayerPrefs.SetInt("RevpromptnotShow",0);
		}
		if(!PlayerPrefs.HasKey("RevPromptshowOnce")|| PlayerPrefs.HasKey("RevPromptshowOnce")){
			PlayerPrefs.SetInt("RevPromptshowOnce",0);
		}
	}
	
	/// <summary>
	/// Same pattern for the more-apps prompt, including the cross-link textures for review and
	/// purchase.
	/// </summary>
	public void MoreApp_Start(){
		MoreApps=(Resources.Load("Prompts/More-Apps") as Texture);
		MoreAppsHeader=(Resources.Load("Prompts/More-Apps-Header") as Texture);
		GetNow=(Resources.Load("Prompts/Get-Now") as Texture);
		WriteaReview=(Resources.Load("Prompts/Write-a-Review") as Texture);
		BuyApp=(Resources.Load("Prompts/Buy-App") as Texture);
		if(!PlayerPrefs.HasKey("MorepromptnotShow")){
			PlayerPrefs.SetInt("MorepromptnotShow",0);
		}
		if(!PlayerPrefs.HasKey("MorePromptshowOnce")|| PlayerPrefs.HasKey("MorePromptshowOnce")){
			PlayerPrefs.SetInt("MorePromptshowOnce",0);
		}
	}
	
	/// <summary>
	/// Renders the buy prompt for one GUI event, so call it from OnGUI on every frame the prompt
	/// should be visible. Each button is tested in the same call that draws it, so a tap's effect
	/// happens while the rest of the prompt is still being drawn.
	/// </summary>
	public void Buy_ongui(){
		GUI.enabled=true;
		// The custom skin applies only to this method's controls; it is set back to null at the
		// end so other OnGUI code keeps the default skin.
		GUI.skin=guiskin;
		// Reassigned on every call, so the font picked for this screen width overrides whatever
		// style 18 held in the shared skin asset.
		guiskin.customStyles[18].font=btnFont;
		if(!showbyeapp2)
		{
			// Positions come from a 480×800 reference layout scaled per axis. On a 720×1280 screen
			// this panel starts at x = 720·25/480 = 37.5 and y = 1280·125/800 = 200. Its size is
			// the texture's pixel size scaled by the same ratios, so aspect ratios other than 3:5
			// stretch the art.
			GUI.DrawTexture(new Rect(Screen.width*25f/480f,Screen.height*125f/800f,Screen.width*RevPrompt.width/480f,Screen.height*RevPrompt.height/800f),RevPrompt);
			GUI.DrawTexture(new Rect(Screen.width*165f/480f,Screen.height*155f/800f,Screen.width*BuyAppHeader.width/480f,Screen.height*BuyAppHeader.height/800f),BuyAppHeader);
			// The big unlabelled button is the main purchase action. It sets "BuyPromptNotShow" to
			// 1, writes 4 to "ShowPromptOnce" and loads the in-app purchase scene.
			if(GUI.Button(new Rect(Screen.width*110f/480f,Screen.height*395f/800f,Screen.width*BigButtonUS.width/480f,Screen.height*BigButtonUS.height/800f),string.Empty,guiskin.customStyles[16])){
				PlayerPrefs.SetInt("BuyPromptNotShow", 1);
				PlayerPrefs.SetInt("ShowPromptOnce",4);
				Application.LoadLevel ("IAPScene");
			}
	
			// Buttons carry an empty label and a custom style; the caption texture is drawn
			// separately over them, so artwork and hit area are placed independently.
			GUI.DrawTexture(new Rect(Screen.width*185f/480f,Screen.height*420f/800f,Screen.width*BuyNow.width/480f,Screen.height*BuyNow.height/800f),BuyNow);
			// The smaller button, captioned by the Cancel texture, only sets "BuyPromptshowOnce"
			// to 1 and "ShowPromptOnce" to 4. Nothing in this class hides the prompt in response.
			if(GUI.Button(new Rect(Screen.width*160f/480f,Screen.height*485f/800f,Screen.width*ButtonUS.width/480f,Screen.height*ButtonUS.height/800f),string.Empty,guiskin.customStyles[17]))
			{
				PlayerPrefs.SetInt("BuyPromptshowOnce", 1);
				PlayerPrefs.SetInt("ShowPromptOnce",4);
			}
			GUI.DrawTexture(new Rect(Screen.width*205f/480f,Screen.height*506f/800f,Screen.width*Cancel.width/480f,Screen.height*Cancel.height/800f),Cancel);
			GUI.DrawTexture(new Rect(Screen.width*23f/480f,Screen.height*583f/800f,Screen.width*RevPrompt.width/480f,Screen.height*grey2.height/800f),grey2);
			GUI.DrawTexture(new Rect(Screen.width*238f/480f,Screen.height*586f/800f,Screen.width*grey1.width/480f,Screen.height*grey1.height/800f),grey1);

			// The two bottom links use fixed screen fractions instead of the 480×800 scale: 12%
			// and 59% across, 75% down. Each is an invisible default-style button laid exactly
			// over its texture.
			GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.75f,Screen.width*WriteaReview.width/480f,Screen.height*WriteaReview.height/800f),WriteaReview);
			if(GUI.Button(new Rect(Screen.width*0.12f,Screen.height*0.75f,Screen.width*WriteaReview.width/480f,Screen.height*WriteaReview.height/800f),string.Empty))
			{
				if (JalvonixEngineData.Full_reviewurl != string.Empty && JalvonixEngineData.Full_reviewurl != "NA") {
					if (JalvonixEngineData.Full_reviewurl.Contains ("http://") || JalvonixEngineData.Full_reviewurl.Contains ("https://")) {
						Application.OpenURL (JalvonixEngineData.Full_reviewurl);
					}
				}
			}
			GUI.DrawTexture(new Rect(Screen.width*0.59f,Screen.height*0.75f,Screen.width*MoreApps.width/480f,Screen.height*MoreApps.height/800f),MoreApps);
			if(GUI.Button(new Rect(Screen.width*0.59f,Screen.height*0.75f,Screen.width*MoreApps.width/480f,Screen.height*MoreApps.height/800f),string.Empty))
			{ 
				if (JalvonixEngineData.Full_moreappurl != string.Empty && JalvonixEngineData.Full_moreappurl != "NA") {
					if (JalvonixEngineData.Full_moreappurl.Contains ("http://") || JalvonixEngineData.Full_moreappurl.Contains ("https://")) {
						Application.OpenURL (JalvonixEngineData.Full_moreappurl);
					}
				}
			}

			GUI.contentColor = Color.grey;
			// In the short view the message box is 130 reference units tall; the full-text view
			// below gives the same text 330.
			GUI.Label(new Rect(Screen.width*35f/480f,Screen.height*225f/800f,Screen.width*400f/480f,Screen.height*130f/800f),JalvonixEngineData.Full_buyapptext,guiskin.customStyles[18]);
			
			// For messages over 120 characters, a "show" button appears; setting showbyeapp2 makes
			// the next GUI event draw the full-text view. Shorter messages never offer it.
			if (JalvonixEngineData.Full_buyapptext.Length>120) {
					GUI.DrawTexture(new Rect(Screen.width*230f/480f,Screen.height*0.45f,Screen.width*show.width/480f,Screen.height*show.height/800f),show);
					if (GUI.Button (new Rect(Screen.width*230f/480f,Screen.height*0.45f,Screen.width*show.width/480f,Screen.height*show.height/800f),string.Empty,guiskin.customStyles[13])) {
						showbyeapp2=true;
					}
			}
		}

		else
		{
			// Full-text view: the same panel and header, a taller label, and one button captioned
			// Back that returns to the short view.
			GUI.DrawTexture(new Rect(Screen.width*25f/480f,Screen.height*125f/800f,Screen.width*RevPrompt.width/480f,Screen.height*RevPrompt.height/800f),RevPrompt);
			GUI.DrawTexture(new Rect(Screen.width*165f/480f,Screen.height*155f/800f,Screen.width*BuyAppHeader.width/480f,Screen.height*BuyAppHeader.height/800f),BuyAppHeader);
			// The back button sits at 560 rather than 485 so it clears the taller text box.
			if(GUI.Button(new Rect(Screen.width*160f/480f,Screen.height*560f/800f,Screen.width*ButtonUS.width/480f,Screen.height*ButtonUS.height/800f),string.Empty,guiskin.customStyles[17])){
				showbyeapp2=false;
			}

			GUI.DrawTexture(new Rect(Screen.width*220f/480f,Screen.height*585f/800f,Screen.width*Back.width/480f,Screen.height*Back.height/800f),Back);
			
			GUI.contentColor = Color.grey;
			GUI.Label(new Rect(Screen.width*35f/480f,Screen.height*225f/800f,Screen.width*400f/480f,Screen.height*330f/800f),JalvonixEngineData.Full_buyapptext,guiskin.customStyles[18]);
		}
      	// Restores the default skin for any GUI code that runs after this prompt.
      	GUI.skin = null;
	}
	/// <summary>
	/// Renders the more-apps prompt with the same two-view layout as Buy_ongui. Its main button
	/// sets "MorepromptnotShow" to 1 only after the URL check passes, so with an invalid URL the
	/// tap changes nothing.
	/// </summary>
	public void MoreApp_ongui(){
		GUI.enabled=true;
		GUI.skin=guiskin;
		guiskin.customStyles[18].font=btnFont;
		if(!showmoreprompt2)
		{
			GUI.DrawTexture(new Rect(Screen.width*25f/480f,Screen.height*125f/800f,Screen.width*RevPrompt.width/480f,Screen.height*RevPrompt.height/800f),RevPrompt);
			GUI.DrawTexture(new Rect(Screen.width*125f/480f,Screen.height*155f/800f,Screen.width*MoreAppsHeader.width/480f,Screen.height*MoreAppsHeader.height/800f),MoreAppsHeader);
			if(GUI.Button(new Rect(Screen.width*110f/480f,Screen.height*395f/800f,Screen.width*BigButtonUS.width/480f,Screen.height*BigButtonUS.height/800f),string.Empty,guiskin.customStyles[16])){if (JalvonixEngineData.Full_moreappurl != string.Empty && JalvonixEngineData.Full_moreappurl != "NA") {
					if (JalvonixEngineData.Full_moreappurl.Contains ("http://") || JalvonixEngineData.Full_moreappurl.Contains ("https://")) {
						PlayerPrefs.SetInt("MorepromptnotShow", 1);
						Application.OpenURL (JalvonixEngineData.Full_moreappurl);
					}
				}
			}
		
			GUI.DrawTexture(new Rect(Screen.width*185f/480f,Screen.height*420f/800f,Screen.width*GetNow.width/480f,Screen.height*GetNow.height/800f),GetNow);
			if(GUI.Button(new Rect(Screen.width*160f/480f,Screen.height*485f/800f,Screen.width*ButtonUS.width/480f,Screen.height*ButtonUS.height/800f),string.Empty,guiskin.customStyles[17]))
			{
				// Same effect as the buy prompt's smaller button: this prompt's showOnce key
				// becomes 1 and "ShowPromptOnce" becomes 4.
				PlayerPrefs.SetInt("MorePromptshowOnce", 1);
				PlayerPrefs.SetInt("ShowPromptOnce",4);
			}
			GUI.DrawTexture(new Rect(Screen.width*205f/480f,Screen.height*506f/800f,Screen.width*Cancel.width/480f,Screen.height*Cancel.height/800f),Cancel);
			GUI.DrawTexture(new Rect(Screen.width*23f/480f,Screen.height*583f/800f,Screen.width*RevPrompt.width/480f,Screen.height*grey2.height/800f),grey2);
			// The second grey strip is drawn only for FileType "1", the only case in which the
			// constructor loads grey1.
			if(JalvonixEngineData.FileType=="1")
			{
				GUI.DrawTexture(new Rect(Screen.width*238f/480f,Screen.height*586f/800f,Screen.width*grey1.width/480f,Screen.height*grey1.height/800f),grey1);	
			}
			
			// FileType and the "productId00" key decide the bottom links. FileType "1" without the
			// key shows both a review link and a buy link. FileType "3", or any type once the key
			// exists, shows only the review link, moved to 32% across. Any other FileType without
			// the key shows neither.
			if (JalvonixEngineData.FileType == "1" && !PlayerPrefs.HasKey("productId00")) {
					GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.75f,Screen.width*WriteaReview.width/480f,Screen.height*WriteaReview.height/800f),WriteaReview);


					if (GUI.Button(new Rect(Screen.width*0.12f,Screen.height*0.75f,Screen.width*WriteaReview.width/480f,Screen.height*WriteaReview.height/800f),string.Empty)) {
							if (JalvonixEngineData.Full_reviewurl != string.Empty && JalvonixEngineData.Full_reviewurl != "NA") {
								if (JalvonixEngineData.Full_reviewurl.Contains ("http://") || JalvonixEngineData.Full_reviewurl.Contains ("https://")) {
									Application.OpenURL (JalvonixEngineData.Full_reviewurl);
								}
							}
					}
					GUI.DrawTexture (new Rect (Screen.width*0.6f, Screen.height*0.75f, Screen.width*BuyApp.width/480f, Screen.height*BuyApp.height/800f), BuyApp);
					 
					if (GUI.Button (new Rect (Screen.width*0.6f, Screen.height*0.75f,Screen.width*BuyApp.width/480f,Screen.height*BuyApp.height/800f), string.Empty)) {
							Application.LoadLevel ("IAPScene");
							PlayerPrefs.SetInt ("ShowPromptOnce", 4);
					}
		}
			else if (JalvonixEngineData.FileType == "3" || PlayerPrefs.HasKey ("productId00")) {
					GUI.DrawTexture(new Rect(Screen.width*0.32f,Screen.height*0.75f,Screen.width*WriteaReview.width/480f,Screen.height*WriteaReview.height/800f),WriteaReview);

					if (GUI.Button(new Rect(Screen.width*0.32f,Screen.height*0.75f,Screen.width*WriteaReview.width/480f,Screen.height*WriteaReview.height/800f),string.Empty)) {
						if (JalvonixEngineData.Full_reviewurl != string.Empty && JalvonixEngineData.Full_reviewurl != "NA") {
							if (JalvonixEngineData.Full_reviewurl.Contains ("http://") || JalvonixEngineData.Full_reviewurl.Contains ("https://")) {
								Application.OpenURL (JalvonixEngineData.Full_reviewurl);
							}
						}
					}
		}

			GUI.contentColor = Color.grey;
			GUI.Label(new Rect(Screen.width*35f/480f,Screen.height*225f/800f,Screen.width*400f/480f,Screen.height*130f/800f),JalvonixEngineData.Full_moreapptext,guiskin.customStyles[18]);
			// Same 120-character rule as the buy prompt, here setting showmoreprompt2.
			if (JalvonixEngineData.Full_moreapptext.Length>120) {
					GUI.DrawTexture(new Rect(Screen.width*230f/480f,Screen.height*0.45f,Screen.width*show.width/480f,Screen.height*show.height/800f),show);

					if(GUI.Button(new Rect(Screen.width*230f/480f,Screen.height*0.45f,Screen.width*show.width/480f,Screen.height*show.height/800f),string.Empty,guiskin.customStyles[13])){
						showmoreprompt2=true;
					}
			}
		}
		else
		{
			// Full-text view of the more-apps prompt, mirroring the buy prompt's.
			GUI.DrawTexture(new Rect(Screen.width*25f/480f,Screen.height*125f/800f,Screen.width*RevPrompt.width/480f,Screen.height*RevPrompt.height/800f),RevPrompt);
			GUI.DrawTexture(new Rect(Screen.width*125f/480f,Screen.height*155f/800f,Screen.width*MoreAppsHeader.width/480f,Screen.height*MoreAppsHeader.height/800f),MoreAppsHeader);
			if(GUI.Button(new Rect(Screen.width*160f/480f,Screen.height*560f/800f,Screen.width*ButtonUS.width/480f,Screen.height*ButtonUS.height/800f),string.Empty,guiskin.customStyles[17]))
			{
				showmoreprompt2=false;
			}

			GUI.DrawTexture(new Rect(Screen.width*220f/480f,Screen.height*585f/800f,Screen.width*Back.width/480f,Screen.height*Back.height/800f),Back);
			GUI.contentColor = Color.grey;
			GUI.Label(new Rect(Screen.width*35f/480f,Screen.height*225f/800f,Screen.width*400f/480f,Screen.height*330f/800f),JalvonixEngineData.Full_moreapptext);
		}
		// Restores the default skin.
		GUI.skin = null;
	}
	
	/// <summary>
	/// Renders the review prompt. Its main button sets "RevpromptnotShow" to 1 and opens the review
	/// URL, but only when that URL passes the same check used for every link.
	/// </summary>
	public void ReviewApp_ongui(){
		GUI.enabled=true;
		GUI.skin=guiskin;
		guiskin.customStyles[18].font=btnFont;
		if(!showrevprompt2)
		{
			GUI.DrawTexture(new Rect(Screen.width*25f/480f,Screen.height*125f/800f,Screen.width*RevPrompt.width/480f,Screen.height*RevPrompt.height/800f),RevPrompt);
			GUI.DrawTexture(new Rect(Screen.width*105f/480f,Screen.height*155f/800f,Screen.width*WriteaReviewHeader.width/480f,Screen.height*WriteaReviewHeader.height/800f),WriteaReviewHeader);
			if(GUI.Button(new Rect(Screen.width*110f/480f,Screen.height*395f/800f,Screen.width*BigButtonUS.width/480f,Screen.height*BigButtonUS.height/800f),string.Empty,guiskin.customStyles[16])){
					if (JalvonixEngineData.Full_reviewurl != string.Empty && JalvonixEngineData.Full_reviewurl != "NA") {
						if (JalvonixEngineData.Full_reviewurl.Contains ("http://") || JalvonixEngineData.Full_reviewurl.Contains ("https://")) {
						
								PlayerPrefs.SetInt ("RevpromptnotShow", 1);
								Application.OpenURL (JalvonixEngineData.Full_reviewurl);
						
						}
				}
			}
		
			GUI.DrawTexture(new Rect(Screen.width*170f/480f,Screen.height*420f/800f,Screen.width*PostReview.width/480f,Screen.height*PostReview.height/800f),PostReview);
			if(GUI.Button(new Rect(Screen.width*160f/480f,Screen.height*485f/800f,Screen.width*ButtonUS.width/480f,Screen.height*ButtonUS.height/800f),string.Empty,guiskin.customStyles[17]))
			{
				// Records that the review prompt was seen once and writes 4 to "ShowPromptOnce",
				// as the other two prompts do.
				PlayerPrefs.SetInt("RevPromptshowOnce", 1);
				PlayerPrefs.SetInt("ShowPromptOnce",4);
			}
			GUI.DrawTexture(new Rect(Screen.width*205f/480f,Screen.height*506f/800f,Screen.width*Cancel.width/480f,Screen.height*Cancel.height/800f),Cancel);
			GUI.DrawTexture(new Rect(Screen.width*23f/480f,Screen.height*583f/800f,Screen.width*RevPrompt.width/480f,Screen.height*grey2.height/800f),grey2);
			if(JalvonixEngineData.FileType=="1")
			{
				GUI.DrawTexture(new Rect(Screen.width*238f/480f,Screen.height*586f/800f,Screen.width*grey1.width/480f,Screen.height*grey1.height/800f),grey1);	
			}
			// The same FileType and "productId00" rule as in MoreApp_ongui picks the bottom links.
			// The first case shows a buy link beside a more-apps link; the second shows only the
			// more-apps link, at 36% across.
			if(JalvonixEngineData.FileType=="1" && !PlayerPrefs.HasKey("productId00"))
			{
				GUI.DrawTexture(new Rect(Screen.width*0.18f,Screen.height*0.75f,Screen.width*BuyApp.width/480f,Screen.height*BuyApp.height/800f),BuyApp);
				if(GUI.Button(new Rect(Screen.width*0.18f,Screen.height*0.75f,Screen.width*BuyApp.width/480f,Screen.height*BuyApp.height/800f),string.Empty))
				{
					// Loads the in-app purchase scene and writes 4 to "ShowPromptOnce", as the buy
					// prompt's main action does.
					Application.LoadLevel("IAPScene");
					PlayerPrefs.SetInt("ShowPromptOnce",4);
				}
				
				GUI.DrawTexture(new Rect(Screen.width*0.59f,Screen.height*0.75f,Screen.width*MoreApps.width/480f,Screen.height*MoreApps.height/800f),MoreApps);
				if(GUI.Button(new Rect(Screen.width*0.59f,Screen.height*0.75f,Screen.width*MoreApps.width/480f,Screen.height*MoreApps.height/800f),string.Empty))
				{
					if (JalvonixEngineData.Full_moreappurl != string.Empty && JalvonixEngineData.Full_moreappurl != "NA") {
						if (JalvonixEngineData.Full_moreappurl.Contains ("http://") || JalvonixEngineData.Full_moreappurl.Contains ("https://")) {
							
							
							Application.OpenURL (JalvonixEngineData.Full_moreappurl);
							
						}
					}
				}				
			}
			else if(JalvonixEngineData.FileType=="3" || PlayerPrefs.HasKey("productId00"))
			{
				GUI.DrawTexture(new Rect(Screen.width*0.36f,Screen.height*0.75f,Screen.width*MoreApps.width/480f,Screen.height*MoreApps.height/800f),MoreApps);
				if(GUI.Button(new Rect(Screen.width*0.36f,Screen.height*0.75f,Screen.width*MoreApps.width/480f,Screen.height*MoreApps.height/800f),string.Empty))
				{
					if (JalvonixEngineData.Full_moreappurl != string.Empty && JalvonixEngineData.Full_moreappurl != "NA") {
						if (JalvonixEngineData.Full_moreappurl.Contains ("http://") || JalvonixEngineData.Full_moreappurl.Contains ("https://")) {
							
							
							Application.OpenURL (JalvonixEngineData.Full_moreappurl);
							
						}
					}
				}
			}

			GUI.contentColor = Color.grey;
			GUI.Label(new Rect(Screen.width*35f/480f,Screen.height*225f/800f,Screen.width*400f/480f,Screen.height*130f/800f),JalvonixEngineData.Full_reviewtext,guiskin.customStyles[18]);
			// Same 120-character rule, here setting showrevprompt2 to open the full-text view.
			if (JalvonixEngineData.Full_reviewtext.Length>120) {
					GUI.DrawTexture(new Rect(Screen.width*230f/480f,Screen.height*0.45f,Screen.width*show.width/480f,Screen.height*show.height/800f),show);
					if(GUI.Button(new Rect(Screen.width*230f/480f,Screen.height*0.45f,Screen.width*show.width/480f,Screen.height*show.height/800f),string.Empty,guiskin.customStyles[13]))
					{
						showrevprompt2=true;
					}
			}
		}
		else
		{
			// Full-text view of the review prompt, with the back button clearing showrevprompt2.
			GUI.DrawTexture(new Rect(Screen.width*25f/480f,Screen.height*125f/800f,Screen.width*RevPrompt.width/480f,Screen.height*RevPrompt.height/800f),RevPrompt);
			GUI.DrawTexture(new Rect(Screen.width*105f/480f,Screen.height*155f/800f,Screen.width*WriteaReviewHeader.width/480f,Screen.height*WriteaReviewHeader.height/800f),WriteaReviewHeader);
			if(GUI.Button(new Rect(Screen.width*160f/480f,Screen.height*560f/800f,Screen.width*ButtonUS.width/480f,Screen.height*ButtonUS.height/800f),string.Empty,guiskin.customStyles[17]))
			{
				showrevprompt2=false;
			}

			GUI.DrawTexture(new Rect(Screen.width*220f/480f,Screen.height*585f/800f,Screen.width*Back.width/480f,Screen.height*Back.height/800f),Back);
			GUI.contentColor = Color.grey;
			GUI.Label(new Rect(Screen.width*35f/480f,Screen.height*225f/800f,Screen.width*400f/480f,Screen.height*330f/800f),JalvonixEngineData.Full_reviewtext,guiskin.customStyles[18]);
		}
		// Restores the default skin, as the other two draw methods do.
		GUI.skin=null;
	}
}
