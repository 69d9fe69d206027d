/*
 * Drives the screen shown after a level is won or lost. Start reads saved progress and shared
 * static flags, picks fonts, loads textures and works out the grade. It then sets up either the
 * full slide-in animation or the finished layout, and OnGUI draws the win or lose panel with its
 * buttons on every GUI event. Buttons only set flags such as RestartBool, NextBool, MenuBool and
 * vaultStoreBool, which the same OnGUI pass turns into a scene load, or into loadnewscene so
 * Update closes two cover panels and then loads the vault, store or controls scene. A
 * self-restarting coroutine advances the rotation, zoom and store-button pulse values read by
 * Update_New and the draw methods. Retry and Next first advance the shared full-ad and wait-timer
 * counters, and act only when those counters leave no ad or wait screen due.
 */
using UnityEngine;
using System;
using System.Collections;

public class GameCompleteScript : MonoBehaviour {
	
	/// <summary>
	/// Set when Next in mode 2 reaches a locked level; while true the panel underneath is disabled
	/// and the buy prompt is drawn over it.
	/// </summary>
	private bool LevelBuyBool;
	private bool backbutton;
	private bool LabelCountBoolCheck;
	private int TextFontSize;
	
	/// <summary>
	/// Exit choices made on the panel; OnGUI loads a scene for specific combinations of these, and
	/// Update stops calling Update_New once any of them is true, freezing the slide animations.
	/// </summary>
	private bool RestartBool;
	private bool NextBool;
	private bool MenuBool;
	
	private bool vaultStoreBool;

	
	/// <summary>
	/// Zero-based PlayerPrefs index of the finished level for each mode; Start sets only the one
	/// for the current mode, as playedLevel minus one, so playedLevel 5 reads and writes
	/// Normal_Level_4.
	/// </summary>
	private int NormalTimerIndex;
	private int ChallengerTimerIndex;
	private int SurvivalTimerIndex;
	
	public GUISkin GCGuiSkin;
	
	/// <summary>
	/// Hand graphic that swings between two x positions; VaultHandBool true means it is moving
	/// right.
	/// </summary>
	private Rect VaultHandRect;
	private bool VaultHandBool;
	
	private Rect VaultOpenRect;
	/// <summary>
	/// VaultOpenBool asks OnGUI to start the blink coroutine; VaultOpenBool2 is the phase in which
	/// the vault-open texture and the high-score tag are drawn.
	/// </summary>
	private bool VaultOpenBool;
	private bool VaultOpenBool2;
	
	private static AudioClip btnClick;
	
	private bool modebghidden;

	
	/* For Fonts */
	private Font myFont;
	private Font myFont1;
	
	/// <summary>
	/// Prompt state mirrored from PlayerPrefs: showPrompts 1, 2 or 3 selects the buy, review or
	/// more-apps prompt and 4 retires them; promptgui draws a prompt only while its NotShow and
	/// showOnce values are 0.
	/// </summary>
	private int showPrompts;
	private int BuypromptnotShow;
	private int RevpromptnotShow;
	private int MorepromptnotShow;
	private int BuyPromptshowOnce;
	private int RevPromptshowOnce;
	private int MorePromptshowOnce;
	private AllPrompts obj_Allprompt;
	
	
	/* High Score */
	private Rect HSRect;
	private bool HSBool;
	
	/* Level Selection Animation */
	private Rect ChLoad1Rect;
	/// <summary>
	/// Two half-width cover panels that start just past the left and right edges and slide together
	/// while loadnewscene is set.
	/// </summary>
	private Rect ChLoad2Rect;
	private bool loadnewscene;
	
	/* For Animation */
	private Vector2 pivotPoint;
	/// <summary>
	/// angle spins the backdrop, scale zooms the target, and Animationcount counts coroutine ticks
	/// before the target slides away. shiftx, levelcompx and levelfailx are the x offsets of the
	/// buttons, the complete panel and the fail panel; they start off screen and ease toward their
	/// final places.
	/// </summary>
	private int Animationcount;
	private float targetrectx=Screen.width*0.44f;
	private bool AnimationStart2;
	private float shiftx=Screen.width;
	/// <summary>
	/// The complete panel starts 1.15 widths to the right; Start puts the fail panel at 3.15
	/// widths, so it has farther to travel.
	/// </summary>
	private float levelcompx=Screen.width +Screen.width*0.15f;
	private float levelfailx;

	private float angle;
	private Vector2 scale;
	/// <summary>
	/// Taken from the ForFirstLevel preference in Start; 1, 50 or 150 means the screen is reopening
	/// after its automatic vault visit, so the final layout is shown at once.
	/// </summary>
	private int ForFirstLevel;
	/// <summary>
	/// Scale and tick counter of the pulsing store button.
	/// </summary>
	private Vector2 scale_store;
	private int store_count;
	
	// For Buttons Scene Changes
	private bool IAPSceneBool=false;
	/// <summary>
	/// Which scene Update loads once the cover panels close; vaultStoreBool is checked before both.
	/// </summary>
	private bool ControlBool=false;
	/// <summary>
	/// Sum of the saved unlocked-level counters; it stays 0 unless Calculation_levels_Unlock has
	/// run.
	/// </summary>
	private int totallevels;
	/// <summary>
	/// True when the player came back to this screen; the zoom and slide are skipped and the final
	/// layout is drawn.
	/// </summary>
	private bool noAnimation;

	/// <summary>
	/// Size of the store button, used to put its pulse pivot at the button centre.
	/// </summary>
	private float width;
	private float height ;
	private string[] GradeName;
	/// <summary>
	/// Index into GradeName, 0 Novice to 2 Pro; the panel draws g_index plus one stars.
	/// </summary>
	private int g_index;
	private int survival_timer;
	private int timer_value;
	
	/* For Sound */
	private AudioClip PromptSlide;
	private AudioClip MissionComplete;
	/// <summary>
	/// One-shot guards so each slide sound plays only once per visit.
	/// </summary>
	private bool DontRepeatSound;
	private bool SoundPlayOnce;

	
	
	/// <summary>
	/// Order matters here: ForFirstLevel and noAnimation must be settled before Start_New picks the
	/// starting scale, and SurvivalTimerFun must run before the grade is computed.
	/// </summary>
	void Start () {
		
		targetrectx=Screen.width*0.44f;
		LevelBuyBool=false;
		backbutton =false;
		levelfailx=3*Screen.width +Screen.width*0.15f;
		
		
		// Checking Last Completed Level
		if(PlayerPrefs.HasKey("Animation_First"))
		{
			// 152 and 52 are moved on to 153 and 53, so this recount runs only on the first visit
			// in each of those states.
			if(PlayerPrefs.GetInt("Animation_First")==152)
			{
				PlayerPrefs.SetInt("Animation_First",153);
				Calculation_levels_Unlock();
			}
			else if(PlayerPrefs.GetInt("Animation_First")==52)
			{
				PlayerPrefs.SetInt("Animation_First",53);
				Calculation_levels_Unlock();
			}
		}

		// On a win, a saved ForFirstLevel marker is honoured only after the first level
		// (playedLevel 2) or when totallevels is 51 or 151, and the stored value is cleared to 0
		// either way so it applies to one visit only; totallevels is still 0 here unless the
		// branch above recounted it.
		if(GamePageScript.CaptureTarget)
		{
			LabelCountBoolCheck=true;
			if(PlayerPrefs.HasKey("ForFirstLevel") && (LevelSelectionScript.playedLevel==2 || totallevels==51 || totallevels==151))
			{
				ForFirstLevel=PlayerPrefs.GetInt("ForFirstLevel");
				PlayerPrefs.SetInt("ForFirstLevel",0);
			}
			else
			{
				PlayerPrefs.SetInt("ForFirstLevel",0);
				ForFirstLevel=PlayerPrefs.GetInt("ForFirstLevel");
			}
		}
		// BackCount is set to 1 by this screen's vault, store and controls buttons, so 1 means the
		// player is returning and SetControlsBack shows the finished layout; a fresh win with
		// BackCount 0 recounts unlocked levels instead. It is cleared so the next visit counts as
		// fresh.
		if(ForFirstLevel==0)
		{
			if(GamePageScript.CaptureTarget && MainPageScript.BackCount==1)
			{
				LabelCountBoolCheck=true;
				SetControlsBack();
			}
			else if(GamePageScript.GameOverBool && MainPageScript.BackCount==1)
			{
				SetControlsBack();
			}
			else if(GamePageScript.CaptureTarget && MainPageScript.BackCount==0)
			{
				Calculation_levels_Unlock();
			}
			MainPageScript.BackCount=0;
		}
		
		
		btnClick = (AudioClip)Resources.Load("TheftSound/Buttons Tap");
		
		// Sound 0 mutes all audio, including the one-shots played later.
		if(MainPageScript.Sound==0)
		{
			AudioListener.pause=true;
			AudioListener.volume=0;
		}
		
		
		checkResolution();
		
		ResourceManeger.LoadingImageResources();
		// Loading GameComplete Resources On First Time
		ResourceManeger.gameComplete_Target(LevelSelectionScript.playedLevel);
		// Set Surces Coordinates/Dimension For BackGround Load Image. 
		ChLoad1Rect=new Rect(Screen.width*-240/480f, Screen.height*(0/800f), Screen.width*240/480f, Screen.height*(800/800f));
		ChLoad2Rect=new Rect(Screen.width*480/480f, Screen.height*(0/800f), Screen.width*240/480f, Screen.height*(800/800f));
		
		// Setting HighScore Rect 
		HSRect=new Rect(levelcompx+Screen.width*0.54f,Screen.height*(308/800f), Screen.width*34/480f, Screen.height*17/800f);
		HSBool=false;
		
		
		// Loading All Local Sources Of Unity At Same time.
		ResourceManeger.LoadGameComplete();
		RestartBool=false;
		NextBool=false;
		MenuBool=false;
		
		vaultStoreBool=false;
		
		// The code treats playedLevel as one past the finished level, so 151 follows the last of
		// 150 levels. modebghidden then shows the mode-finished banner and turns Next into a jump
		// to LevelModeScene.
		if (LevelSelectionScript.playedLevel == 151) {
			modebghidden = true;
		} else {
			modebghidden = false;
		}
		
		if(PlayerPrefs.GetInt("CurrentLevelMode")==1)
		{
			NormalTimerIndex=LevelSelectionScript.playedLevel-1;
		}
		else if(PlayerPrefs.GetInt("CurrentLevelMode")==2)
		{
			ChallengerTimerIndex=LevelSelectionScript.playedLevel-1;
		}
		else	if(PlayerPrefs.GetInt("CurrentLevelMode")==3)
		{
			SurvivalTimerIndex=LevelSelectionScript.playedLevel-1;
			// Survival mode also needs the level's timer set before the grade and score use
			// GreenObjstacleScript.SurvivalTimer.
			GreenObjstacleScript.SurvivalTimerFun(SurvivalTimerIndex);
		}
		
		VaultHandBool=true;
		VaultHandRect=new Rect(Screen.width*330/480f, Screen.height*75/800f, Screen.width*41/480f, Screen.height*31/800f);
		VaultOpenBool=true;
		VaultOpenBool2=false;
	   	VaultOpenRect=new Rect(Screen.width*400/480f, Screen.height*130/800f, Screen.width*49/480f, Screen.height*19/800f);
			
		promptstart();
		// Start_New reads ForFirstLevel and noAnimation, so it must come after the checks above.
		Start_New();
		
		width=Screen.width*96/480f;
		height= Screen.height*104/800f;
		GradeName= new string[3];
		GradeName[0]="Novice";
		GradeName[1]="Expert";
		GradeName[2]="Pro";

		// Called with the finished level's index in every mode, just before
		// Calculation_Grade_Basis reads SurvivalTimer.
		GreenObjstacleScript.SurvivalTimerFun(LevelSelectionScript.playedLevel - 1);
		
		Calculation_Grade_Basis();

		PromptSlide = (AudioClip)Resources.Load("TheftSound/Prompt Slide");
		MissionComplete = (AudioClip)Resources.Load("TheftSound/Misson Complete");
		
		// A loss plays the slide sound at once unless the player is returning; a win plays the
		// mission sound, and the coroutine adds the slide sound later.
		if(GamePageScript.GameOverBool && !noAnimation)
		{
			audio.PlayOneShot(PromptSlide);
		}
		else if(GamePageScript.CaptureTarget)
		{
			audio.PlayOneShot(MissionComplete);
		}
	}
	
	void checkResolution()
	{
		// Fonts are picked by width band; a 480-wide screen falls in 400 to 499 and gets digital 1
		// and digital 2.
		if(Screen.width<400)
		{
			myFont = (Font)Resources.Load("WarningAlert/digital 6");
			myFont1 = (Font)Resources.Load("WarningAlert/digital 3");
		}
		else if(Screen.width>=400 && Screen.width<500)
		{
			myFont = (Font)Resources.Load("WarningAlert/digital 1");
			myFont1 = (Font)Resources.Load("WarningAlert/digital 2");
		}
		
		else if(Screen.width>=500 && Screen.width<700)
		{
			myFont = (Font)Resources.Load("WarningAlert/digital 7");
			myFont1 = (Font)Resources.Load("WarningAlert/digital 4");
		}
		else if(Screen.width>=700)
		{
			myFont = (Font)Resources.Load("WarningAlert/digital 8");
			myFont1 = (Font)Resources.Load("WarningAlert/digital 5");
		}
	}
	
	void Update () {
		
		// Setting Load BackGrounf Animation  Position 
		
		if(loadnewscene) 
		{
			// For Loading  Animation .
			ChLoad1Rect.x=Mathf.MoveTowards(ChLoad1Rect.x,0,500*Time.deltaTime);
			// MoveTowards stops exactly on its target, so the Equals(0) test can fire. On a
			// 720-wide screen the left panel starts at -360 and closes at 500 px per second in
			// about 0.72 s.
			ChLoad2Rect.x=Mathf.MoveTowards(ChLoad2Rect.x,Screen.width*0.5f,500*Time.deltaTime);
			
			if(ChLoad1Rect.x.Equals(0))
			{
				// If several exit flags are set, the vault wins over the store, and the store over
				// the controls scene.
				if(vaultStoreBool) Application.LoadLevel("VaultScene");
				else if(IAPSceneBool) 
				{Application.LoadLevel("IAPScene");}
				else if(ControlBool) 
				{Application.LoadLevel("GameControlScene");}	
			}
			
		}
		// Calling If Level Complete Animation Stops. Or captured target.
		
		if(!MenuBool &&  !RestartBool && !vaultStoreBool && !NextBool )
		{
			// Update_New runs only while no exit choice is pending, so a chosen transition is not
			// disturbed by moving panels.
			Update_New();	
		}
	}
	
	void OnGUI()
	{	
		Input.multiTouchEnabled= false;
		//First Written as the order is increasing the background layer works fine as GUI.matrix and other matrix effected the others layers..
		GUI.DrawTexture(new Rect(0,0, Screen.width,Screen.height), ResourceManeger.Bg); 
		// The whole panel is disabled while a full ad is on screen: ads enabled, isSkip 0, isShow
		// 3, its time not yet used up and its texture loaded.
		if(JalvonixEngineData.showFullAds==1)
		{
			if(JalvonixEngineData.isSkip==0 && JalvonixEngineData.isShow==3 && JalvonixEngineData.temp_FullAds_LevelTime<=JalvonixEngineData.FullAds_LevelTime && JalvonixEngineData.Tex_fullAds !=null)
			{
				GUI.enabled=false;
			}
			else
			{
				GUI.enabled=true;	
			}
		}
		else
		{
			GUI.enabled=true;	
		}
		// On a win the panel is also disabled while a buy prompt is up (with FileType "1") or
		// while a review or more-apps prompt is up, and while the wait screen shows.
		if((showPrompts==1 && JalvonixEngineData.FileType=="1" || (showPrompts==2 || showPrompts==3)) && GamePageScript.CaptureTarget)
		{
			GUI.enabled=false;
		}
		if(JalvonixEngineData.showWaitTimerValue)
		{GUI.enabled=false;}

	
		
		// Drawn before the ad, prompt and wait-timer layers below, so those appear on top of the
		// panel.
		if(GamePageScript.CaptureTarget)
		{
			GameComplete();
			
			// For Counting Number of Unlocked Levels
			if(LabelCountBoolCheck)LabelCounterFunction();
		}
		else if(GamePageScript.GameOverBool)
		{
			GameOver();
		}
		ServerAds.header_ongui();
		ServerAds.footer_ongui();
		
		display_LevelfullAds();
		promptgui();
		show_wait_timer_gui();
	}
	
	private void GameOver()
	{
		
		// For Loading  Animation .
		if(loadnewscene)
		{
			// While the cover panels close only they are drawn, so no button can be pressed during
			// the transition.
			GUI.DrawTexture(ChLoad1Rect,  ResourceManeger.Load1Texture);
			GUI.DrawTexture(ChLoad2Rect,  ResourceManeger.Load2Texture);
			return;
		}
		VaultHandFunction(Screen.width*330/480f,Screen.width*340/480f);
		
		GUI.skin=GCGuiSkin;
		
		// Capturtarget And Level Fail Animation
		LevelFail_TargetAnimation();
		
		// Starts one blink cycle; the coroutine sets VaultOpenBool again, so a new cycle starts
		// after each one.
		if(VaultOpenBool)
		{
			VaultOpenBool=false;
			StartCoroutine("VaultOpenBtnTimer");	
		}
		else if(VaultOpenBool2)
		{
			GUI.DrawTexture(VaultOpenRect,  ResourceManeger.VaultOpenTexture);
			if(HSBool)
			{
				GUI.DrawTexture(new Rect(levelcompx+Screen.width*0.54f,Screen.height*(308/800f),Screen.width*(34/480f),Screen.height*(17/800f)), ResourceManeger.HSTexture);
			}
		}
		
		// Buttons With Action And Go and Replay Buttons With their touch states. 
		
		
		if(GUI.Button(new Rect(levelfailx+Screen.width*0.366f,Screen.height*0.487f,Screen.width*50/480f,Screen.height*70/800f), "", GCGuiSkin.customStyles[8]))
		{
			if(MainPageScript.Sound==1)
			{
				audio.PlayOneShot(btnClick);
			}

			wait_timer_counter();
			
			level_counter();
			if(JalvonixEngineData.isShow==2 && JalvonixEngineData.isSkip==1 && !JalvonixEngineData.showWaitTimerValue)
			{
				RestartBool=true;
			}
			
			NextBool=false;
			MenuBool=false;
		}
		else if(GUI.Button(new Rect(levelfailx+Screen.width*0.546f,Screen.height*0.487f,Screen.width*50/480f,Screen.height*70/800f), "", GCGuiSkin.customStyles[10]))
		{
			if(MainPageScript.Sound==1)
			{
				audio.PlayOneShot(btnClick);
			}
			RestartBool=false;
			
			NextBool=false;
			
			MenuBool=true;
		}
			
		
		// The dispatch below runs in the same OnGUI pass as the click, so the scene is requested
		// right away.
		GUI.skin=null;
		
		// General Functions Of Buttons Touch State According To Selection
		if(RestartBool && !NextBool && !MenuBool )
		{
			 Application.LoadLevel("LevelStartAnimation");
			 
		}
		else if(!RestartBool && !NextBool && MenuBool)
		{
			Application.LoadLevel("LevelSelectionScene");
		}
		
	
		
		// Vault button; BackCount 1 makes Start skip the animations when the player comes back.
		if(GUI.Button(new Rect(Screen.width*390/480f, Screen.height*50/800f, Screen.width*65/480f, Screen.height*75/800f), "", GCGuiSkin.customStyles[3]))
		{
			
			if(MainPageScript.Sound==1)
			{
				audio.PlayOneShot(btnClick);
			}
			
			RestartBool=false;
			NextBool=false;
			MenuBool=false;
			vaultStoreBool=true;
			MainPageScript.BackCount=1;
		}
		
		/* New Buttons */
		
		New_Buttons();
		
		// Instead of loading directly, the vault choice starts the cover-panel close, and Update
		// loads VaultScene once the panels meet.
		if(!RestartBool && !NextBool && !MenuBool && vaultStoreBool)
		{
			MainPageScript.CompleteBtnBack=true;
			loadnewscene=true;
			ControlBool=false;
			IAPSceneBool=false;
		}
		
	}
	
	
	/// <summary>
	/// Called on every GUI event, so the step is applied per event rather than per second. On a
	/// 480-wide screen the hand moves 0.2 px per call between 330 and 340, and the direction flips
	/// at each end.
	/// </summary>
	private void VaultHandFunction(float startpos,float destpos)
	{
		/* vaultHahd */
		GUI.DrawTexture(VaultHandRect,ResourceManeger.VaultHandTexture);
		
		if(VaultHandRect.x<=destpos && VaultHandBool)
		{
			VaultHandRect.x+=Screen.width*0.2f/480;
		}
		
		if(VaultHandRect.x>=startpos && !VaultHandBool)
		{
			VaultHandRect.x-=Screen.width*0.2f/480;
		}
		
		if(VaultHandRect.x>=destpos)
		{
			VaultHandBool=false;
		}
		else if(VaultHandRect.x<=startpos)
		{
			VaultHandBool=true;
		}
		
		/* vaultHahd ends */
	}
	
	// Coroutine To have delay for Vault Open Images
	IEnumerator VaultOpenBtnTimer() 
	{
		// After 0.2 s VaultOpenBool2 is toggled and VaultOpenBool is set again, so the caller
		// starts the next run. The texture is drawn only during the waits that follow
		// VaultOpenBool2 becoming true, which gives a 0.2 s on, 0.2 s off blink.
		yield return new WaitForSeconds(0.2f);	
		
		if(VaultOpenBool2)
		{
			VaultOpenBool2=false;
			VaultOpenBool=true;
		}
		else if(!VaultOpenBool2)
		{
			VaultOpenBool2=true;
			VaultOpenBool=true;
		}
	}
	
	private void GameComplete()
	{
		// For Loading  Animation .
		if(loadnewscene)
		{
			GUI.DrawTexture(ChLoad1Rect,  ResourceManeger.Load1Texture);
			GUI.DrawTexture(ChLoad2Rect,  ResourceManeger.Load2Texture);
			return;
		}
		backbutton=false;
			
		// Disables the panel while the buy prompt is open; the prompt turns GUI.enabled back on
		// for its own buttons.
		if(LevelBuyBool)
		{
			GUI.enabled=false;
		}

		VaultHandFunction(Screen.width*330/480f,Screen.width*340/480f);
		
		LevelComplete_TargetAnimation();
		
		if(VaultOpenBool)
		{
			VaultOpenBool=false;
			StartCoroutine("VaultOpenBtnTimer");	
		}
		else if(VaultOpenBool2)
		{
			GUI.DrawTexture(VaultOpenRect,  ResourceManeger.VaultOpenTexture);
			if(HSBool)
			{
				GUI.DrawTexture(new Rect(levelcompx+Screen.width*0.54f,Screen.height*(308/800f),Screen.width*(34/480f),Screen.height*(17/800f)), ResourceManeger.HSTexture);
			}
		}
			
			
		
			
		// The three mode flags are stored with the distinct values 1, 2 and 3. Each is written the
		// first time that mode's 150th level is finished (modebghidden), and once all three are
		// set the all-modes banner replaces the single-mode one.
		if(PlayerPrefs.GetInt("AllNormalLevels")==1 && PlayerPrefs.GetInt("AllChallengerLevels")==2 && PlayerPrefs.GetInt("AllSurvivalLevels")==3)
		{
			GUI.DrawTexture(new Rect(Screen.width*0/480f, Screen.height*120/800f, Screen.width*480/480f, Screen.height*125/800f), ResourceManeger.GCAllTexture);
		}
		else if(PlayerPrefs.GetInt("CurrentLevelMode")==1 && modebghidden)
		{
			GUI.DrawTexture(new Rect(Screen.width*0/480f, Screen.height*150/800f, Screen.width*480/480f, Screen.height*65/800f), ResourceManeger.GCNormalTexture);
			PlayerPrefs.SetInt("AllNormalLevels",1);
		}
		else if(PlayerPrefs.GetInt("CurrentLevelMode")==2 && modebghidden)
		{
			GUI.DrawTexture(new Rect(Screen.width*0/480f, Screen.height*150/800f, Screen.width*480/480f, Screen.height*65/800f), ResourceManeger.GCChallengerTexture);
			PlayerPrefs.SetInt("AllChallengerLevels",2);
		}
		else if(PlayerPrefs.GetInt("CurrentLevelMode")==3 && modebghidden)
		{
			GUI.DrawTexture(new Rect(Screen.width*0/480f, Screen.height*150/800f, Screen.width*480/480f, Screen.height*65/800f), ResourceManeger.GCSurvivalTexture);
			PlayerPrefs.SetInt("AllSurvivalLevels",3);
		}
		else{}
		
	
		GUI.skin=GCGuiSkin;
		
		// First Check Which Level Active  Then Check High Score  Then Set Label Of New HighScore.
		
		// Normal Level Highscore Check
		if(PlayerPrefs.GetInt("CurrentLevelMode")==1)
		{
			// A stored 0 means no record yet, so the first time is written directly, and after
			// that a lower TimerCount is a new best. This block repeats on every GUI event, but
			// after the first write the stored value equals the current one, so nothing further
			// changes and HSBool stays set.
			if(PlayerPrefs.GetInt("Normal_Level_"+NormalTimerIndex)!=0)
			{
				if(GamePageScript.TimerCount<PlayerPrefs.GetInt("Normal_Level_"+NormalTimerIndex))
				{
					HSBool=true;
					
					PlayerPrefs.SetInt("Normal_Level_"+NormalTimerIndex, GamePageScript.TimerCount);
				}
			}
			else{
				PlayerPrefs.SetInt("Normal_Level_"+NormalTimerIndex, GamePageScript.TimerCount);
			}
			
			GCGuiSkin.customStyles[4].font=myFont;
			GUI.Label(new Rect(shiftx+Screen.width*0.405f, Screen.height*(328/800f), Screen.width*50/480f, Screen.height*(40/800f)),GamePageScript.TimerCount.ToString(),GCGuiSkin.customStyles[4]);
		}
		// Challanger Level High Score Check
		else if(PlayerPrefs.GetInt("CurrentLevelMode")==2)
		{
			if(PlayerPrefs.GetInt("Challenger_Level_"+ChallengerTimerIndex)!=0)
			{
				if(GamePageScript.TimerCount<PlayerPrefs.GetInt("Challenger_Level_"+ChallengerTimerIndex))
				{
					HSBool=true;
					
					PlayerPrefs.SetInt("Challenger_Level_"+ChallengerTimerIndex, GamePageScript.TimerCount);
				}
			}
			else{
				PlayerPrefs.SetInt("Challenger_Level_"+ChallengerTimerIndex, GamePageScript.TimerCount);
			}
			
			
			GCGuiSkin.customStyles[4].font=myFont;
			GUI.Label(new Rect(shiftx+Screen.width*0.405f, Screen.height*(328/800f), Screen.width*50/480f, Screen.height*(40/800f)),GamePageScript.TimerCount.ToString(),GCGuiSkin.customStyles[4]);
		
		}
		// Survival Level HighScore Check
		else if(PlayerPrefs.GetInt("CurrentLevelMode")==3)
		{
			
			// Example: SurvivalTimer 60 and TimerCount 20 give 39; as in the other modes, the
			// lowest value is kept as the record.
			int surv_count=GreenObjstacleScript.SurvivalTimer-(GamePageScript.TimerCount+1);
		
			
			if(PlayerPrefs.GetInt("Survival_Level_"+SurvivalTimerIndex)!=0)
			{
				
				
				if(surv_count<PlayerPrefs.GetInt("Survival_Level_"+SurvivalTimerIndex))
				{
					HSBool=true;
					
					PlayerPrefs.SetInt("Survival_Level_"+SurvivalTimerIndex, surv_count);
				}
			}
			else{
				PlayerPrefs.SetInt("Survival_Level_"+SurvivalTimerIndex, surv_count);
			}
		
			GCGuiSkin.customStyles[4].font=myFont;
			GUI.Label(new Rect(shiftx+Screen.width*0.405f, Screen.height*(328/800f), Screen.width*50/480f, Screen.height*(40/800f)),surv_count.ToString(),GCGuiSkin.customStyles[4]);
		}
		
		// Retry button; as in GameOver, the shared counters decide whether RestartBool is set.
		if(GUI.Button(new Rect(shiftx+Screen.width*0.39f,Screen.height*0.489f,Screen.width*50/480f,Screen.height*70/800f), "", GCGuiSkin.customStyles[8]))
		{
			
			if(MainPageScript.Sound==1)
			{
				audio.PlayOneShot(btnClick);
			}
			
			wait_timer_counter();
			// The Count Of Levels Must be counted after wait timer checked.
			level_counter();
			
			if(JalvonixEngineData.isShow==2 && JalvonixEngineData.isSkip==1 && !JalvonixEngineData.showWaitTimerValue)
			{
				RestartBool=true;
			}
			
			
			NextBool=false;
			MenuBool=false;
			vaultStoreBool=false;
			// playedLevel is one past the finished level, so Restart steps it back before
			// LevelStartAnimation loads: finishing level 5 leaves 6, and restart replays 5.
			if(RestartBool) LevelSelectionScript.playedLevel-=1;
		}
		if(GUI.Button(new Rect(shiftx+Screen.width*0.69f,Screen.height*0.489f,Screen.width*50/480f,Screen.height*70/800f), "", GCGuiSkin.customStyles[10]))
		{
			
			if(MainPageScript.Sound==1)
			{
				audio.PlayOneShot(btnClick);
			}
			
			
			RestartBool=false;
			
			NextBool=false;
			
			MenuBool=true;
			vaultStoreBool=false;
		}
		if(GUI.Button(new Rect(shiftx+Screen.width*0.226f,Screen.height*0.4895f,Screen.width*50/480f,Screen.height*70/800f), "",GCGuiSkin.customStyles[11]))
		{
			if(MainPageScript.Sound==1)
			{
				audio.PlayOneShot(btnClick);
			}
			
			// Share button; passes a share message and an app identifier to the web view object's
			// share call.
			JalvonixEngineData.webViewObject.showShareOption("Checkout this cool app for Android phones!! It is quite useful and so easy to use! You can download it from this link -","com.jalvonix.TheTheftMaster");
		}
		
		// Before the last level, Next goes through the ad counters like Retry; after level 150 it
		// loads LevelModeScene directly without touching them.
		if(!modebghidden)
		{
			if(GUI.Button(new Rect(shiftx+Screen.width*0.555f,Screen.height*0.489f,Screen.width*50/480f,Screen.height*70/800f), "", GCGuiSkin.customStyles[9]))
			{
				if(MainPageScript.Sound==1)
				{
					audio.PlayOneShot(btnClick);
				}
				
				
				wait_timer_counter();
				level_counter();
				RestartBool=false;
				if(JalvonixEngineData.isShow==2 && JalvonixEngineData.isSkip==1 && !JalvonixEngineData.showWaitTimerValue)
				{
					NextBool=true;
				}
				MenuBool=false;
				vaultStoreBool=false;
			}
		}
		else if(GUI.Button(new Rect(shiftx+Screen.width*0.555f,Screen.height*0.489f,Screen.width*50/480f,Screen.height*70/800f), "", GCGuiSkin.customStyles[9]))
		{
			if(MainPageScript.Sound==1)
			{
				audio.PlayOneShot(btnClick);
			}
			
			
			Application.LoadLevel("LevelModeScene");
		}
		
		
	
		
		// Vault button; same effect as on the lose screen.
		if(GUI.Button(new Rect(Screen.width*390/480f, Screen.height*50/800f, Screen.width*65/480f, Screen.height*75/800f), "", GCGuiSkin.customStyles[3]))
		{
			if(MainPageScript.Sound==1)
			{
				audio.PlayOneShot(btnClick);
			}
			RestartBool=false;
			NextBool=false;
			MenuBool=false;
			vaultStoreBool=true;
			MainPageScript.BackCount=1;
		}
		
		
		// General Functions Of Buttons Touch State According To Selection
		if(RestartBool && !NextBool && !MenuBool && !vaultStoreBool)
		{
			 Application.LoadLevel("LevelStartAnimation");
			 
		}
		else if(!RestartBool && NextBool && !MenuBool  && !vaultStoreBool)
		{
			// Normal and survival modes always load the next level.
			if(PlayerPrefs.GetInt("CurrentLevelMode")==1)
			{
				Application.LoadLevel("LevelStartAnimation");
			}
			else if(PlayerPrefs.GetInt("CurrentLevelMode")==2)
			{
				// If Next Level Is 101 Or Any Level And All Levels Are Buyed Then Play That Game Else Show Buy Prompt
				
				if(LevelSelectionScript.playedLevel<101 || PlayerPrefs.GetInt("id_Challenger")==150)
				{
					Application.LoadLevel("LevelStartAnimation");
				}
				else
				{
					// NextBool is cleared so the dispatch does not run again on the next GUI
					// event; the prompt stays open until one of its buttons is pressed.
					LevelBuyBool=true;
					NextBool=false;
				}
			}
			else if(PlayerPrefs.GetInt("CurrentLevelMode")==3)
			{
				 Application.LoadLevel("LevelStartAnimation");
			}
		}
		else if(!RestartBool && !NextBool && MenuBool && !vaultStoreBool )
		{
			Application.LoadLevel("LevelSelectionScene");
		}
		else if(!RestartBool && !NextBool && !MenuBool  && vaultStoreBool)
		{
			MainPageScript.CompleteBtnBack=true;
			loadnewscene=true;
			ControlBool=false;
			IAPSceneBool=false;
		}
		
		// GUI.enabled is turned back on so the prompt's buttons respond even though the panel
		// under it was disabled at the top of this method.
		if(LevelBuyBool)
		{
			GUI.enabled=true;
			 // Grey Screen For Buy Prompt
			 // Grey ImageBackGround 
			GUI.DrawTexture(new Rect(Screen.width*(0/480f),Screen.height*(0/800f),Screen.width*(480/480f) , Screen.height*(800/800f) ), ResourceManeger.GreyBgTexture);
			GUI.DrawTexture(new Rect(Screen.width*(80/480f),Screen.height*(280/800f),Screen.width*(321/480f),Screen.height*(196/800f)),ResourceManeger.BuyMsg);
			
			if(GUI.Button(new Rect(Screen.width*(120/480f), Screen.height*(420/800f), Screen.width*(40/480f), Screen.height*(40/800f)),"",GCGuiSkin.customStyles[5]))
			{
				if(MainPageScript.Sound==1)
				{
					audio.PlayOneShot(btnClick);
				}
				// Buy button; opens the store scene directly, without the cover-panel transition.
				Application.LoadLevel("IAPScene");
			}
			if(GUI.Button(new Rect(Screen.width*(290/480f), Screen.height*(420/800f), Screen.width*(80/480f), Screen.height*(40/800f)),"",GCGuiSkin.customStyles[6]))
			{
				if(MainPageScript.Sound==1)
				{
					audio.PlayOneShot(btnClick);
				}
				// Cancel closes the prompt and re-enables the panel on the next event.
				LevelBuyBool=false;
			}
		}
		
		/******   New Scene Changes *************/
		
		New_Buttons();
		

		
		GUI.skin=null;
		
	}
	
	/// <summary>
	/// Counts saved timed records across modes and saves the total as label. Normal level 1 is
	/// counted by starting at one instead of reading its key, and levels 1 to 150 of each mode are
	/// checked, so the result lies between 1 and 450.
	/// </summary>
	private void LabelCounterFunction()
	{
		int timedLevelCount=1;
		
		if(PlayerPrefs.GetInt("Challenger_Level_1")!=0)
		{
			timedLevelCount++;
		}
		
		if(PlayerPrefs.GetInt("Survival_Level_1")!=0)
		{
			timedLevelCount++;
		}
		
		for(int i=2;i<=150;i++)
		{
			if(PlayerPrefs.GetInt("Normal_Level_"+i)!=0)
			{
				timedLevelCount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_"+i)!=0)
			{
				timedLevelCount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_"+i)!=0)
			{
				timedLevelCount++;
			}
		}
		
		PlayerPrefs.SetInt("label",timedLevelCount);
		// Clearing the flag makes the up to 449 preference reads happen once per visit, not on
		// every GUI event.
		LabelCountBoolCheck=false;
	}
	

	
	
	// Prompt Start
	void promptstart()
	{
		// Reads the prompt preferences. A prompt whose NotShow flag is 1 is replaced by state 4
		// and saved, so it is never started again.
		if(PlayerPrefs.HasKey("ShowPromptOnce"))
		{
			showPrompts=PlayerPrefs.GetInt("ShowPromptOnce");
		}
		
		if(PlayerPrefs.HasKey("BuyPromptNotShow"))
		{
			BuypromptnotShow=PlayerPrefs.GetInt("BuyPromptNotShow");
		}
		
		if(PlayerPrefs.HasKey("RevpromptnotShow"))
		{
			RevpromptnotShow=PlayerPrefs.GetInt("RevpromptnotShow");
		}
		
		if(PlayerPrefs.HasKey("MorepromptnotShow"))
		{
			MorepromptnotShow=PlayerPrefs.GetInt("MorepromptnotShow");
		}
		
		if(showPrompts==1 && PlayerPrefs.HasKey("BuyPromptNotShow") && PlayerPrefs.GetInt("BuyPromptNotShow")==1)
		{
			showPrompts=4;
			PlayerPrefs.SetInt("ShowPromptOnce",4);
		}
		if(showPrompts==2 && PlayerPrefs.HasKey("RevpromptnotShow") && PlayerPrefs.GetInt("RevpromptnotShow")==1)
		{
			showPrompts=4;
			PlayerPrefs.SetInt("ShowPromptOnce",4);
		}
		if(showPrompts==3 && PlayerPrefs.HasKey("MorepromptnotShow") && PlayerPrefs.GetInt("MorepromptnotShow")==1)
		{
			showPrompts=4;
			PlayerPrefs.SetInt("ShowPromptOnce",4);
		}
		
		// AllPrompts is created only for states 1 to 3, and the matching start call runs once,
		// here.
		if(showPrompts==1 || showPrompts==2 || showPrompts==3)
		obj_Allprompt=new AllPrompts();
		
		if(showPrompts==1)
		{
			obj_Allprompt.buyApp_Start();
		}
		else if(showPrompts==2)
		{
			obj_Allprompt.ReviewApp_Start();
		}
		else if(showPrompts==3)
		{
			obj_Allprompt.MoreApp_Start();
		}
	}
	
	// Prompt Gui
	void promptgui()
	{
		

		// Re-reads the preferences on every GUI event, so a choice made inside a prompt hides it
		// at once. A prompt is drawn over a full-screen background only after a win.
		if(PlayerPrefs.HasKey("ShowPromptOnce"))
		{
			showPrompts=PlayerPrefs.GetInt("ShowPromptOnce");
		}
		
		if(PlayerPrefs.HasKey("BuyPromptshowOnce"))
		{
			BuyPromptshowOnce=PlayerPrefs.GetInt("BuyPromptshowOnce");
		}
		
		if(PlayerPrefs.HasKey("RevPromptshowOnce"))
		{
			RevPromptshowOnce=PlayerPrefs.GetInt("RevPromptshowOnce");
		}
		
		if(PlayerPrefs.HasKey("MorePromptshowOnce"))
		{
			MorePromptshowOnce=PlayerPrefs.GetInt("MorePromptshowOnce");
		}
		
		if(showPrompts==1 && BuypromptnotShow==0 && BuyPromptshowOnce==0 &&  GamePageScript.CaptureTarget)
		{
			GUI.DrawTexture(new Rect(0,0, Screen.width,Screen.height), JalvonixEngineData.Full_bg);
			obj_Allprompt.Buy_ongui();
		}
		
		if(showPrompts==2 && RevpromptnotShow==0 && RevPromptshowOnce==0  &&  GamePageScript.CaptureTarget)
		{
			GUI.DrawTexture(new Rect(0,0, Screen.width,Screen.height), JalvonixEngineData.Full_bg);
			obj_Allprompt.ReviewApp_ongui();
		}
		
		if(showPrompts==3 && MorepromptnotShow==0 && MorePromptshowOnce==0 &&  GamePageScript.CaptureTarget)
		{
			GUI.DrawTexture(new Rect(0,0, Screen.width,Screen.height), JalvonixEngineData.Full_bg);
			obj_Allprompt.MoreApp_ongui();
		}
	}
	
	// Display full ADs
	
	void display_LevelfullAds()
	{
		// Does nothing while the wait screen is up. When the press count has reached a non-zero
		// FullAds_Level in state isShow 2, it switches to isShow 3, isSkip 0 and draws the ad
		// while its elapsed time has not passed FullAds_LevelTime.
		if(JalvonixEngineData.showFullAds==1 && !JalvonixEngineData.showWaitTimerValue)
		{
			if(JalvonixEngineData.FullAds_Level!=0 && JalvonixEngineData.temp_FullAds_Level==JalvonixEngineData.FullAds_Level && JalvonixEngineData.isShow==2)
			{
				JalvonixEngineData.isShow=3;
				JalvonixEngineData.isSkip=0;
			}
			
				if(JalvonixEngineData.isSkip==0 && JalvonixEngineData.isShow==3 && JalvonixEngineData.temp_FullAds_LevelTime<=JalvonixEngineData.FullAds_LevelTime)
				{
					if(showPrompts!=1 || showPrompts!=2 || showPrompts!=3)
					{
						JalvonixEngineData.ongui();
					}
				}
				
		}
	 }
	
	// level counter
	void level_counter()
	{
		// Counts one button press toward the next full ad. With FullAds_Level 3 and a count of 1,
		// a press makes 2 and resets dontcall1 to 0; the next press makes 3 and switches to isShow
		// 3, so the button's own action is not taken. A FullAds_Level of 0 never triggers the ad.
		if(JalvonixEngineData.showFullAds==1)
		{
			JalvonixEngineData.isShow=2;
			JalvonixEngineData.isSkip=1;
		
			if(JalvonixEngineData.isShow!=1)
			{
				JalvonixEngineData.temp_FullAds_Level=JalvonixEngineData.temp_FullAds_Level +1; 
			}
			
			if(JalvonixEngineData.FullAds_Level!=0 && JalvonixEngineData.temp_FullAds_Level==JalvonixEngineData.FullAds_Level && JalvonixEngineData.isShow==2)
			{
				JalvonixEngineData.isShow=3;
				JalvonixEngineData.isSkip=0;
			}
			
			if(JalvonixEngineData.temp_FullAds_Level==(JalvonixEngineData.FullAds_Level-1))
			{
				PlayerPrefs.SetInt("dontcall1",0);
			}
			
			
		}
	}
	
	// wait timer counter
	private void wait_timer_counter()
	{
		// Counts presses up to WaitTimer_Counter. At that limit, with the day count below
		// WaitTimer_Daycount and no ad showing, it sets showWaitTimerValue, which disables the
		// panel, blocks the full ad and lets show_wait_timer_gui draw the wait screen.
		if(JalvonixEngineData.showWaitTimer ==1)
		{
			if(JalvonixEngineData.temp_WaitTimer_Counter<JalvonixEngineData.WaitTimer_Counter)
			{
				JalvonixEngineData.temp_WaitTimer_Counter=JalvonixEngineData.temp_WaitTimer_Counter+1;
				JalvonixEngineData.isSkip=1;
				JalvonixEngineData.isShow=2;
			}
			if(JalvonixEngineData.isShow!=3 && JalvonixEngineData.temp_WaitTimer_Counter==JalvonixEngineData.WaitTimer_Counter && JalvonixEngineData.WaitTimer_Counter!=0  && JalvonixEngineData.temp_WaitTimer_Daycount<JalvonixEngineData.WaitTimer_Daycount && JalvonixEngineData.WaitTimer_Daycount!=0)
			{
				JalvonixEngineData.isSkip=1;
				JalvonixEngineData.isShow=2;
				JalvonixEngineData.showWaitTimerValue=true;
			}
		}
	}
	
	private void show_wait_timer_gui()
	{
		// Draws the wait screen only for the same counter and day-count state that
		// wait_timer_counter checks when it sets the flag, while isShow is 2.
		if(JalvonixEngineData.showWaitTimer ==1 &&  JalvonixEngineData.WaitTimer_Counter!=0 && JalvonixEngineData.temp_WaitTimer_Counter==JalvonixEngineData.WaitTimer_Counter && JalvonixEngineData.isShow==2 && JalvonixEngineData.temp_WaitTimer_Daycount<JalvonixEngineData.WaitTimer_Daycount)
		{
			if(JalvonixEngineData.temp_WaitTimer_Daycount<JalvonixEngineData.WaitTimer_Daycount && JalvonixEngineData.WaitTimer_Daycount!=0 && JalvonixEngineData.isShow!=3)
			{
				JalvonixEngineData.wait_timer_gui();
			}
		}
	}
	
	/* For Animation */
	
	private void Start_New()
	{
		
		
		// Started by name so the coroutine can restart itself the same way at the end of each
		// tick.
		StartCoroutine("Animation_1");
				
		// The pivot is the centre of the square rotating backdrop, drawn at x = -0.28 widths with
		// side Screen.height; a 480x800 screen gives (265.6, 400).
		pivotPoint= new Vector2 (Screen.height/2 - Screen.width*0.28f, Screen.height/2);
		
		// A reopened first-level screen and a returning player start fully zoomed at 1.5; a fresh
		// win starts at 0.5 and zooms in.
		if(ForFirstLevel==1 || ForFirstLevel==50 || ForFirstLevel==150)
		{
			Forfirstlevel_changes();
			scale = new Vector2 (1.5f, 1.5f);
		}
		else if(ForFirstLevel==0 && !noAnimation)
		{
			scale = new Vector2 (0.5f, 0.5f);
		}
		
		else if(noAnimation)
		{
			scale = new Vector2 (1.5f, 1.5f);
		}
		// The store pulse starts at 0.86 with the count at 20, so the first pulse comes about 31
		// ticks later.
		scale_store = new Vector2 (0.86f, 0.86f);
		store_count=20;

	}

	/// <summary>
	/// Waits 0.03 s per tick and then restarts itself, so it keeps running for as long as this
	/// object exists.
	/// </summary>
	IEnumerator Animation_1() {
		yield return new WaitForSeconds (0.03f);
		angle = angle + 2;
		
		// From 0.5 it takes 13 steps of 0.08 to pass 1.5 (about 1.54). Animationcount then counts
		// to 40 ticks, playing the slide sound on the 21st, and Update_New starts the slide once
		// it reaches 40.
		if(scale.x<1.5f && !AnimationStart2 && ForFirstLevel==0 && GamePageScript.CaptureTarget && !noAnimation)
		{
			scale += new Vector2(0.08f,0.08f);
		}
		else if(scale.x>=1.5f && !AnimationStart2 && Animationcount<40 && ForFirstLevel==0 && GamePageScript.CaptureTarget && !noAnimation)
		{
			Animationcount=Animationcount+1;
			if(Animationcount>20 && !SoundPlayOnce)
			{
				SoundPlayOnce=true;
				audio.PlayOneShot(PromptSlide);
			}
		}
		
		else if(GamePageScript.GameOverBool)
		{
			// On a loss the count only gates the fail-panel slide, which starts after 2 ticks.
			Animationcount=Animationcount+1;
		}
			
			// At 51 to 53 the button grows 0.86, 0.91, 0.96, 1.01; at 54 to 57 it shrinks to 0.81;
			// at 58 to 61 it grows to 1.01 again; and at 62 to 64 it shrinks to 0.86. At 66 it is
			// reset to 0.86 and the count to 0.
			store_count++;
			if(scale_store.x<1f && store_count>50 && store_count<54)
			{
				scale_store += new Vector2(0.05f,0.05f);
			}
	
			else if(scale_store.x>0.8f && store_count>53 && store_count<58)
			{
				scale_store -= new Vector2(0.05f,0.05f);
			}
			else if(scale_store.x<1f && store_count>57 && store_count<62)
			{
				scale_store += new Vector2(0.05f,0.05f);
			}	
	
			else if(scale_store.x>0.8f && store_count>61 && store_count<65)
			{
				scale_store -= new Vector2(0.05f,0.05f);
			}
			else if(store_count>65 && store_count<100)
			{
				scale_store =new Vector2 (0.86f, 0.86f);
				store_count=0;
			}
		
		if (angle >= 360) {
			angle = 0;
		}
		StartCoroutine("Animation_1");
	}
	
	private void Update_New()
	{
		if(Animationcount>=40 && !AnimationStart2 && ForFirstLevel==0 && GamePageScript.CaptureTarget && !noAnimation)
		{
			
				// The target moves at 680 px per second until it is one target-width past the
				// right edge; crossing the edge starts the panel phase, and crossing 30% of the
				// width plays the slide sound once.
				targetrectx=Mathf.MoveTowards(targetrectx,Screen.width+Screen.width*ResourceManeger.Target.width/480f,  680*Time.deltaTime);
			
			if(targetrectx>=Screen.width)
			{
				AnimationStart2=true;
			}
			if(targetrectx>=Screen.width*0.3f && !DontRepeatSound)
			{
				DontRepeatSound=true;
				audio.Stop();
				audio.PlayOneShot(PromptSlide);
			}
		}
		if(AnimationStart2 && ForFirstLevel==0 && GamePageScript.CaptureTarget && !noAnimation)
		{
		
			// A Lerp factor of 10 times deltaTime closes about a sixth of the remaining gap per
			// frame at 60 fps; shiftx approaches 0 without a set arrival time, so arrival is
			// tested at 1% of the width.
			levelcompx=Mathf.Lerp(levelcompx,Screen.width*0.15f, 10*Time.deltaTime);
			shiftx=Mathf.Lerp(shiftx,0, 10*Time.deltaTime);
					
			// After the first level the vault opens automatically through vaultStoreBool;
			// ForFirstLevel 1 is saved so that Start on return reads it and lays out the finished
			// panel at once.
			if(shiftx<=Screen.width*0.01f && LevelSelectionScript.playedLevel==2)
			{
				
				
				levelcompx=Screen.width*0.15f;
				shiftx=0;
				RestartBool=false;
				NextBool=false;
				MenuBool=false;
				vaultStoreBool=true;
				MainPageScript.CompleteBtnBack=true;
				PlayerPrefs.SetInt("ForFirstLevel",1);
				AnimationStart2=false;
			}
			else if(shiftx<=Screen.width*0.01f && totallevels==51 && PlayerPrefs.HasKey("Animation_First"))
			{
				
				if(PlayerPrefs.GetInt("Animation_First")<50)
				{
					levelcompx=Screen.width*0.15f;
					shiftx=0;
					RestartBool=false;
					NextBool=false;
					MenuBool=false;
					vaultStoreBool=true;
					MainPageScript.CompleteBtnBack=true;
					PlayerPrefs.SetInt("ForFirstLevel",50);
					PlayerPrefs.SetInt("Animation_First",50);
					AnimationStart2=false;
				}
				else if(shiftx.Equals(0) && LevelSelectionScript.playedLevel!=2)
				{
					PlayerPrefs.SetInt("ForFirstLevel",0);
					AnimationStart2=false;
				}
			}
			else if(shiftx<=Screen.width*0.01f && totallevels==151 && PlayerPrefs.HasKey("Animation_First"))
			{
				
				if(PlayerPrefs.GetInt("Animation_First")<150)
				{
					levelcompx=Screen.width*0.15f;
					shiftx=0;
					RestartBool=false;
					NextBool=false;
					MenuBool=false;
					vaultStoreBool=true;
					MainPageScript.CompleteBtnBack=true;
					PlayerPrefs.SetInt("ForFirstLevel",150);
					PlayerPrefs.SetInt("Animation_First",150);
					AnimationStart2=false;
				}
				else if(shiftx.Equals(0) && LevelSelectionScript.playedLevel!=2)
				{
					PlayerPrefs.SetInt("ForFirstLevel",0);
					AnimationStart2=false;
				}
			}
			else if(shiftx.Equals(0) && LevelSelectionScript.playedLevel!=2)
			{
				// For other levels the marker is cleared once shiftx reaches exactly 0, and the
				// panel phase ends.
				PlayerPrefs.SetInt("ForFirstLevel",0);
				AnimationStart2=false;
			}
		
		}
		else if(GamePageScript.GameOverBool && Animationcount>2)
		{
			// The fail panel eases in from 3.15 widths and the buttons from 1 width, with the same
			// factor.
			levelfailx=Mathf.Lerp(levelfailx,0, 10*Time.deltaTime);
			shiftx=Mathf.Lerp(shiftx,0, 10*Time.deltaTime);
				
		}
	}
	
	private void Forfirstlevel_changes()
	{
		// Sets the target, panel and buttons to their end positions and clears the saved marker;
		// Animation_1 and Update_New then skip their steps because ForFirstLevel is non-zero.
		shiftx=0;
		levelcompx=Screen.width*0.15f;
		targetrectx=Screen.width+Screen.width*ResourceManeger.Target.width/480f;
		PlayerPrefs.SetInt("ForFirstLevel",0);
	}
	
	private void SetControlsBack()
	{
		// Same end layout as a first-level reopen, plus the fail panel, with noAnimation blocking
		// the zoom and slide.
		shiftx=0;
		levelcompx=Screen.width*0.15f;
		targetrectx=Screen.width+Screen.width*ResourceManeger.Target.width/480f;
		levelfailx=0;
		noAnimation=true;
	}
	
	private void LevelComplete_TargetAnimation()
	{
		// New Black background for Prompts
		
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),ResourceManeger.Black_BG);
		
		
		// Code For Target Animation
	       Matrix4x4 backupMatrix = GUI.matrix;
		
			// Rotate
			GUIUtility.RotateAroundPivot(angle, pivotPoint);
		
				// Draw something with a rotation
				GUI.DrawTexture(new Rect(-Screen.width*0.28f, 0, Screen.height, Screen.height), ResourceManeger.Anticlockwise);
		
			// Restore Matrix
	       GUI.matrix = backupMatrix;
		
		
		
		
		
		
		// Code Fot Zooom In Animation
			
	       Matrix4x4 backupMatrix1 = GUI.matrix;
		
			// GUI.matrix is saved and restored around each transform so the rotation and zoom do
			// not spill onto the panel and buttons drawn afterwards.
			GUIUtility.ScaleAroundPivot(scale , pivotPoint); // use scale
		
			GUI.DrawTexture(new Rect(targetrectx, Screen.height* 0.45f, Screen.width*88/480f, Screen.height*88/800f), ResourceManeger.Target);
		
			// Restore Matrix
	       GUI.matrix = backupMatrix1;
				
		GUI.DrawTexture(new Rect(levelcompx , Screen.height*0.3f, Screen.width*ResourceManeger.Level_Complete_Prompt.width/480f, Screen.height*ResourceManeger.Level_Complete_Prompt.height/800f), ResourceManeger.Level_Complete_Prompt);
		GCGuiSkin.customStyles[20].font=myFont1;
		
		// Grade 2 draws three stars, 1 draws two and 0 draws one.
		if(g_index==2)
		{
			GUI.Label(new Rect(levelcompx+Screen.width*0.26f, Screen.height*(308/800f), Screen.width*170/480f, Screen.height*35/800f), GradeName[g_index], GCGuiSkin.customStyles[20]);
			GUI.DrawTexture(new Rect(levelcompx+Screen.width*0.38f, Screen.height*(308/800f), Screen.width*(21/480f),Screen.height*19/800f), ResourceManeger.star);
			GUI.DrawTexture(new Rect(levelcompx+Screen.width*0.42f, Screen.height*(308/800f), Screen.width*(21/480f),Screen.height*19/800f), ResourceManeger.star);
			GUI.DrawTexture(new Rect(levelcompx+Screen.width*0.46f, Screen.height*(308/800f), Screen.width*(21/480f),Screen.height*19/800f), ResourceManeger.star);
		}
		else if(g_index==1)
		{
			GUI.Label(new Rect(levelcompx+Screen.width*0.24f, Screen.height*(308/800f), Screen.width*170/480f, Screen.height*35/800f), GradeName[g_index], GCGuiSkin.customStyles[20]);
			GUI.DrawTexture(new Rect(levelcompx+Screen.width*0.38f, Screen.height*(308/800f), Screen.width*(21/480f),Screen.height*19/800f), ResourceManeger.star);
			GUI.DrawTexture(new Rect(levelcompx+Screen.width*0.42f, Screen.height*(308/800f), Screen.width*(21/480f),Screen.height*19/800f), ResourceManeger.star);
		}
		else if(g_index==0)
		{
			GUI.Label(new Rect(levelcompx+Screen.width*0.24f, Screen.height*(308/800f), Screen.width*170/480f, Screen.height*35/800f), GradeName[g_index], GCGuiSkin.customStyles[20]);
			GUI.DrawTexture(new Rect(levelcompx+Screen.width*0.38f, Screen.height*(308/800f), Screen.width*(21/480f),Screen.height*19/800f), ResourceManeger.star);
		}
		
	}
	
	private void LevelFail_TargetAnimation()
	{
		// New Black background for Prompts
		
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),ResourceManeger.Black_BG);
		
		// The fail panel's x follows levelfailx, which Update_New eases from 3.15 widths to 0.
		GUI.DrawTexture(new Rect(levelfailx+Screen.width*0.15f, Screen.height*0.3f, Screen.width*ResourceManeger.Level_Failed_prompt.width/480f, Screen.height*ResourceManeger.Level_Failed_prompt.height/800f), ResourceManeger.Level_Failed_prompt);
	}
	
	// For New Buttons
	
	private void New_Buttons()
	{
		// New Go to Scene Button 
		if(GUI.Button(new Rect(Screen.width*0.01f, Screen.height*50/800f , Screen.width*80/480f, Screen.height*90/800f), "", GCGuiSkin.customStyles[18]))
		{
			// Controls button; like the store and vault buttons, it closes the cover panels first
			// and sets BackCount so the return skips the animations.
			if(MainPageScript.Sound==1)
			{
				audio.PlayOneShot(btnClick);
			}
			
			loadnewscene=true;
			ControlBool=true;
			IAPSceneBool=false;
			vaultStoreBool=false;
			MainPageScript.BackCount=1;
			
		}
		
		
		Matrix4x4 backupMatrix = GUI.matrix;
		
		// The pivot is the store button's centre, so the pulse grows and shrinks it in place; the
		// matrix is restored afterwards.
		GUIUtility.ScaleAroundPivot (scale_store , new Vector2 (Screen.width*0.18f + width*0.5f, Screen.height*38/800f + height*0.5f));
		
		// New Store Button
		if(GUI.Button(new Rect(Screen.width*0.18f, Screen.height*38/800f ,Screen.width*96/480f, Screen.height*104/800f), "", GCGuiSkin.customStyles[19]))
		{
			if(MainPageScript.Sound==1)
			{
				audio.PlayOneShot(btnClick);
			}
			loadnewscene=true;
			IAPSceneBool=true;
			ControlBool=false;
			vaultStoreBool=false;
			MainPageScript.BackCount=1;
		}
		
		GUI.matrix=backupMatrix;
	}
	
	private void Calculation_levels_Unlock()
	{
		// Rebuilds totallevels from the three saved counters, starting from Normal_Level when that
		// key exists; Start and Update_New compare the result with 51 and 151.
		if(PlayerPrefs.HasKey("Normal_Level"))
		{
			totallevels=PlayerPrefs.GetInt("Normal_Level");
		}
		
		if(PlayerPrefs.HasKey("Challenger_Level"))
		{
			totallevels=totallevels+PlayerPrefs.GetInt("Challenger_Level");
		}
		
		if(PlayerPrefs.HasKey("Survival_Level"))
		{
			totallevels=totallevels+PlayerPrefs.GetInt("Survival_Level");
		}
		
		// The sum is saved back only when a totallevels key already exists.
		if(PlayerPrefs.HasKey("totallevels"))
		{
			PlayerPrefs.SetInt("totallevels",totallevels);
		}

	}
	
	private void Calculation_Grade_Basis()
	{

		// survival_timer is SurvivalTimer minus one and is used as the par time for every mode.
		survival_timer=GreenObjstacleScript.SurvivalTimer;
		survival_timer= survival_timer-1;

		timer_value = GreenObjstacleScript.SurvivalTimer-(GamePageScript.TimerCount+1);
		if(PlayerPrefs.GetInt("CurrentLevelMode")==1)
		{
			// Normal mode example: SurvivalTimer 41 gives 40, so the limits are 26 and 32; a time
			// of 25 is Pro, 30 is Expert and 33 is Novice.
			if(GamePageScript.TimerCount<=(survival_timer/2) + 6)
			{
				g_index=2;
			}
			else if(GamePageScript.TimerCount > (survival_timer/2) + 6 && GamePageScript.TimerCount<=(survival_timer/2) + 12)
			{
				g_index=1;
			}
			else if(GamePageScript.TimerCount > (survival_timer/2) + 12)
			{
				g_index=0;
			}
		}
		else if(PlayerPrefs.GetInt("CurrentLevelMode")==2)
		{
			// Challenger mode uses the full value: with 40 the limits are 46 and 52.
			if(GamePageScript.TimerCount<=(survival_timer) + 6)
			{
				g_index=2;
			}
			else if(GamePageScript.TimerCount > (survival_timer) + 6 && GamePageScript.TimerCount<=(survival_timer) + 12)
			{
				g_index=1;
			}
			else if(GamePageScript.TimerCount > (survival_timer) + 12)
			{
				g_index=0;
			}
		}
		else if(PlayerPrefs.GetInt("CurrentLevelMode")==3)
		{
			// Survival example: with 40 the limits are 28 and 36; a remaining value of 27 is Pro,
			// 30 is Expert and 38 is Novice. A value that fits no branch leaves g_index at its
			// default of 0.
			if(timer_value < Convert.ToInt32(survival_timer - survival_timer*0.3f))
			{
				g_index=2;
			}
			else if(timer_value >= Convert.ToInt32(survival_timer - survival_timer*0.3f) && timer_value <  Convert.ToInt32(survival_timer - survival_timer*0.1f))
			{
				g_index=1;
			}
			else if(timer_value >=  Convert.ToInt32(survival_timer - survival_timer*0.1f) && timer_value <= survival_timer)
			{
				g_index=0;
			}
		}
		
	}
	
	void OnDestroy()
	{
		// Flips the shared ShuffleSound flag each time this screen is destroyed.
		if(GamePageScript.ShuffleSound)
		{
			GamePageScript.ShuffleSound=false;			
		}
		else
		{
			GamePageScript.ShuffleSound=true;
		}
	}
	
}
