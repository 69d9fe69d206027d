/*
 * Shows an in-app upgrade prompt and a force-update dialog, both drawn with immediate-mode GUI and
 * scaled from a 480x800 design layout to the current screen. Update polls flags on
 * JalvonixEngineData. When the version flag is set, DateCalculation decides whether enough days
 * have passed and whether the offered version is newer, and if so sets isshowUpgradePrompt. When
 * force update is enabled, Update sets message instead. The static ongui draws whichever applies;
 * it relies on Start having already loaded the textures, rectangles, styles and fonts it uses.
 */
using UnityEngine;
using System;

public class UpgradeVersion : MonoBehaviour {
	private static Rect promptrect;
	private static Rect cancelrect;
	private static Rect submitrect;
	private Rect cancellabel;
	private Rect submitlabel;
	private Rect giveurfeedbacklabel;
	private static Texture Cancel;
	private static Texture GetFullApp;
	private static Texture NewVersionFoundHeader;
	private static Texture prompt;
	private Texture smallbutton, Bigbutton;
	public static Texture Back, show;

	public static GUISkin Upgradeskin;

	private float CurrentVersion, NewVersion;
	private string dayValue_ver, caldays_Ver;
	private DateTime installationDate_ver, currentDate_ver;
	public static bool isshowUpgradePrompt, showUpgradePrompt2;
	private static GUIStyle boxStyle;
	private Texture2D boxTexture;
	private static GUIStyle buttonStyle;
	private Texture2D buttonTexture;
	
	private Color color;
	private static Font myfont, myfont1;
	public static string message = string.Empty;

	private static string forceupdres,upgRes;
	/// <summary>
	/// Fonts are chosen first because buttonStyle.font is later set from myfont1. Each rectangle
	/// maps design units to pixels as value * Screen.width / 480 or value * Screen.height / 800.
	/// For example, on a 960-pixel-wide screen promptrect starts at x = 960 * 25 / 480 = 50.
	/// </summary>
	void Start () {
		checkresolution();
		Bigbutton = Resources.Load("Prompts/bigButton_S") as Texture;
		smallbutton = Resources.Load("Prompts/Button_S") as Texture;
		prompt = Resources.Load("Prompts/Prompt") as Texture;
		GetFullApp =  Resources.Load("Prompts/Get-Full-App") as Texture;
		Cancel = Resources.Load("Prompts/Cancel") as Texture;
		NewVersionFoundHeader =  Resources.Load("Prompts/New-Version-Found-Header") as Texture;
		show =  Resources.Load("Prompts/show") as Texture;
		Back =  Resources.Load("Prompts/Back") as Texture;
		promptrect = new Rect(Screen.width * 25f/480f,Screen.height * 75f/800f,Screen.width * prompt.width / 480f,Screen.height * prompt.height /800f);
		cancelrect = new Rect(Screen.width* 155f/480f,Screen.height* 610f/800f,Screen.width * smallbutton.width/ 480f,Screen.height* smallbutton.height/800f);
		submitrect = new Rect(Screen.width*100f/480f,Screen.height*510f/800f,Screen.width* Bigbutton.width/480f,Screen.height * Bigbutton.height/800f);
		Upgradeskin = Resources.Load("Customskin") as GUISkin;

		// The two styles are static, but their textures come from this instance. The black box
		// texture backs the force-update window, and the white button texture backs its Yes and
		// Exit buttons.
		boxStyle = new GUIStyle();
		boxTexture = new Texture2D (400, 400);
		buttonStyle = new GUIStyle();
		buttonTexture = new Texture2D (200, 200);
	 	for (int x=2; x<boxTexture.height-2; x++) {
			for (int y=2; y<boxTexture.width-2; y++) {
				color = new Color(0f,0f,0f);
				boxTexture.SetPixel(y, x,Color.black); 
			}
		}
		 
		boxTexture.Apply();
		boxStyle.normal.background = boxTexture; 
		buttonStyle.alignment = TextAnchor.MiddleCenter;
		for (int y=0; y<buttonTexture.height; y++) {
			for (int x=0; x<buttonTexture.width; x++) {
				color = new Color(255f,255f,255f);
				buttonTexture.SetPixel (x, y,color);
			}
		} 
		buttonTexture.Apply(); 
		buttonStyle.normal.textColor = Color.black; 
		buttonStyle.normal.background = buttonTexture;
		buttonStyle.font = myfont1; 
	}
	void Update () {
		// The flag is cleared before DateCalculation runs, so each time it is raised the check
		// runs once.
		if(JalvonixEngineData.isvalue_ver)
		{
			JalvonixEngineData.isvalue_ver =false;
			DateCalculation();
		}
		// This flag is not cleared here, so while it stays set and IsForceUpdateEnable is "1",
		// message is assigned again every frame.
		if(JalvonixEngineData.isvalue_forceUpdate)
		{
			if(JalvonixEngineData.IsForceUpdateEnable!= null && JalvonixEngineData.IsForceUpdateEnable!=string.Empty && JalvonixEngineData.IsForceUpdateEnable != "NA")
			if (JalvonixEngineData.IsForceUpdateEnable.Equals("1")) 
			
				message = "Updated version of "+ JalvonixEngineData.ApplicationName+ " available click yes to download";
		} 
	}
	/// <summary>
	/// Picks two font sizes by screen width in four tiers: below 400, 400–499, 500–699, and 700 or
	/// more. For example, a width of 480 loads "Arial 14" for myfont and "Arial 13" for myfont1.
	/// </summary>
	void checkresolution()
	{
		if(Screen.width < 400f){
			myfont = Resources.Load("Arial 13") as Font;
			myfont1 = Resources.Load("Arial 13") as Font;
		}else if(Screen.width >= 400f && Screen.width < 500f){
			myfont = Resources.Load("Arial 14") as Font;
			myfont1 = Resources.Load("Arial 13") as Font;
		}else if(Screen.width >= 500f && Screen.width < 700f){
			myfont = Resources.Load("Arial 15") as Font;
			myfont1 = Resources.Load("Arial 14") as Font;
		}else if(Screen.width>= 700f){
			myfont = Resources.Load("Arial 16") as Font;
			myfont1 = Resources.Load("Arial 14") as Font;
		}
	}
	/// <summary>
	/// The upgrade prompt takes precedence: the force-update window is drawn only while
	/// isshowUpgradePrompt is false and message is non-empty. GUI.skin is set back to null after
	/// each branch so other GUI code draws with the default skin.
	/// </summary>
	public static void ongui()
	{
		if(isshowUpgradePrompt)
		{
			GUI.skin = Upgradeskin;
			if(!showUpgradePrompt2)
			{
				GUI.DrawTexture(promptrect,prompt);
				// The customStyles indices refer to the "Customskin" asset loaded in Start.
				// Buttons have empty text because their artwork is drawn separately as textures.
				if(GUI.Button(cancelrect,string.Empty,Upgradeskin.customStyles[17]))
				{
					// Either way of leaving the prompt stores 2 under "firsttime".
					PlayerPrefs.SetInt("firsttime",2);
					isshowUpgradePrompt=false;
				}
				if(GUI.Button(submitrect,string.Empty,Upgradeskin.customStyles[16]))
				{
					// A download starts only when the URL contains an http or https scheme. "NA",
					// a single space or null skip the download, but the prompt still closes and
					// the application quits.
					if(JalvonixEngineData.Full_versionurl == "NA" || JalvonixEngineData.Full_versionurl==" "||JalvonixEngineData.Full_versionurl==null){}
					else if(JalvonixEngineData.Full_versionurl.Contains("http://") || JalvonixEngineData.Full_versionurl.Contains("https://"))
					{
						JalvonixEngineData.webViewObject.DownloadAPK(JalvonixEngineData.Full_versionurl,"Theft Master");
					}
					PlayerPrefs.SetInt("firsttime",2);
					isshowUpgradePrompt=false;
					Application.Quit();
				}
				GUI.DrawTexture(new Rect(Screen.width * 48f/480f,Screen.height * 105f /800f,Screen.width * NewVersionFoundHeader.width/480f,Screen.height * NewVersionFoundHeader.height/800f),NewVersionFoundHeader);
				GUI.DrawTexture(new Rect(Screen.width * 200f/480f,Screen.height * 635f /800f,Screen.width * Cancel.width/480f,Screen.height * Cancel.height/800f),Cancel);
				GUI.DrawTexture(new Rect(Screen.width * 145f/480f,Screen.height * 535f /800f,Screen.width * GetFullApp.width/480f,Screen.height * GetFullApp.height/800f),GetFullApp);

				Upgradeskin.customStyles[14].font = myfont;
				GUI.contentColor = Color.grey;
				GUI.Label(new Rect(Screen.width * 50f/480f,Screen.height * 175f /800f,Screen.width * NewVersionFoundHeader.width/480f,Screen.height * 270f/800f),JalvonixEngineData.Full_versiontext,Upgradeskin.customStyles[14]);

				// The "show" button appears only when the text is longer than 120 characters.
				// Pressing it switches to the second view, which draws the same text in a taller
				// label, 400 design units instead of 270.
				if(JalvonixEngineData.Full_versiontext.Length>120)
				{
					GUI.DrawTexture(new Rect(Screen.width * 230f/480f,Screen.height * 465f /800f,Screen.width * show.width/480f,Screen.height * show.height/800f),show);
					if(GUI.Button(new Rect(Screen.width * 230f/480f,Screen.height * 465f /800f,Screen.width * show.width/480f,Screen.height * show.height/800f),string.Empty,Upgradeskin.customStyles[13]))
					{
						showUpgradePrompt2=true;
					}
				}
				
				
			GUI.skin = null; 
			}else{
				// second popup to be displayed after clicking on more
				GUI.DrawTexture(promptrect,prompt);
				GUI.DrawTexture(new Rect(Screen.width * 48f/480f,Screen.height * 105f /800f,Screen.width * NewVersionFoundHeader.width/480f,Screen.height * NewVersionFoundHeader.height/800f),NewVersionFoundHeader);  
				// In the second view the cancel button only returns to the first view; the prompt
				// stays open.
				if(GUI.Button(cancelrect,string.Empty,Upgradeskin.customStyles[17]))
				{
					showUpgradePrompt2=false;
				}
				GUI.DrawTexture(new Rect(Screen.width * 220f/480f,Screen.height * 635f /800f,Screen.width * Back.width/480f,Screen.height * Back.height/800f),Back);   
				Upgradeskin.customStyles[14].font = myfont;
				GUI.contentColor = Color.grey;
				GUI.Label(new Rect(Screen.width * 50f/480f,Screen.height * 175f /800f,Screen.width * NewVersionFoundHeader.width/480f,Screen.height * 400f/800f),JalvonixEngineData.Full_versiontext,Upgradeskin.customStyles[14]);
				GUI.skin = null;
			}
			
		}else{
			if(message != string.Empty)
			{
				GUI.skin = Upgradeskin;

				// Window id 0 calls MyWindow2 to draw its contents.
				GUI.Window(0,new Rect(Screen.width *100f/480f,Screen.height *300f/800f,Screen.width *300f/480f,Screen.height *200f/800f), MyWindow2,string.Empty,boxStyle);

				GUI.skin = null; 
			}
		}
	}
	/// <summary>
	/// Draws the contents of the force-update window, with coordinates relative to the window. Yes
	/// starts a download when the link has an http or https scheme. In every case it then clears
	/// message, stores "firsttime" as 2 and quits. Exit does the same without downloading.
	/// </summary>
	public static void MyWindow2(int id)
	{ 
		Upgradeskin.customStyles[15].font = myfont1;
		GUI.Label(new Rect(Screen.width * 4f/480f, Screen.height * 24f/800f, Screen.width * 280f/480f, Screen.height * 120f/800f), message,Upgradeskin.customStyles[15]);
		if(GUI.Button(new Rect(Screen.width * 30f/480f, Screen.height * 150f/800f, Screen.width * 100f/480f, Screen.height * 38/800f), "Yes",buttonStyle)) 
		{
			if(JalvonixEngineData.ForceUpdDownloadLink == "NA" || JalvonixEngineData.ForceUpdDownloadLink == string.Empty || JalvonixEngineData.ForceUpdDownloadLink == null  )
			message = string.Empty;
			
			else if(JalvonixEngineData.ForceUpdDownloadLink.Contains("http://") || JalvonixEngineData.ForceUpdDownloadLink.Contains("https://"))
			{
				JalvonixEngineData.webViewObject.DownloadAPK(JalvonixEngineData.ForceUpdDownloadLink,"Theft Master"); 
			}
			message = string.Empty;

			PlayerPrefs.SetInt("firsttime",2);
			Application.Quit();
		} 
		if(GUI.Button(new Rect(Screen.width * 170f/480f, Screen.height * 150f/800f, Screen.width * 100f/480f, Screen.height * 38/800f), "Exit",buttonStyle))
			{
			message = string.Empty;
			PlayerPrefs.SetInt("firsttime",2);
			Application.Quit();
			Resources.UnloadUnusedAssets();
			System.GC.Collect();
		} 
	}

	 
	/// <summary>
	/// The reference time is stored under "CurDate_Version" as the string form of
	/// DateTime.ToBinary. On the first run it is created as now, so the elapsed days are 0.
	/// TimeSpan.Days counts whole days only.
	/// </summary>
	private void DateCalculation()
	{
		dayValue_ver = JalvonixEngineData.Full_versiontimercheck;
		if(!PlayerPrefs.HasKey("CurDate_Version"))
		{
			//create the key with the current date and time
			installationDate_ver = System.DateTime.Now;
			PlayerPrefs.SetString("CurDate_Version", installationDate_ver.ToBinary().ToString());
		}else{
			long temp = Convert.ToInt64(PlayerPrefs.GetString("CurDate_Version"));
			installationDate_ver = DateTime.FromBinary(temp);
		}
 		currentDate_ver = System.DateTime.Now;
		TimeSpan difference = currentDate_ver.Subtract(installationDate_ver);
		caldays_Ver = difference.Days.ToString();
		// An interval of "NA", empty or null turns off the version check entirely.
		if(dayValue_ver == "NA" || dayValue_ver == string.Empty || dayValue_ver == null)
		{
		}else{
			// For example, with the reference time 3 days ago and an interval of "3", 3 >= 3 is
			// true. The reference time is then reset to now, so the next check waits another 3
			// days, whether or not a newer version turns out to exist.
			if (Convert.ToInt32(caldays_Ver) >= Convert.ToInt32(dayValue_ver))
			{
				installationDate_ver = System.DateTime.Now;
				PlayerPrefs.SetString("CurDate_Version",installationDate_ver.ToBinary().ToString());
				//New Version
				if( JalvonixEngineData.Full_versionupdate == null ||  JalvonixEngineData.Full_versionupdate == "NA" ||  JalvonixEngineData.Full_versionupdate == string.Empty ){}else{
					// When no update version is given, NewVersion keeps its earlier value, which
					// is 0 by default.
					NewVersion = float.Parse( JalvonixEngineData.Full_versionupdate);
				}
				CurrentVersion = float.Parse(JalvonixEngineData.AppVersionNo);
				// Versions are compared as floats. For example, "1.2" against "1.1" gives 1.2 >
				// 1.1, so the prompt is shown.
				if(NewVersion > CurrentVersion)
				{
					isshowUpgradePrompt = true;
				}
 
			}
		}
	}
}
