/*
 * Draws and runs a level-selection screen: a grid of 150 level cells split across eight horizontal
 * pages, for whichever of three modes LevelModeScript.CrntLvlMod names, with mode tabs, page dots,
 * a back button, a buy dialog and unlock prompts. Start reads unlocked progress and per-level
 * records from PlayerPrefs. Update animates the page scroll, swipe paging, the prompt slide-in and
 * the closing transition. OnGUI draws everything and handles taps. Tapping an unlocked cell stores
 * its number in playedLevel and advances the ad and wait-timer counters in JalvonixEngineData;
 * when those counters allow it, it sets loadnewscene so Update slides two panels shut and loads
 * the next scene.
 */
using UnityEngine;

public class LevelSelectionScript : MonoBehaviour {


	//-----------------------------------------
	//--------- private Variables -------------
	
	private bool LevelBuyBool = false;
	
	private Font myFont;				// font
	private Font lvlFont;				// For font
	private int TextFontSize;			// For Text 
	private static AudioClip btnClick;        // Mouse Click Sound	
	
	// Texture Rect
	private Rect LevelPageBgRect;
	private Rect LevelPageTitleRect;
	private Rect LevelPageBackRect;
	
	
    /// <summary>
    /// Each cell [row, column] holds its level number when unlocked and 0 when locked. Row-major
    /// order makes cell (k, m) level 4k + m + 1. InitalizeLevelArray builds it as 38×4, and
    /// AdjustLevelSelection draws only its first 150 cells. Because it is static, it keeps the last
    /// built grid across scene loads.
    /// </summary>
    public static int[,] LevelSelectionArray;	// Two Dimensional Level Selection Array
    /// <summary>
    /// Set to the tapped cell's level number just before the transition starts. Being public and
    /// static, it survives the scene load that follows.
    /// </summary>
    public static int playedLevel;              // Selected level

    /// <summary>
    /// Scroll offset of the level grid. Update eases its x toward the current page's target, and
    /// GUI.BeginScrollView writes its result back here.
    /// </summary>
    private Vector2 scrollPos;					// Page manager
    /// <summary>
    /// Visible viewport of the grid: full width, starting 60/800 of the height from the top.
    /// </summary>
    private Rect SFirstRect;					// For scroll The page
    /// <summary>
    /// Content area 4000/480 of the screen width wide, which is room for eight pages placed 500/480
    /// of the width apart; its height is zero.
    /// </summary>
    private Rect SSecondRect;					// For scroll The page

    /// <summary>
    /// Page dots are 34×34 design units at y 700/800, spaced 40 units apart from x 90 to x 370.
    /// </summary>
    private Rect Page1Rect;						// For Page Number
    private Rect Page2Rect;						// For Page Number
    private Rect Page3Rect;						// For Page Number
    private Rect Page4Rect;						// For Page Number
    private Rect Page5Rect;						// For Page Number
    private Rect Page6Rect;						// For Page Number
    private Rect Page7Rect;						// For Page Number
    private Rect Page8Rect;						// For Page Number

    /// <summary>
    /// Swipe latch. It is cleared when a touch begins and set after one page step or when the touch
    /// ends, so one swipe moves at most one page however many frames it lasts.
    /// </summary>
    private bool endbool;						// To Move One page
	public GUISkin CustomLevelPageGUISkin;		// Custom Skin

	/// <summary>
	/// Current page, kept within 1..8 by the swipe checks and the page buttons.
	/// </summary>
	private int PageCount;						// Page Number
	private float MoveSpeed;					// Level Selection Page Speed
	private float EndSpeed;						// Level Selection Page End Speed
	
	/// <summary>
	/// This frame's touch movement multiplied by deltaTime. Update compares it against ±0.2 and
	/// zeroes it at the end of every frame.
	/// </summary>
	private Vector2 speed;						// Screen Speed
	
	/// <summary>
	/// Per-level record for the current mode, indexed 1..150 with index 0 unused. A value of -1
	/// draws "CLEAR", a positive value draws that many seconds, and 0 draws nothing.
	/// </summary>
	private int[] timerar;						// Level Time Array

	/// <summary>
	/// Left panel. It starts just off the left edge (x = minus half the width) and slides right to
	/// x = 0.
	/// </summary>
	private Rect ChLoad1Rect;					// First Page Transition Rect
	/// <summary>
	/// Right panel. It starts just off the right edge and slides left to half the width, so the two
	/// panels meet in the middle.
	/// </summary>
	private Rect ChLoad2Rect;					// Second Page Transition Rect
	/// <summary>
	/// Set by a cell tap once the ad and wait-timer state allow it. While true, Update animates the
	/// panels and OnGUI draws only them.
	/// </summary>
	private bool loadnewscene=false;			// For Loading New Scene
	private bool is_hold=false;					// Is hold the touch on Level Image

    /// <summary>
    /// Chooses the scene loaded when the transition completes, unless the power scene is due: false
    /// loads GameControlScene, true loads LevelStartAnimation.
    /// </summary>
    public static bool isControlHide = false;         // For load diffrent scene with HideControl
	/// <summary>
	/// Read from the "totallevels" pref. It gates Challenger mode at 50 and Survival mode at 150,
	/// both for the unlock prompts and for InitalizeLevelArray's seeding.
	/// </summary>
	int totallevels;

	/// <summary>
	/// 1 means no prompt, 2 shows the Challenger unlock prompt and 3 the Survival one. While it is
	/// not 1, Update ignores paging input and OnGUI disables the page controls.
	/// </summary>
	private int prmptShow = 1;
    /// <summary>
    /// Horizontal offset of the prompt. It starts at the screen width, off-screen to the right, and
    /// Update eases it toward 0.
    /// </summary>
    private float shiftx;
    private bool is_Hold = false;
    private bool is_Hold1 = false;
	
	//-----------------------------------------
	//---------- Start Function ---------------
	
	// Use this for initialization
	void Start () {
	
		
		// While this flag is true, swipes are ignored and the buy dialog covers the page.
		LevelBuyBool = false;
		
		btnClick = Resources.Load("TheftSound/Buttons Tap") as AudioClip;
						
		// Restores normal time so the deltaTime-based animations in Update actually move.
		Time.timeScale = 1;		// set game time
		
		// Fonts must be chosen before the first OnGUI, which assigns them to skin styles.
		checkResolution();

        PageCount = 1;
        endbool = false;
		
		
		ResourceManeger.LoadingImageResources();	// For Loading Image
        

		// Layout uses a 480×800 design resolution: each coordinate is scaled as Screen.width *
		// x/480 and Screen.height * y/800. For example, on a 960×1600 screen a width of 240
		// becomes 480 pixels.
		ChLoad1Rect = new Rect(Screen.width * -240f / 480f, Screen.height * 0f / 800f, Screen.width * 240f / 480f, Screen.height * 800f / 800f);
        ChLoad2Rect = new Rect(Screen.width * 480f / 480f, Screen.height * 0f / 800f, Screen.width * 240f / 480f, Screen.height * 800f / 800f);

        Page1Rect = new Rect((Screen.width * 90f / 480f), (Screen.height * 700f / 800f), (Screen.width * 34f / 480f), (Screen.height * 34f / 800f));
        Page2Rect = new Rect((Screen.width * 130f / 480f), (Screen.height * 700f / 800f), (Screen.width * 34f / 480f), (Screen.height * 34f / 800f));
        Page3Rect = new Rect((Screen.width * 170f / 480f), (Screen.height * 700f / 800f), (Screen.width * 34f / 480f), (Screen.height * 34f / 800f));
        Page4Rect = new Rect((Screen.width * 210f / 480f), (Screen.height * 700f / 800f), (Screen.width * 34f / 480f), (Screen.height * 34f / 800f));
        Page5Rect = new Rect((Screen.width * 250f / 480f), (Screen.height * 700f / 800f), (Screen.width * 34f / 480f), (Screen.height * 34f / 800f));
        Page6Rect = new Rect((Screen.width * 290f / 480f), (Screen.height * 700f / 800f), (Screen.width * 34f / 480f), (Screen.height * 34f / 800f));
        Page7Rect = new Rect((Screen.width * 330f / 480f), (Screen.height * 700f / 800f), (Screen.width * 34f / 480f), (Screen.height * 34f / 800f));
        Page8Rect = new Rect((Screen.width * 370f / 480f), (Screen.height * 700f / 800f), (Screen.width * 34f / 480f), (Screen.height * 34f / 800f));

        SFirstRect = new Rect((Screen.width * 0f / 480f), (Screen.height * 60f / 800f), (Screen.width * 480f / 480f), (Screen.height * 850f / 800f));
        SSecondRect = new Rect((Screen.width * 0f / 480f), (Screen.height * 50f / 800f), (Screen.width * 4000f / 480f), (Screen.height * 0f / 800f));
        // The screen opens on page 1 with no scroll offset.
        scrollPos = new Vector2(0, 0);
        // totallevels is read first, because InitalizeLevelArray seeds the first Challenger or
        // Survival level from it.
        Calculation_levels_Unlock();
        InitalizeLevelArray();
        ResourceManeger.LoadLevelPageResources();

        LevelPageBgRect = new Rect((Screen.width * 0f / 480f), (Screen.height * 0f / 800f), (Screen.width * 480f / 480f), (Screen.height * 800f / 800f));
        LevelPageTitleRect = new Rect((Screen.width * 6f / 480f), (Screen.height * 20f / 800f), (Screen.width * 473f / 480f), (Screen.height * 58f / 800f));
        LevelPageBackRect = new Rect((Screen.width * 20f / 480f), (Screen.height * 750f / 800f), (Screen.width * 80f / 480f), (Screen.height * 41f / 800f));
        

		// Records use per-mode key prefixes "Normal_Level_", "Challenger_Level_" and
		// "Survival_Level_" followed by the level number. A missing key reads as 0, so a level
		// with no record shows no label. Any mode value other than 1–3 leaves every entry at 0.
		// ResetModeLevels repeats this same load, so the two must stay in step.
		timerar = new int [151];
		if(LevelModeScript.CrntLvlMod==1)
		{
			for(int i=1;i<=150;i++)
			{
				timerar[i] = PlayerPrefs.GetInt("Normal_Level_"+i);
			}
		}
		else if(LevelModeScript.CrntLvlMod==2)
		{
			for(int i=1;i<=150;i++)
			{
				timerar[i] = PlayerPrefs.GetInt("Challenger_Level_"+i);
			}
		
		}
		else if(LevelModeScript.CrntLvlMod==3)
		{
			for(int i=1;i<=150;i++)
			{
				timerar[i] = PlayerPrefs.GetInt("Survival_Level_"+i);
			}
		}
		Start_New();
    }


	/// <summary>
	/// Refreshes totallevels and picks the unlock prompt for the mode the screen opened in. Normal
	/// mode never prompts, Challenger prompts below 50 total levels, and Survival prompts below
	/// 150. For example, totallevels = 60 gives prmptShow 3 in Survival mode but 1 in Challenger
	/// mode. The prompt is then parked at shiftx = screen width so Update can slide it in.
	/// </summary>
	void Start_New()
	{
		Calculation_levels_Unlock();
		
		// ResourceManeger.PromptDisplay is called under the same below-150 threshold that keeps
		// Survival mode locked.
		if(totallevels <150)
		{
			ResourceManeger.PromptDisplay();
		}
		
		if(LevelModeScript.CrntLvlMod==1)
		{
			prmptShow=1;
		}
		
		if(LevelModeScript.CrntLvlMod==2)
		{
			if(totallevels <50)
			{
				prmptShow=2;
			}
			else
			{
				prmptShow=1;
			}
		}
		if(LevelModeScript.CrntLvlMod==3)
		{
			if(totallevels <150)
			{
				prmptShow=3;
			}
			else
			{
				prmptShow=1;
			}
		}
		
		shiftx = Screen.width;
	}
	
	//-------------------------------------------------
	//-------- Update function --------------
	
	void Update()
	{
		// While a prompt is up, only the prompt slide and the closing transition run. Lerp with a
		// factor of 10·deltaTime closes about a sixth of the remaining gap per frame at 60 fps, so
		// shiftx approaches 0 without landing on it exactly.
		if(prmptShow != 1)
		{
			shiftx = Mathf.Lerp(shiftx,0,10 * Time.deltaTime);
		}
		else
		{
			
			// Eases the scroll toward page n's target at 1000 px/s. For n ≥ 2 the target is
			// (500·(n−1) − 15)/480 of the width, so page 3 on a 480-wide screen is at 985 px.
			// After a page dot has already set scrollPos.x to the target, nothing moves.
			if(PageCount == 1)
			{
			
				scrollPos.x = Mathf.MoveTowards(scrollPos.x,Screen.width * 0f / 480f,1000 * Time.deltaTime);
			}
			else if(PageCount == 2)
			{
				scrollPos.x = Mathf.MoveTowards(scrollPos.x,Screen.width * 485f / 480f,1000 * Time.deltaTime);
			}
			else if(PageCount == 3)
			{
				scrollPos.x = Mathf.MoveTowards(scrollPos.x,Screen.width * 985f / 480f,1000 * Time.deltaTime);
			}
			else if(PageCount == 4)
			{
				scrollPos.x = Mathf.MoveTowards(scrollPos.x,Screen.width * 1485f / 480f,1000 * Time.deltaTime);
			}
			else if(PageCount == 5 )
			{
				scrollPos.x = Mathf.MoveTowards(scrollPos.x,Screen.width * 1985f / 480f,1000 * Time.deltaTime);
			}
			else if(PageCount == 6)
			{
				scrollPos.x = Mathf.MoveTowards(scrollPos.x,Screen.width * 2485f / 480f,1000 * Time.deltaTime);
			}
			else if(PageCount == 7)
			{
				scrollPos.x = Mathf.MoveTowards(scrollPos.x,Screen.width * 2985f / 480f,1000 * Time.deltaTime);
			}
			else if(PageCount == 8)
			{
				scrollPos.x = Mathf.MoveTowards(scrollPos.x,Screen.width * 3485f / 480f,1000 * Time.deltaTime);
			}
			
			
			
			
			if(Input.touchCount > 0)
			{
	 			// A new touch re-arms the swipe latch, but not while the buy dialog is open.
	 			if(Input.GetTouch(0).phase == TouchPhase.Began && LevelBuyBool == false)
				{			
			 		 endbool = false;
	   			}
		 	}
	
			// speed is only assigned while a finger is down. At 60 fps the ±0.2 threshold needs
			// roughly 12 px of finger movement in a single frame.
			Vector2 touchDeltaPosition = Vector2.zero;
			if (Input.touchCount > 0 && LevelBuyBool == false) { 
				 touchDeltaPosition = Input.GetTouch(0).deltaPosition;
				 speed=touchDeltaPosition*Time.deltaTime;
			}
		 	
		 	// A finger moving left (negative x) advances to the next page and moving right goes
		 	// back. The latch then blocks further steps until a new touch begins. At page 1 or
		 	// page 8 the step is refused and the latch is left clear.
		 	if (speed.x < -0.2 && endbool == false) {
		 		if(PageCount < 8)
		 		{
		 			PageCount ++;
		 			endbool=true;				
		 		}
		 	
		 	}
		 	else if(speed.x > 0.2 && endbool == false)
		 	{
		 		if(PageCount > 1)
		 		{
		 			PageCount --;
		 			endbool=true;				
		 		}
		 	}
			// Zeroed so a value from a touch frame cannot trigger paging in later frames without a
			// touch.
			speed=Vector2.zero;
		 	
		 	
		 	// Lifting the finger also latches, so nothing pages again until the next touch begins.
		 	if(Input.touchCount > 0)
			{
	 			if(Input.GetTouch(0).phase == TouchPhase.Ended && LevelBuyBool == false)
				{			
					endbool = true;		
				}
		 	}
		}
		
		
		// The panels close at 500 px/s; on a 480-wide screen the left one travels 240 px, which
		// takes about 0.48 s. MoveTowards lands exactly on its target, and the Equals(0) test
		// relies on that.
		if(loadnewscene==true){
			ChLoad1Rect.x=Mathf.MoveTowards(ChLoad1Rect.x,0,500 * Time.deltaTime);
		    ChLoad2Rect.x=Mathf.MoveTowards(ChLoad2Rect.x,Screen.width*0.5f,500 * Time.deltaTime);
		    if(ChLoad1Rect.x.Equals(0)){
			// When HidePowerScene is 1, PowerScene is loaded and the flag is set to 2. While it
			// stays at any other value, isControlHide decides between the other two scenes.
			if(MainPageScript.HidePowerScene == 1){
				MainPageScript.HidePowerScene = 2;
				Application.LoadLevel("PowerScene");
			}
			else{
				if(!isControlHide){
					Application.LoadLevel("GameControlScene");
			}
			else{
				Application.LoadLevel("LevelStartAnimation");
			}
		}
				is_Hold = false;
			}
		}	
	}

	/// <summary>
	/// Picks the font pair by screen-width band: under 400, 400–499, 500–699, and 700 or more.
	/// myFont is used for the level-time labels (style 3) and lvlFont for the level numbers (style
	/// 15). The size and speed values are the same in every band.
	/// </summary>
	void checkResolution()	// For Font And Gui Resgisteration
	{
	
		if(Screen.width < 400)
		{
			myFont = Resources.Load("WarningAlert/digital 3") as Font;
            lvlFont = Resources.Load("WarningAlert/digital 14") as Font;
            TextFontSize = 20;
			MoveSpeed=14f;
			EndSpeed=200f;
			
		}
		else if(Screen.width >= 400 && Screen.width < 500)
		{
			myFont = Resources.Load("WarningAlert/digital 2") as Font;
            lvlFont = Resources.Load("WarningAlert/digital 13") as Font;
            TextFontSize = 20;
			MoveSpeed=14f;
			EndSpeed=200f;
		}
		else if(Screen.width >= 500 && Screen.width < 700)
		{
			myFont = Resources.Load("WarningAlert/digital 4") as Font;
            lvlFont = Resources.Load("WarningAlert/digital 15") as Font;
            TextFontSize = 20;
			MoveSpeed=14f;
			EndSpeed=200f;
		}
		else if(Screen.width >= 700)
		{
			myFont = Resources.Load("WarningAlert/digital 5") as Font;
            lvlFont = Resources.Load("WarningAlert/digital 16") as Font;
            TextFontSize = 20;
			MoveSpeed=14f;
			EndSpeed=200f;
		}
	}

	//----------------------------------------------
	//---------------- OnGUi Function
	void OnGUI () {
		
		// Multi-touch is turned off so each GUI event sees a single finger.
		Input.multiTouchEnabled = false;
		
		// Page controls are disabled while a full-screen ad is on screen. That means ads are
		// enabled, the ad is not skipped, isShow is 3, the ad time has not run past its limit, and
		// an ad texture is loaded. The first four of these tests also gate
		// JalvonixEngineData.ongui in display_LevelfullAds.
		if(JalvonixEngineData.showFullAds == 1)
		{
			if(JalvonixEngineData.isSkip==0 && JalvonixEngineData.isShow == 3 && JalvonixEngineData.temp_FullAds_LevelTime <= JalvonixEngineData.FullAds_LevelTime && JalvonixEngineData.Tex_fullAds != null)
			{
				GUI.enabled = false;
			}
			else
			{
				GUI.enabled = true;
			}
		}
		else
		{
			GUI.enabled = true;
		}
		
		// An active wait timer disables the page regardless of the ad check above.
		if(JalvonixEngineData.showWaitTimerValue)
		{
			GUI.enabled = false;
		}
	
		// The hardware back key (Escape) returns to LevelModeScene, with the click sound when
		// sound is on.
		if(Input.GetKeyDown(KeyCode.Escape)){			
					if(MainPageScript.Sound == 1)
				audio.PlayOneShot(btnClick);	
		       Application.LoadLevel("LevelModeScene");
		}
		
		
		// During the closing transition only the two panels are drawn. The return also skips the
		// footer ad, the full-screen ad and the wait-timer GUI at the end of this method.
		if(loadnewscene==true){
			GUI.DrawTexture(ChLoad1Rect,ResourceManeger.Load1Texture);
		    GUI.DrawTexture(ChLoad2Rect,ResourceManeger.Load2Texture);
		    return;
		}
		else
		{
		GUI.DrawTexture(LevelPageBgRect,ResourceManeger.LevelPageBg);
		GUI.DrawTexture(LevelPageTitleRect,ResourceManeger.btnHdrTexture);
		
		// With a prompt up, everything drawn from here until showPrompt re-enables the GUI is
		// inert.
		if(prmptShow != 1)
		{
			GUI.enabled = false;
		}
		
		GUI.skin = CustomLevelPageGUISkin;
		
		// Each mode tab is a button while its mode is inactive and a plain texture while it is
		// active, so the current mode cannot be picked again. Picking a mode clears the other two
		// flags and persists CurrentLevelMode. It then reads that value back into CrntLvlMod
		// before ResetModeLevels, which builds the grid and records from CrntLvlMod.
		if(LevelModeScript.NormalControlBool==false)
		{
			if (GUI.Button(new Rect(Screen.width * 10f / 480f, Screen.height * 18f / 800f, Screen.width * 141f / 480f, Screen.height * 55f / 800f),"",CustomLevelPageGUISkin.customStyles[10])) {	
						if(MainPageScript.Sound == 1)
				  		audio.PlayOneShot(btnClick);
				  		LevelModeScript.NormalControlBool=true;
				  		LevelModeScript.ChallengerControlBool=false;
				  		LevelModeScript.SurvivalControlBool=false;
				  		
				  		PlayerPrefs.SetInt("CurrentLevelMode",1); 
						LevelModeScript.CrntLvlMod = PlayerPrefs.GetInt("CurrentLevelMode");
				  		
				  		prmptShow=1;
				  		
				  		ResetModeLevels();
				     }
		}
		else
		{
			GUI.DrawTexture(new Rect(Screen.width * 10f / 480f, Screen.height * 18f / 800f, Screen.width * 141f / 480f, Screen.height * 55f / 800f),ResourceManeger.NormalModeTexture);
		}
	 
	 
		if(LevelModeScript.ChallengerControlBool==false)
		{
			if (GUI.Button(new Rect(Screen.width * 150f / 480f, Screen.height * 18f / 800f, Screen.width * 141f / 480f, Screen.height * 55f / 800f),"",CustomLevelPageGUISkin.customStyles[11])) {	
						if(MainPageScript.Sound == 1)
				  		audio.PlayOneShot(btnClick);
				  			
				  		LevelModeScript.NormalControlBool=false;
				  		LevelModeScript.ChallengerControlBool=true;
				  		LevelModeScript.SurvivalControlBool=false;
				  		
				  		PlayerPrefs.SetInt("CurrentLevelMode",2); 
						LevelModeScript.CrntLvlMod = PlayerPrefs.GetInt("CurrentLevelMode");
		
						ResetModeLevels();
		
						// The prompt is chosen from the totallevels value already loaded; it is
						// not re-read when the tab changes.
						if(totallevels <50)
						{
							prmptShow=2;
						}
						else
						{
							prmptShow=1;
						}
				     }
		}
		else
		{
			GUI.DrawTexture(new Rect(Screen.width * 150f / 480f, Screen.height * 18f / 800f, Screen.width * 141f / 480f, Screen.height * 55f / 800f),ResourceManeger.ChallengerModeTexture);
		}
	 
	 
	 
	 
		if(LevelModeScript.SurvivalControlBool==false)
		{
			if (GUI.Button(new Rect(Screen.width * 290f / 480f, Screen.height * 18f / 800f, Screen.width * 141f / 480f, Screen.height * 55f / 800f),"",CustomLevelPageGUISkin.customStyles[12])) {
						if(MainPageScript.Sound == 1)
				  		audio.PlayOneShot(btnClick);
				  		LevelModeScript.NormalControlBool=false;
				  		LevelModeScript.ChallengerControlBool=false;
				  		LevelModeScript.SurvivalControlBool=true;
				  		
				  		PlayerPrefs.SetInt("CurrentLevelMode",3); 
				  		LevelModeScript.CrntLvlMod = PlayerPrefs.GetInt("CurrentLevelMode");
		
						ResetModeLevels();
				  		
				  		
				  		if(totallevels <150)
						{
							prmptShow=3;
						}
						else
						{
							prmptShow=1;
						}
				     }
		}
		else
		{
			GUI.DrawTexture(new Rect(Screen.width * 290f / 480f, Screen.height * 18f / 800f, Screen.width * 141f / 480f, Screen.height * 55f / 800f),ResourceManeger.SurvivalModeTexture);
		}
		
		// Help button. It leaves for PowerHelpScene with ReturnPowerBool set to false.
		if(GUI.Button(new Rect(Screen.width * 425f / 480f, Screen.height * 20f / 800f, Screen.width * 50f / 480f, Screen.height * 50f / 800f),"",CustomLevelPageGUISkin.customStyles[13])){
			      if(MainPageScript.Sound == 1)
					  audio.PlayOneShot(btnClick);
					  LevelModeScript.ReturnPowerBool=false;
					  Application.LoadLevel("PowerHelpScene");
					  
				  }
				  
				    
		// An open buy dialog disables the back button, grid and page dots drawn below it. The
		// dialog re-enables the GUI for its own buttons.
		if(LevelBuyBool == true)
		{
			GUI.enabled = false;
		}
		
		CustomLevelPageGUISkin.customStyles[3].font = myFont;


        // touchCount is never negative, so this branch covers zero or one touch. With two or more
        // touches the back button is still drawn but does nothing when pressed.
        if ((Input.touchCount >= 0 && Input.touchCount < 2))
        {
            if( GUI.Button(LevelPageBackRect,"",CustomLevelPageGUISkin.customStyles[2]))
            {
             	if(MainPageScript.Sound == 1)
					 audio.PlayOneShot(btnClick);
                Application.LoadLevel("LevelModeScene");
        	}
        }
        else
        {
            if( GUI.Button(LevelPageBackRect,"",CustomLevelPageGUISkin.customStyles[2]))
            {
                
        	}
        }
		
		// Scrollbars are hidden (false, false), so pages change only through swipes, page dots and
		// Update's easing. The position the call returns is stored back into scrollPos.
		scrollPos = GUI.BeginScrollView(SFirstRect, scrollPos, SSecondRect, false, false);
        
		AdjustLevelSelection();				
		
		GUI.EndScrollView();

        



        // The dots are drawn after EndScrollView, so they stay fixed while the grid scrolls.
        ShowLevelPageButton();
		
		// The GUI is re-enabled here so the dialog's buttons work even though the controls above
		// were disabled. The grey full-screen texture sits over the page.
		if(LevelBuyBool == true)
		{
			GUI.enabled = true;
			GUI.DrawTexture(new Rect(Screen.width * 0f / 480f, Screen.height * 0f / 800f, Screen.width * 480f / 480f, Screen.height * 800f / 800f),ResourceManeger.GreyBgTexture);
			GUI.DrawTexture(new Rect(Screen.width * 80f / 480f, Screen.height * 280f / 800f, Screen.width * 321f / 480f, Screen.height * 196f / 800f),ResourceManeger.BuyMsg);
			
			// Buy button: opens IAPScene.
			if(GUI.Button(new Rect(Screen.width * 120f / 480f, Screen.height * 420f / 800f, Screen.width * 40f / 480f, Screen.height * 40f / 800f),"",CustomLevelPageGUISkin.customStyles[6])){
			      if(MainPageScript.Sound == 1)
						 audio.PlayOneShot(btnClick);
						 Application.LoadLevel("IAPScene");			
				   
				   }
		  
		    // Close button: clearing the flag hides the dialog and restores swipes and the page
		    // controls.
		    if(GUI.Button(new Rect(Screen.width * 290f / 480f, Screen.height * 420f / 800f, Screen.width * 80f / 480f, Screen.height * 40f / 800f),"",CustomLevelPageGUISkin.customStyles[7])){
			      if(MainPageScript.Sound == 1)
						 audio.PlayOneShot(btnClick);
						 LevelBuyBool = false;			
				   
				   }
		}
		
		// The prompt is drawn after the page and the dialog so it covers them.
		showPrompt();
		
		// The skin is reset so the ad and timer GUI that follow draw with the default skin.
		GUI.skin = null;
		}
		
		ServerAds.footer_ongui();
	
	
			
		display_LevelfullAds();
		
		show_wait_timer_gui();
	
} // end OnGUI
	
	/// <summary>
	/// The dot for PageCount is drawn as the selected texture and every other dot as a button.
	/// Pressing a dot sets scrollPos.x straight to that page's target and sets PageCount, so the
	/// page jumps instead of easing.
	/// </summary>
	void ShowLevelPageButton()
	{
		if(PageCount == 1)
		{
			GUI.DrawTexture(Page1Rect,ResourceManeger.VaultPageSelected);
			if(GUI.Button(Page2Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		// Dots use the same targets as Update: 0 for page 1 and (500·(n−1) − 15)/480 of
	       		// the width otherwise, for example 485 px for page 2 on a 480-wide screen.
	       		scrollPos.x = Screen.width * 485f / 480f;
	       		PageCount = 2;
	       		}
	       	if(GUI.Button(Page3Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 985f / 480f;
	       		PageCount = 3;
	       		}
	       	if(GUI.Button(Page4Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 1485f / 480f;
	       		PageCount = 4;
	       		}
	       	if(GUI.Button(Page5Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 1985f / 480f;
	       		PageCount = 5;
	       		}
	       	if(GUI.Button(Page6Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 2485f / 480f;
	       		PageCount = 6;
	       		}
	       	if(GUI.Button(Page7Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 2985f / 480f;
	       		PageCount = 7;
	       		}
	       	if(GUI.Button(Page8Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 3485f / 480f;
	       		PageCount = 8;
	       		}
	   }
       else if(PageCount == 2)
       {
       	GUI.DrawTexture(Page2Rect,ResourceManeger.VaultPageSelected);
			if(GUI.Button(Page1Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 0f / 480f;
	       		PageCount = 1;
	       		}
	       	if(GUI.Button(Page3Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 985f / 480f;
	       		PageCount = 3;
	       		}
	       	if(GUI.Button(Page4Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 1485f / 480f;
	       		PageCount = 4;
	       		}
	       	if(GUI.Button(Page5Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 1985f / 480f;
	       		PageCount = 5;
	       		}
	       	if(GUI.Button(Page6Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 2485f / 480f;
	       		PageCount = 6;
	       		}
	       	if(GUI.Button(Page7Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 2985f / 480f;
	       		PageCount = 7;
	       		}
	       	if(GUI.Button(Page8Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 3485f / 480f;
	       		PageCount = 8;
	       		}
       }
       else if(PageCount == 3)
       {
       	GUI.DrawTexture(Page3Rect,ResourceManeger.VaultPageSelected);
			if(GUI.Button(Page1Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 0f / 480f;
	       		PageCount = 1;
	       		}
	       	if(GUI.Button(Page2Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 485f / 480f;
	       		PageCount = 2;
	       		}
	       	if(GUI.Button(Page4Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 1485f / 480f;
	       		PageCount = 4;
	       		}
	       	if(GUI.Button(Page5Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 1985f / 480f;
	       		PageCount = 5;
	       		}
	       	if(GUI.Button(Page6Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 2485f / 480f;
	       		PageCount = 6;
	       		}
	       	if(GUI.Button(Page7Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 2985f / 480f;
	       		PageCount = 7;
	       		}
	       	if(GUI.Button(Page8Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 3485f / 480f;
	       		PageCount = 8;
	       		}
       }
       else if(PageCount == 4)
       {
       	GUI.DrawTexture(Page4Rect,ResourceManeger.VaultPageSelected);
			if(GUI.Button(Page1Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 0f / 480f;
	       		PageCount = 1;
	       		}
	       	if(GUI.Button(Page2Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 485f / 480f;
	      		 	PageCount = 2;
	       		}
	       	if(GUI.Button(Page3Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 985f / 480f;
	       		PageCount = 3;
	       		}
	       	if(GUI.Button(Page5Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 1985f / 480f;
	       		PageCount = 5;
	       		}
	       	if(GUI.Button(Page6Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 2485f / 480f;
	       		PageCount = 6;
	       		}
	       	if(GUI.Button(Page7Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 2985f / 480f;
	       		PageCount = 7;
	       		}
	       	if(GUI.Button(Page8Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 3485f / 480f;
	       		PageCount = 8;
	       		}
       }
       else if(PageCount == 5)
       {
       	GUI.DrawTexture(Page5Rect,ResourceManeger.VaultPageSelected);
			if(GUI.Button(Page1Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 0f / 480f;
	       		PageCount = 1;
	       		}
	       	if(GUI.Button(Page2Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 485f / 480f;
	       		PageCount = 2;
	       		}
	       	if(GUI.Button(Page4Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 1485f / 480f;
	      		 	PageCount = 4;
	       		}
	       	if(GUI.Button(Page3Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 985f / 480f;
	       		PageCount = 3;
	       		}
	       	if(GUI.Button(Page6Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 2485f / 480f;
	       		PageCount = 6;
	       		}
	       	if(GUI.Button(Page7Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 2985f / 480f;
	       		PageCount = 7;
	       		}
	       	if(GUI.Button(Page8Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 3485f / 480f;
	       		PageCount = 8;
	       		}
       }	
       else if(PageCount == 6)
       {
       	GUI.DrawTexture(Page6Rect,ResourceManeger.VaultPageSelected);
			if(GUI.Button(Page1Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 0f / 480f;
	       		PageCount = 1;
	       		}
	       	if(GUI.Button(Page2Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 485f / 480f;
	       		PageCount = 2;
	       		}
	       	if(GUI.Button(Page4Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 1485f / 480f;
	      		 	PageCount = 4;
	       		}
	       	if(GUI.Button(Page5Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 1985f / 480f;
	       		PageCount = 5;
	       		}
	       	if(GUI.Button(Page3Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 985f / 480f;
	       		PageCount = 3;
	       		}
	       	if(GUI.Button(Page7Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 2985f / 480f;
	       		PageCount = 7;
	       		}
	       	if(GUI.Button(Page8Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 3485f / 480f;
	       		PageCount = 8;
	       		}
       }
       else if(PageCount == 7)
       {
       	GUI.DrawTexture(Page7Rect,ResourceManeger.VaultPageSelected);
			if(GUI.Button(Page1Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 0f / 480f;
	       		PageCount = 1;
	       		}
	       	if(GUI.Button(Page2Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 485f / 480f;
	       		PageCount = 2;
	       		}
	       	if(GUI.Button(Page3Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x =Screen.width * 985f / 480f;
	      		 	PageCount = 3;
	       		}
	       	if(GUI.Button(Page5Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 1985f / 480f;
	       		PageCount = 5;
	       		}
	       	if(GUI.Button(Page6Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 2485f / 480f;
	       		PageCount = 6;
	       		}
	       	if(GUI.Button(Page4Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 1485f / 480f;
	       		PageCount = 4;
	       		}
	       	if(GUI.Button(Page8Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 3485f / 480f;
	       		PageCount = 8;
	       		}
       }
       else if(PageCount == 8)
       {
       	GUI.DrawTexture(Page8Rect,ResourceManeger.VaultPageSelected);
			if(GUI.Button(Page1Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 0f / 480f;
	       		PageCount = 1;
	       		}
	       	if(GUI.Button(Page2Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 485f / 480f;
	       		PageCount = 2;
	       		}
	       	if(GUI.Button(Page4Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 1485f / 480f;
	      		 	PageCount = 4;
	       		}
	       	if(GUI.Button(Page3Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 985f / 480f;
	       		PageCount = 3;
	       		}
	       	if(GUI.Button(Page6Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 2485f / 480f;
	       		PageCount = 6;
	       		}
	       	if(GUI.Button(Page7Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 2985f / 480f;
	       		PageCount = 7;
	       		}
	       	if(GUI.Button(Page5Rect,"",CustomLevelPageGUISkin.customStyles[14])){
	       		scrollPos.x = Screen.width * 1985f / 480f;
	       		PageCount = 5;
	       		}
       }
	}
	
	
	
	//-----------------------------------------------------------------------
	//--------- Level Selection Default Array----------------------------------
	void AdjustLevelSelection()
	{
		// Cells are 116/480 of the width apart across a row and rows are 120/800 of the height
		// apart. Each page holds five rows (20 levels), except page 8, which holds rows 35–37 (10
		// levels), so 7·20 + 10 = 150.
		float i = Screen.width * 15f / 480f;
		float j = Screen.height * 80f / 800f;
		
		// col and level count the unlocked cells drawn so far. InitalizeLevelArray unlocks only a
		// leading run of levels, so col is always level − 1 and level matches the cell's own
		// number. k1 and l count every cell, and each equals the current cell's 1-based position
		// while that cell is handled.
		int col = 0;
		int level = 1;
		int k1=1;
		int l=1;
		
		for (int k=0;k<38;k++)
		{
			for (int m=0;m<4;m++)
			{
				// Row 37 stops after two cells, which makes the last cell level 150 (37·4 + 2).
				if(k==37)
				{
					if(m>1)
					{
						break;
					}
				}
				
				// The whole 101×101 cell is a button. Its click is handled before the cell's art
				// is drawn, so the art sits on top of it.
				if(GUI.Button(new Rect(i, j,(Screen.width * 101f / 480f), Screen.height * 101f / 800f),"",CustomLevelPageGUISkin.customStyles[0])) {			
					
					if(LevelSelectionArray[k,m] != 0)
					{
				   		if(MainPageScript.Sound == 1)
						audio.PlayOneShot(btnClick);
						// The wait-timer counter runs first, then the ad counter, then playedLevel
						// is set. The transition starts only if those counters left isShow at 2,
						// isSkip at 1 and no wait timer active. Otherwise the ad or wait screen
						// takes over and loadnewscene stays false.
						wait_timer_counter();
               			level_counter();
				   		playedLevel=LevelSelectionArray[k,m];
                        is_Hold = true;
                        is_Hold1 = true;
				   		if(JalvonixEngineData.isShow == 2 && JalvonixEngineData.isSkip==1 && !JalvonixEngineData.showWaitTimerValue)
		       			{
						loadnewscene=true;
		       			}
					}
					else if(l>150 && LevelModeScript.CrntLvlMod==1 && PlayerPrefs.GetInt("id_Normal")!=150)
					{
						LevelBuyBool = true;
					}
					else if(l>150 && LevelModeScript.CrntLvlMod==2 && PlayerPrefs.GetInt("id_Challenger")!=150)
					{
						LevelBuyBool = true;
					}
					else if(l>150 && LevelModeScript.CrntLvlMod==3 && PlayerPrefs.GetInt("id_Survival")!=150)
					{
						LevelBuyBool = true;
					}
				}	
				
				if(LevelSelectionArray[k,m] != 0)
				{
					// TextureImage is indexed by col, the number of unlocked cells before this
					// one.
					GUI.DrawTexture(new Rect(i + Screen.width * 10f / 480f, j + Screen.height * 0f / 800f, Screen.width * 88f / 480f, Screen.height * 88f / 800f),ResourceManeger.TextureImage[col]);
					
					// All three mode branches draw the same way, because timerar already holds the
					// current mode's records.
					if(LevelModeScript.CrntLvlMod == 1)
					{
						if(timerar[level] == -1)
						{
							GUI.Label(new Rect(i + Screen.width * 30f / 480f, j + Screen.height * 80f / 800f, Screen.width * 50f / 480f, Screen.height * 40f / 800f),"CLEAR",CustomLevelPageGUISkin.customStyles[3]);
						}
						else if(timerar[level] > 0)
						{
							GUI.Label(new Rect(i + Screen.width * 30f / 480f, j + Screen.height * 80f / 800f, Screen.width * 50f / 480f, Screen.height * 40f / 800f),timerar[level]+" Sec",CustomLevelPageGUISkin.customStyles[3]);
						}
					}
					else if(LevelModeScript.CrntLvlMod == 2)
					{
						if(timerar[level] == -1)
						{
							GUI.Label(new Rect(i + Screen.width * 30f / 480f, j + Screen.height * 80f / 800f, Screen.width * 50f / 480f, Screen.height * 40f / 800f),"CLEAR",CustomLevelPageGUISkin.customStyles[3]);
						}
						else if(timerar[level] > 0)
						{
							GUI.Label(new Rect(i + Screen.width * 30f / 480f, j + Screen.height * 80f / 800f, Screen.width * 50f / 480f, Screen.height * 40f / 800f),timerar[level]+" Sec",CustomLevelPageGUISkin.customStyles[3]);
						}
					}
					else if(LevelModeScript.CrntLvlMod == 3)
					{
						if(timerar[level] == -1)
						{
							GUI.Label(new Rect(i + Screen.width * 30f / 480f, j + Screen.height * 80f / 800f, Screen.width * 50f / 480f, Screen.height * 40f / 800f),"CLEAR",CustomLevelPageGUISkin.customStyles[3]);
						}
						else if(timerar[level] > 0)
						{
							GUI.Label(new Rect(i + Screen.width * 30f / 480f, j + Screen.height * 80f / 800f, Screen.width * 50f / 480f, Screen.height * 40f / 800f),timerar[level]+" Sec",CustomLevelPageGUISkin.customStyles[3]);
						}
					}
					
					
					
					// col and level advance only for unlocked cells; l advances for locked cells
					// too.
					col ++;
					level ++;
					l++;
					
				}
				else
				{
					// A locked cell shows the Locked bar across its middle instead of level art.
					GUI.DrawTexture(new Rect(i + Screen.width * 5f / 480f, j + Screen.height * 35f / 800f, Screen.width * 92f / 480f, Screen.height * 28f / 800f),ResourceManeger.Locked);
					if(l>150 && LevelModeScript.CrntLvlMod==1 && PlayerPrefs.GetInt("id_Normal")!=150)
					{
						GUI.DrawTexture(new Rect(i + Screen.width * 67f / 480f, j + Screen.height * 60f / 800f, Screen.width * 36f / 480f, Screen.height * 43f / 800f),ResourceManeger.BuyLocked);
					}
					else if(l>150 && LevelModeScript.CrntLvlMod==2 && PlayerPrefs.GetInt("id_Challenger")!=150)
					{
						GUI.DrawTexture(new Rect(i + Screen.width * 67f / 480f, j + Screen.height * 60f / 800f, Screen.width * 36f / 480f, Screen.height * 43f / 800f),ResourceManeger.BuyLocked);
					}
					else if(l>150 && LevelModeScript.CrntLvlMod==3 && PlayerPrefs.GetInt("id_Survival")!=150)
					{
						GUI.DrawTexture(new Rect(i + Screen.width * 67f / 480f, j + Screen.height * 60f / 800f, Screen.width * 36f / 480f, Screen.height * 43f / 800f),ResourceManeger.BuyLocked);
					}
					l++;
					
				}
							
			// The level number label is drawn on every cell, locked or unlocked.
			CustomLevelPageGUISkin.customStyles[15].font = lvlFont;		
				GUI.Label(new Rect(i ,j,(Screen.width * 28f / 480f), Screen.height * 22f / 800f),k1.ToString(),CustomLevelPageGUISkin.customStyles[15]);
					
				k1++;
				
				i+= Screen.width * 116/480f;
			}
			
			// After the first four rows, y steps down 120/800. After rows 4, 9, 14 and so on, x
			// jumps to the next page and y resets to 80/800; for example, row 5 starts at x =
			// 500/480·W, y = 80/800·H. Within a page, later rows step down by 120/800.
			if(k < 4)
			{
				i = Screen.width * 15f / 480f;
				j+= Screen.height * 120f/800f;
			}
			else if(k >= 4 && k < 9)
			{
				i = Screen.width * 500f / 480f;
				if(k == 4)
				{
					j= Screen.height * 80f/800f;
				}
				else
				{
					j+= Screen.height * 120f/800f;
				}
			}
			else if(k >= 9 && k < 14)
			{
				i = Screen.width * 1000f / 480f;
				if(k == 9)
				{
					j= Screen.height * 80f/800f;
				}
				else
				{
					j+= Screen.height * 120f/800f;
				}
			}
			else if(k >= 14 && k < 19)
			{
				i = Screen.width * 1500f / 480f;
				if(k == 14)
				{
					j= Screen.height * 80f/800f;
				}
				else
				{
					j+= Screen.height * 120f/800f;
				}
			}
			else if(k >= 19 && k < 24)
			{
				i = Screen.width * 2000f / 480f;
				if(k == 19)
				{
					j= Screen.height * 80f/800f;
				}
				else
				{
					j+= Screen.height * 120f/800f;
				}
			}
			else if(k >= 24 && k < 29)
			{
				i = Screen.width * 2500f / 480f;
				if(k == 24)
				{
					j= Screen.height * 80f/800f;
				}
				else
				{
					j+= Screen.height * 120f/800f;
				}
			}
			else if(k >= 29 && k < 34)
			{
				i = Screen.width * 3000f / 480f;
				if(k == 29)
				{
					j= Screen.height * 80f/800f;
				}
				else
				{
					j+= Screen.height * 120f/800f;
				}
			}
			else if(k >= 34 && k<39)
			{
				i = Screen.width * 3500f / 480f;
				if(k == 34)
				{
					j= Screen.height * 80f/800f;
				}
				else
				{
					j+= Screen.height * 120f/800f;
				}
			}
		} 
	}
	
	
	//-----------------------------------------
	//----- Level Count Depend On Mode --------
	
	void InitalizeLevelArray()
	{
		// A fresh grid is allocated on every call, and the static reference is replaced.
		LevelSelectionArray = new int[38,4];
		
		// Seeds the mode's progress key so its first level opens: Normal mode always, Challenger
		// mode at 50 or more total levels, Survival mode at 150 or more. GetInt returns 0 for a
		// missing key, so the == 0 tests also cover absent keys. For example, Challenger mode with
		// totallevels at 40 and no key leaves progress at 0 and every cell locked.
		if(LevelModeScript.CrntLvlMod == 1)
		{
			if(!PlayerPrefs.HasKey("Normal_Level"))
			{
				PlayerPrefs.SetInt("Normal_Level",1);
			}
		}
		else if(LevelModeScript.CrntLvlMod == 2)
		{
			if(totallevels >= 50 && PlayerPrefs.GetInt("Challenger_Level")==0)
			{
				PlayerPrefs.SetInt("Challenger_Level",1);	
			}
		}
		else if(LevelModeScript.CrntLvlMod == 3)
		{
			if(totallevels >= 150)
			{
				if(PlayerPrefs.GetInt("Survival_Level")==0)
				{
					PlayerPrefs.SetInt("Survival_Level",1);	
				}
			}
			
		}
		
		
		
		// number is the cell's 1-based level. Cells up to the stored progress get their number and
		// the rest get 0. For example, Normal_Level = 6 unlocks cells [0,0] through [1,1], which
		// are levels 1–6.
		int number = 1;
		for (int i = 0; i < 38; i++)
		{
			for (int j = 0; j < 4; j++)
			{
				
				if(LevelModeScript.CrntLvlMod == 1)
				{
					if (number <= PlayerPrefs.GetInt("Normal_Level")) {   
						LevelSelectionArray[i, j] = number;
					} 
					else
					{
						LevelSelectionArray[i, j] = 0;	
					}
				}
				else if(LevelModeScript.CrntLvlMod == 2)
				{
					if (number <= PlayerPrefs.GetInt("Challenger_Level")) {   
						LevelSelectionArray[i, j] = number;
					} 
					else
					{
						LevelSelectionArray[i, j] = 0;	
					}
				}
				
				else if(LevelModeScript.CrntLvlMod == 3)
				{
					if (number <= PlayerPrefs.GetInt("Survival_Level")) {   
						LevelSelectionArray[i, j] = number;
					} 
					else
					{
						LevelSelectionArray[i, j] = 0;	
					}
				}
				number ++;
			}
		}
	 }
	
	
	//--------------------------------------------------------
	//------------- Display Level fullAds --------------------
	
	void display_LevelfullAds()
	{
		// Nothing here runs while the wait timer is showing. A pending ad is promoted to showing
		// (isShow 2 → 3, isSkip 0) once temp_FullAds_Level reaches a nonzero FullAds_Level, the
		// same test level_counter applies on a tap. The ad is then drawn through
		// JalvonixEngineData.ongui while temp_FullAds_LevelTime has not passed FullAds_LevelTime.
		if(JalvonixEngineData.showFullAds == 1 && !JalvonixEngineData.showWaitTimerValue)
		{
			if(JalvonixEngineData.FullAds_Level != 0 && JalvonixEngineData.temp_FullAds_Level == JalvonixEngineData.FullAds_Level && JalvonixEngineData.isShow == 2)
			{
				JalvonixEngineData.isShow = 3;
				JalvonixEngineData.isSkip=0;
			}
			if(JalvonixEngineData.isSkip==0 && JalvonixEngineData.isShow == 3 && JalvonixEngineData.temp_FullAds_LevelTime <= JalvonixEngineData.FullAds_LevelTime)
			{
				JalvonixEngineData.ongui();
			}
		}
	}
	
	//-----------------------------------------------
	//------ Level count for fullAds ----------------
	
	void level_counter()
	{
		// Counts level taps toward the next full-screen ad. isShow has just been set to 2, so the
		// != 1 test passes and the counter rises on every tap.
		if(JalvonixEngineData.showFullAds==1)
		{
			JalvonixEngineData.isShow = 2;
			JalvonixEngineData.isSkip=1;
			
			if(JalvonixEngineData.isShow != 1)
			{
				JalvonixEngineData.temp_FullAds_Level ++;
			}
			
			// Example with FullAds_Level = 3 and the counter starting at 0: tap 1 makes it 1; tap
			// 2 makes it 2, which equals 3 − 1 and writes "dontcall1" = 0; tap 3 makes it 3 and
			// switches to isShow 3, isSkip 0. That blocks loadnewscene in AdjustLevelSelection, so
			// the ad shows instead of the level loading.
			if(JalvonixEngineData.FullAds_Level != 0 && JalvonixEngineData.temp_FullAds_Level == JalvonixEngineData.FullAds_Level && JalvonixEngineData.isShow == 2)
			{
				JalvonixEngineData.isShow = 3;
				JalvonixEngineData.isSkip=0;
			}
			
			if(JalvonixEngineData.temp_FullAds_Level == JalvonixEngineData.FullAds_Level-1)
			{
				PlayerPrefs.SetInt("dontcall1",0);
			}
		}
	}
	
	//--------------------------------------------
	//---------- On Mode change ------------------
	
	void ResetModeLevels()
	{
		// CrntLvlMod must already name the new mode, because both the grid and timerar are rebuilt
		// from it.
		InitalizeLevelArray();
        
        // The page and scroll snap back to page 1 at once instead of easing.
        PageCount = 1;
        endbool = false;
        scrollPos = Vector2.zero;
		
		
		ResourceManeger.LoadLevelPageResources();
		
		timerar = new int [151];
		if(LevelModeScript.CrntLvlMod==1)
		{
			for(int i=1;i<=150;i++)
			{
				timerar[i] = PlayerPrefs.GetInt("Normal_Level_"+i);
			}
		}
		else if(LevelModeScript.CrntLvlMod==2)
		{
			for(int i=1;i<=150;i++)
			{
				timerar[i] = PlayerPrefs.GetInt("Challenger_Level_"+i);
			}
		
		}
		else if(LevelModeScript.CrntLvlMod==3)
		{
			for(int i=1;i<=150;i++)
			{
				timerar[i] = PlayerPrefs.GetInt("Survival_Level_"+i);
			}
		}
	}
	
	
	//-----------------------------------------------
	//-------------- Wait Timer Count ---------------
	
	void wait_timer_counter()
	{
		// While temp_WaitTimer_Counter is below WaitTimer_Counter, each tap raises it and is
		// marked to pass through (isSkip 1, isShow 2). The increment comes before the second
		// check, so the tap that reaches the limit can already trigger the wait screen.
		if(JalvonixEngineData.showWaitTimer == 1)
		{
			if(JalvonixEngineData.temp_WaitTimer_Counter < JalvonixEngineData.WaitTimer_Counter)
			{
				JalvonixEngineData.temp_WaitTimer_Counter++;
				JalvonixEngineData.isSkip =1;
				JalvonixEngineData.isShow = 2;
			}
			
			// Triggers only when the counter equals a nonzero WaitTimer_Counter,
			// temp_WaitTimer_Daycount is below a nonzero WaitTimer_Daycount, and no ad is showing
			// (isShow ≠ 3). Once showWaitTimerValue is set, it disables the page GUI, skips
			// display_LevelfullAds and blocks the transition.
			if(JalvonixEngineData.isShow != 3 && JalvonixEngineData.temp_WaitTimer_Counter == JalvonixEngineData.WaitTimer_Counter && JalvonixEngineData.WaitTimer_Counter != 0 && JalvonixEngineData.temp_WaitTimer_Daycount < JalvonixEngineData.WaitTimer_Daycount && JalvonixEngineData.WaitTimer_Daycount != 0)
			{
				
				JalvonixEngineData.isSkip =1;
				JalvonixEngineData.isShow = 2;
				JalvonixEngineData.showWaitTimerValue = true;
			}
		}
	}
	
	
	//--------------------------------------
	//-------------- Wait Timer Gui ---------
	
	void show_wait_timer_gui()
	{
		if(JalvonixEngineData.showWaitTimer == 1)
		{
			// Uses the same counter conditions as wait_timer_counter but also requires isShow to
			// be 2; it does not read showWaitTimerValue itself.
			if(JalvonixEngineData.WaitTimer_Counter != 0 && JalvonixEngineData.temp_WaitTimer_Counter == JalvonixEngineData.WaitTimer_Counter && JalvonixEngineData.isShow == 2 && JalvonixEngineData.temp_WaitTimer_Daycount<JalvonixEngineData.WaitTimer_Daycount && JalvonixEngineData.WaitTimer_Daycount!=0 && JalvonixEngineData.isShow != 3)
			{
				JalvonixEngineData.wait_timer_gui();
			}
		}
	}
	
	void showPrompt()
	{
		if(prmptShow == 2 || prmptShow == 3)
		{
			// The GUI is re-enabled because OnGUI disabled it while prmptShow is not 1. The
			// message and its close button are both offset by shiftx, so they slide in together.
			GUI.enabled = true;
			GUI.DrawTexture(new Rect(Screen.width * 0f / 480f, Screen.height * 0f / 800f, Screen.width * 480f / 480f, Screen.height * 800f / 800f),ResourceManeger.Black_BG);
			if(prmptShow == 2)
			{
				GUI.DrawTexture(new Rect(shiftx + Screen.width * 80f / 480f, Screen.height * 255f / 800f, Screen.width * 328f / 480f, Screen.height * 121f / 800f),ResourceManeger.UnlockChallenger);
			}
			else if(prmptShow == 3)
			{
				GUI.DrawTexture(new Rect(shiftx + Screen.width * 80f / 480f, Screen.height * 255f / 800f, Screen.width * 328f / 480f, Screen.height * 121f / 800f),ResourceManeger.UnlockSurvival);
			}
			
			 
			if(GUI.Button(new Rect(shiftx + Screen.width * 210f / 480f, Screen.height * 330f / 800f, Screen.width * 50f / 480f, Screen.height * 44f / 800f),"",CustomLevelPageGUISkin.customStyles[9]))
			{
				 if(MainPageScript.Sound == 1)
				  audio.PlayOneShot(btnClick);
				 	// Closing the prompt always falls back to Normal mode. It also parks shiftx
				 	// off-screen again for the next prompt and rebuilds the screen through
				 	// ResetModeLevels.
				 	prmptShow = 1;
				 	LevelModeScript.NormalControlBool=true;
				  	LevelModeScript.ChallengerControlBool=false;
				  	LevelModeScript.SurvivalControlBool=false;
				  	shiftx = Screen.width;
				  	PlayerPrefs.SetInt("CurrentLevelMode",1); 
					LevelModeScript.CrntLvlMod = PlayerPrefs.GetInt("CurrentLevelMode");
				  		
				  		ResetModeLevels();
			}
			
		}
	}
	
	void Calculation_levels_Unlock()
	{
		// When the key is absent, totallevels keeps its value; on a fresh instance that is 0,
		// which leaves both Challenger and Survival modes locked.
		if(PlayerPrefs.HasKey("totallevels"))
		{
		 	totallevels = PlayerPrefs.GetInt ("totallevels"); 
		}
	}
}
