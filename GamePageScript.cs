/*
 * Sets up one play session of the chosen level. Start first adds any pending purchase packs in
 * PlayerPrefs to the stored power-up counts, then loads sounds and the resources for that level's
 * obstacles through ResourceManeger and the static obstacle, character, control and target
 * scripts. It places the HUD rectangles on a 480x800 reference layout scaled to the screen, and
 * restores a saved checkpoint when the level and mode match. Static flags such as TimerCount,
 * RedTimerBool and GamePauseBool are reset here so other scripts read a fresh game state. Start
 * ends by playing looped background music and starting two coroutines; WaitForThree sets
 * StateAnimation to 0 three seconds later.
 */
using UnityEngine;
using System.Collections;

public partial class GamePageScript : MonoBehaviour
{
	Font myFont;
	Font myFont1;

	/// <summary>
	/// Reset to 0 at the start of every level.
	/// </summary>
	int CHStopCollision;

// <!Tutorial For DOwn,Right,Left,Up !>
	bool TargetMoveBool;
	/// <summary>
	/// Tutorial step flags, set only when level 1 is played. The down step starts shown, with
	/// TDownBool, BtnDownBool and BtnDownBool1 true and BtnDownBool2 false. The right, speed, left
	/// and up steps start hidden, with only their ...Bool1 flag true.
	/// </summary>
	bool TDownBool;
	Rect TBannerDownRect;
	bool BtnDownBool;
	bool BtnDownBool1;
	bool BtnDownBool2;

	bool TRightBool;
	Rect TBannerRightRect;
	bool BtnRightBool;
	bool BtnRightBool1;
	bool BtnRightBool2;
//<!Speed!>
	bool TSpeedBool;
	bool BtnSpeedBool;
	bool BtnSpeedBool1;
	bool BtnSpeedBool2;
	Rect TBannerSpeedRect;
	bool TLeftBool;
	bool BtnLeftBool;
	bool BtnLeftBool1;
	bool BtnLeftBool2;
	Rect TBannerLeftRect;

	bool TUpBool;
	bool BtnUpBool;
	bool BtnUpBool1;
	bool BtnUpBool2;
	Rect TBannerUpRect;

	/// <summary>
	/// Red banner and right-pointing hand, both switched on only for level 41.
	/// </summary>
	bool TRedBool;
	Rect TBannerRedRect;
	Rect THandRightRect;
	bool THandRightBool;

	/// <summary>
	/// Red timer banner and downward hand, both switched on only for level 61.
	/// </summary>
	bool TRedTimeRedBool;
	Rect TBannerRedTimerRect;
	Rect THandDownRect;
	bool THandDownBool;


//Click Audio
	AudioClip btnClick;
	/// <summary>
	/// The clips are loaded from the TheftSound resource folder in Start. The Electric, Target,
	/// red/orange light ball and Siren flags start true, while ShieldClickBool starts false.
	/// </summary>
	AudioClip TimerClick;
	bool AllTimerClick;
	bool RedTimerClick;
	bool OrangeTimerClick;
	AudioClip ElectricClick;
	bool ElectricClickBool;
	AudioClip TargetClick;
	bool TargetClickBool;
	AudioClip lightballClick;
	bool RedlightballBool;
	bool OrangelightballBool;
	AudioClip ShieldClick;
	bool ShieldClickBool;
	AudioClip SirenClick;
	bool SirenClickBool;

//control
	
	bool UpButton;
	/// <summary>
	/// Direction button states, all cleared at the start of each level.
	/// </summary>
	bool DownButton;
	bool LeftButton;
	bool RightButton;

//Variable initialize
	
	float CharacterSpeedFloat;
	float MovObjFloat;
	float RingObjFloat;
	
//Spped Up
	bool SpeedUpCheck;

//Alaram
	Rect AlarmRect;
	Rect RedAlarmRect;
	Rect OrangeAlarmRect;
	int  AlarmChange ;

//Watch
	Rect WatchRect ;

//Pause
	Rect PauseRect ;
	bool ResumeBool;
	bool MenuBool;
	bool SoundBool;
	bool VibrateBool;

//Timer
	Rect TimerRect;
	/// <summary>
	/// Static so other scripts can read it. Start resets it to 0, or in mode 3 sets it to
	/// GreenObjstacleScript.SurvivalTimer.
	/// </summary>
	public static int TimerCount;
	bool TimerCheck;
	bool RedTimerCheck;
	bool nextSceneBool;
	int nextLevel;
	int count;
	/// <summary>
	/// Static, false at start unless the restored checkpoint saved Chk_RedTimerBool as 1.
	/// </summary>
	public static bool RedTimerBool;
	int RedTimerOn;
	Rect AfterCheckRedTimer;
	Rect AfterObtainTargetRect;
	
	/// <summary>
	/// Copies of RedObjstacleScript.RedTimerCount and OrangeObjstacleScript.OrangeTimerCount, taken
	/// right after the matching Initialize call. They are only set for levels that have red or
	/// orange obstacles.
	/// </summary>
	int LocalRedTimer;
	int LocalOrangeTimer;
	
	/// <summary>
	/// Delay counters for the pause menu buttons, zeroed in Start.
	/// </summary>
	int ResumeTimeDelay;
	int SoundTimeDelay;
	int VibrateTimeDelay;

//CheckPoint
	Rect CheckPointRect;
	Rect ChkKeyRect;
	bool CheckPtSameLevelBool;
	bool CharacterShowBool;
	int CharacterShowInt;

//Skipper
	Rect SkipperRect;
	/// <summary>
	/// Skipper prompt state, all false at start.
	/// </summary>
	bool SkipperPauseTrue;
	bool SkipYesBool;
	bool SkipNoBool;

//Shield
	Rect ShieldRect;
	bool ShieldBool;
	int ShieldTimerCount;
	bool ShieldTimerBool;

//TimePower
	Rect TiPowerrect;
	bool TiPowerBool;
	int TiPowerCount;
	bool TiPowerOnBool;

//Variable Declared For ScrollLevel
	Rect BgRect1;
	/// <summary>
	/// Used only on the scroll levels 101 to 150. BgRect1 is twice the screen height (1600 of 800
	/// units), and the vault sits at y 1070, below the first screen's worth of background.
	/// </summary>
	Rect BgRectvault;
	float scrollFloat;
	bool noUpScroll ;
	bool noDownScroll ;

//ObtainTarget
	public static bool OrangeTimerBool;
	bool OrangeTimerCheck;
	int OrangeTimerOn;
	Rect AfterCheckOrangeTimer;

//EC
	bool ECShowBool;
	/// <summary>
	/// EC obstacle state, switched on for levels 81 to 100 and for some scroll levels.
	/// </summary>
	int ECShowInt;
	public static bool GameOverBool;
	bool ECTimerOn;


//target
	public static bool CaptureTarget;
	public static bool ChallengerCaptureTarget;
	public static bool SurvivalCaptureTarget;

	public GUISkin ControlSkin;

	string[] ChangeLevelArray;
	string[] ChangeTimerArray;

//GameScene
	public static bool GamePauseBool;

	
	private float angle;
	/// <summary>
	/// Set to the screen centre in Start. Integer division is used, so a 481-pixel width gives 240.
	/// </summary>
	private Vector2 pivotPoint;
	
//Variable from ControlPage Scene
	bool ControlPage;

//Variable declare for the SkipButton
	Rect MiddleHandRect;
	bool MiddleHandBool;
	Rect RightHandRect;
	bool RightHandBool;
	Rect LeftHandRect;
	bool LeftHandBool;

	/// <summary>
	/// Twice the screen width.
	/// </summary>
	float shiftx = 2 * Screen.width;

	/// <summary>
	/// Start and stop counters for each animation. StateAnimation begins at 3, and WaitForThree
	/// changes it to 0 three seconds into the scene.
	/// </summary>
	int LeftAnimationStart;
	int RightAnimationStart;
	int NormalAnimationStart;
	int IdleAnimationStart;
	int DieAnimationStart;
	int LeftAnimationStop = 6;
	int RightAnimationStop = 6;
	int NormalAnimationStop = 4;
	int IdleAnimationStop = 39;
	int DieAnimationStop = 5;
	int StateAnimation = 3;
	int ChangeState = 2;
	int NormalCount;
	int DieCount;
	float SetTime = 0.06F;

	float powerx;

	bool ShowPowerBool;
	int ShowPowerPriority;

	AudioClip PromptSlide;
	bool isPromptSlide;
	
	AudioClip BackgroundSound1;
	AudioClip BackgroundSound2;
	/// <summary>
	/// Static switch that picks which of the two background clips Start plays.
	/// </summary>
	public static bool ShuffleSound;
	
	// Use this for initialization
	void Start ()
	{
		
		CHStopCollision = 0;
		
		// Redeems pending purchases. Each pack key holds its own size while a purchase is waiting,
		// so if id25_Shield is 25 and Shield is 40, Shield becomes 65 and id25_Shield is set to 0.
		// Clearing the pack key stops the bonus from being added again the next time the scene
		// loads. Nothing is redeemed unless the Shield key already exists.
		if (PlayerPrefs.HasKey ("Shield")) {
			if (PlayerPrefs.GetInt ("id10_Shield") == 10) {
				int ShieldVal = PlayerPrefs.GetInt ("Shield");
				ShieldVal += 10;
				PlayerPrefs.SetInt ("Shield", ShieldVal);
				PlayerPrefs.SetInt ("id10_Shield", 0);	
			}
			if (PlayerPrefs.GetInt ("id25_Shield") == 25) {
				int ShieldVal = PlayerPrefs.GetInt ("Shield");
				ShieldVal += 25;
				PlayerPrefs.SetInt ("Shield", ShieldVal);
				PlayerPrefs.SetInt ("id25_Shield", 0);	
			}
			if (PlayerPrefs.GetInt ("id50_Shield") == 50) {
				int ShieldVal = PlayerPrefs.GetInt ("Shield");
				ShieldVal += 50;
				PlayerPrefs.SetInt ("Shield", ShieldVal);
				PlayerPrefs.SetInt ("id50_Shield", 0);	
			}
			if (PlayerPrefs.GetInt ("idun_Shield") == 9000) {
				int ShieldVal = PlayerPrefs.GetInt ("Shield");
				ShieldVal += 9000;
				PlayerPrefs.SetInt ("Shield", ShieldVal);
				PlayerPrefs.SetInt ("idun_Shield", 0);	
			}
		}
		// Same redemption pattern for checkpoints: packs of 10, 25, 50 and 9000.
		if (PlayerPrefs.HasKey ("CheckPoint")) {
			if (PlayerPrefs.GetInt ("id10_Chkpts") == 10) {
				int CheckPointVal = PlayerPrefs.GetInt ("CheckPoint");
				CheckPointVal += 10;
				PlayerPrefs.SetInt ("CheckPoint", CheckPointVal);
				PlayerPrefs.SetInt ("id10_Chkpts", 0);	
			}
			if (PlayerPrefs.GetInt ("id25_Chkpts") == 25) {
				int CheckPointVal = PlayerPrefs.GetInt ("CheckPoint");
				CheckPointVal += 25;
				PlayerPrefs.SetInt ("CheckPoint", CheckPointVal);
				PlayerPrefs.SetInt ("id25_Chkpts", 0);	
			}
			if (PlayerPrefs.GetInt ("id50_Chkpts") == 50) {
				int CheckPointVal = PlayerPrefs.GetInt ("CheckPoint");
				CheckPointVal += 50;
				PlayerPrefs.SetInt ("CheckPoint", CheckPointVal);
				PlayerPrefs.SetInt ("id50_Chkpts", 0);	
			}
			if (PlayerPrefs.GetInt ("idun_Chkpts") == 9000) {
				int CheckPointVal = PlayerPrefs.GetInt ("CheckPoint");
				CheckPointVal += 9000;
				PlayerPrefs.SetInt ("CheckPoint", CheckPointVal);
				PlayerPrefs.SetInt ("idun_Chkpts", 0);	
			}
		}
		
		
		// Same redemption pattern for timer powers: packs of 10, 25, 50 and 9000.
		if (PlayerPrefs.HasKey ("TimerPower")) {
			if (PlayerPrefs.GetInt ("id10_Timer") == 10) {
				int TimerPowerVal = PlayerPrefs.GetInt ("TimerPower");
				TimerPowerVal += 10;
				PlayerPrefs.SetInt ("TimerPower", TimerPowerVal);
				PlayerPrefs.SetInt ("id10_Timer", 0);	
			}
			if (PlayerPrefs.GetInt ("id25_Timer") == 25) {
				int TimerPowerVal = PlayerPrefs.GetInt ("TimerPower");
				TimerPowerVal += 25;
				PlayerPrefs.SetInt ("TimerPower", TimerPowerVal);
				PlayerPrefs.SetInt ("id25_Timer", 0);	
			}
			if (PlayerPrefs.GetInt ("id50_Timer") == 50) {
				int TimerPowerVal = PlayerPrefs.GetInt ("TimerPower");
				TimerPowerVal += 50;
				PlayerPrefs.SetInt ("TimerPower", TimerPowerVal);
				PlayerPrefs.SetInt ("id50_Timer", 0);	
			}
			if (PlayerPrefs.GetInt ("idun_Timer") == 9000) {
				int TimerPowerVal = PlayerPrefs.GetInt ("TimerPower");
				TimerPowerVal += 9000;
				PlayerPrefs.SetInt ("TimerPower", TimerPowerVal);
				PlayerPrefs.SetInt ("idun_Timer", 0);	
			}
		}
		
		// Skipper offers only packs of 15, 50 and 9000; there are no 10 or 25 packs here.
		if (PlayerPrefs.HasKey ("Skipper")) {
			if (PlayerPrefs.GetInt ("id15_Skpr") == 15) {
				int SkipperVal = PlayerPrefs.GetInt ("Skipper");
				SkipperVal += 15;
				PlayerPrefs.SetInt ("Skipper", SkipperVal);
				PlayerPrefs.SetInt ("id15_Skpr", 0);	
			}
			if (PlayerPrefs.GetInt ("id50_Skpr") == 50) {
				int SkipperVal = PlayerPrefs.GetInt ("Skipper");
				SkipperVal += 50;
				PlayerPrefs.SetInt ("Skipper", SkipperVal);
				PlayerPrefs.SetInt ("id50_Skpr", 0);	
			}
			if (PlayerPrefs.GetInt ("idun_Skpr") == 9000) {
				int SkipperVal = PlayerPrefs.GetInt ("Skipper");
				SkipperVal += 9000;
				PlayerPrefs.SetInt ("Skipper", SkipperVal);
				PlayerPrefs.SetInt ("idun_Skpr", 0);	
			}
		}
		
		PromptSlide = Resources.Load ("TheftSound/Prompt Slide") as AudioClip;
		
//!<Tutorial>!
//DOWN
		
		if (LevelSelectionScript.playedLevel == 1) {
			
			ResourceManeger.LoadTutorialResources ();
			// Positions are written in 480x800 reference units and scaled to the real screen. On a
			// 960x1600 screen this banner lands at x = 185*960/480 = 370 and y = 550*1600/800 =
			// 1100. Dividing by a float literal keeps the fractional part.
			TBannerDownRect = new Rect ((Screen.width * 185) / 480f, (Screen.height * 550) / 800f, (Screen.width * 121) / 480f, (Screen.height * 63) / 800f);
			TDownBool = true;
			BtnDownBool = true;
			BtnDownBool1 = true;
			BtnDownBool2 = false;
			

//RIGHT
			TBannerRightRect = new Rect ((Screen.width * 185) / 480f, (Screen.height * 550) / 800f, (Screen.width * 126) / 480f, (Screen.height * 63) / 800f);
			TRightBool = false;
			BtnRightBool = false;
			BtnRightBool1 = true;
			BtnRightBool2 = false;
			

//<Speed>
			TBannerSpeedRect = new Rect ((Screen.width * 200) / 480f, (Screen.height * 550) / 800f, (Screen.width * 80) / 480f, (Screen.height * 63) / 800f);
			TSpeedBool = false;
			BtnSpeedBool = false;
			BtnSpeedBool1 = true;
			BtnSpeedBool2 = false;
			
//<LEFT>	
			TBannerLeftRect = new Rect ((Screen.width * 185) / 480f, (Screen.height * 550) / 800f, (Screen.width * 119) / 480f, (Screen.height * 63) / 800f);
			TLeftBool = false;
			BtnLeftBool = false;
			BtnLeftBool1 = true;
			BtnLeftBool2 = false;
			

//<UP>
			TBannerUpRect = new Rect ((Screen.width * 185) / 480f, (Screen.height * 550) / 800f, (Screen.width * 121) / 480f, (Screen.height * 63) / 800f);
			TUpBool = false;
			BtnUpBool = false;
			BtnUpBool1 = true;
			BtnUpBool2 = false;
			
		}
		
		
		if (LevelSelectionScript.playedLevel == 41) {
			ResourceManeger.LoadRedBannerResources ();
			TBannerRedRect = new Rect ((Screen.width * 135) / 480f, (Screen.height * 100) / 800f, (Screen.width * 232) / 480f, (Screen.height * 63) / 800f);
			THandRightRect = new Rect ((Screen.width * 230) / 480f, (Screen.height * 340) / 800f, (Screen.width * 41) / 480f, (Screen.height * 32) / 800f);
			THandRightBool = true;
			TRedBool = true;
			
		}
		
		
		if (LevelSelectionScript.playedLevel == 61) {
			ResourceManeger.LoadRedTimerBannerResources ();
			TBannerRedTimerRect = new Rect ((Screen.width * 60) / 480f, (Screen.height * 100) / 800f, (Screen.width * 365) / 480f, (Screen.height * 63) / 800f);
			THandDownRect = new Rect ((Screen.width * 230) / 480f, (Screen.height * 180) / 800f, (Screen.width * 32) / 480f, (Screen.height * 41) / 800f);
			THandDownBool = true;
			TRedTimeRedBool = true;
		}
		
		


//Click Sound
		
		btnClick = Resources.Load ("TheftSound/Buttons Tap") as AudioClip;
		TimerClick = Resources.Load ("TheftSound/Clock") as AudioClip;
		ElectricClick = Resources.Load ("TheftSound/Electric Wire") as AudioClip;
		ElectricClickBool = true;
		TargetClick = Resources.Load ("TheftSound/itemcollect") as AudioClip;
		TargetClickBool = true;
		lightballClick = Resources.Load ("TheftSound/Orange Red light ball") as AudioClip;
		RedlightballBool = true;
		OrangelightballBool = true;
		ShieldClick = Resources.Load ("TheftSound/shieldcover") as AudioClip;
		ShieldClickBool = false;
		SirenClick = Resources.Load ("TheftSound/siren") as AudioClip;
		SirenClickBool = true;
		// A value of 0 mutes everything by pausing the listener and zeroing its volume, and 1
		// restores both. Any other value leaves the listener as the previous scene left it.
		if (MainPageScript.Sound == 0) {
			AudioListener.pause = true;
			AudioListener.volume = 0;
		} else if (MainPageScript.Sound == 1) {
			AudioListener.pause = false;
			AudioListener.volume = 1;
		}

		
		ResumeTimeDelay = 0;
		SoundTimeDelay = 0;
		VibrateTimeDelay = 0;
		
//control
		
		UpButton = false;
		DownButton = false;
		LeftButton = false;
		RightButton = false;
		checkResolution ();
//Bool
		
		GameOverBool = false;
		SpeedUpCheck = false;
		CaptureTarget = false;
		ChallengerCaptureTarget = false;
		SurvivalCaptureTarget = false;
		GamePauseBool = false;
		ResumeBool = false;
		SoundBool = false;
		VibrateBool = false;
		MenuBool = false;
		
		
//Timer
		
		TimerCount = 0;
		// Time.timeScale carries over between Unity scenes, so it is set back to 1 here in case a
		// previous pause left it at 0.
		Time.timeScale = 1;
		TimerCheck = true;
		nextSceneBool = false;
		
		
		RedTimerCheck = true;
		RedTimerOn = 1;
		RedTimerBool = false;
		
		OrangeTimerCheck = true;
		OrangeTimerOn = 1;
		OrangeTimerBool = false;
		

		CheckPtSameLevelBool = false;
		SkipperPauseTrue = false;
		SkipYesBool = false;
		SkipNoBool = false;
		ShieldTimerBool = true;
		ShieldTimerCount = 1;
		
		ResourceManeger.LoadResources ();
		ResourceManeger.LoadSelectButtonResources ();
	  	  
		// Scroll levels 101 to 150 combine obstacle types by sub-range. For example, level 107
		// gets red (103 to 140) and EC (105 to 107) but no blue, since 107 is excluded. Level 145
		// loads red and green ring resources through the 141 to 150 branch, but initialises only
		// the green ring: 145 is outside the blue, red-initialise, EC and orange ranges.
		if (LevelSelectionScript.playedLevel >= 101 && LevelSelectionScript.playedLevel <= 150) {
			scrollFloat = (Screen.height * 0) / 800f;
			if ((LevelSelectionScript.playedLevel >= 101 && LevelSelectionScript.playedLevel <= 106) || (LevelSelectionScript.playedLevel >= 108 && LevelSelectionScript.playedLevel <= 120) || (LevelSelectionScript.playedLevel >= 126 && LevelSelectionScript.playedLevel <= 131) || (LevelSelectionScript.playedLevel >= 133 && LevelSelectionScript.playedLevel <= 140) || (LevelSelectionScript.playedLevel >= 142 && LevelSelectionScript.playedLevel <= 144) || (LevelSelectionScript.playedLevel >= 146 && LevelSelectionScript.playedLevel <= 150)) {
				BlueObjstacleScript.BlueInitializedLevelrect ();
			}
			if ((LevelSelectionScript.playedLevel >= 103 && LevelSelectionScript.playedLevel <= 140) || (LevelSelectionScript.playedLevel >= 146 && LevelSelectionScript.playedLevel <= 150)) {
				ResourceManeger.LoadRedObstacleResources ();
				RedObjstacleScript.InitializeRedLevel ();
				LocalRedTimer = RedObjstacleScript.RedTimerCount;
			}
			if ((LevelSelectionScript.playedLevel >= 105 && LevelSelectionScript.playedLevel <= 107) || (LevelSelectionScript.playedLevel >= 110 && LevelSelectionScript.playedLevel <= 111) || LevelSelectionScript.playedLevel == 113 || (LevelSelectionScript.playedLevel >= 116 && LevelSelectionScript.playedLevel <= 120) || (LevelSelectionScript.playedLevel >= 131 && LevelSelectionScript.playedLevel <= 133) || LevelSelectionScript.playedLevel == 135 || (LevelSelectionScript.playedLevel >= 138 && LevelSelectionScript.playedLevel <= 140)) {
				ResourceManeger.LoadECObstacleResources ();
				ECObjstacleScript.InitializedECLevel ();
				ECShowInt = 0;
				ECShowBool = true;
				ECTimerOn = true;
			}
			if (LevelSelectionScript.playedLevel >= 121 && LevelSelectionScript.playedLevel <= 140) {
				ResourceManeger.LoadOrangeObstacleResources ();
				OrangeObjstacleScript.InitializeOrangeLevel ();
				LocalOrangeTimer = OrangeObjstacleScript.OrangeTimerCount;
			}
			if (LevelSelectionScript.playedLevel >= 141 && LevelSelectionScript.playedLevel <= 150) {
				ResourceManeger.LoadRedObstacleResources ();
				ResourceManeger.LoadGreenRingObstacleResources ();
				GreenRingObjstacleScript.GreenRingInitializedLevelrect ();
			}
			// Both scroll limits start true.
			noUpScroll = true;
			noDownScroll = true;
			ResourceManeger.LoadScrollLevelResources ();
			BgRect1 = new Rect ((Screen.width * 0) / 480f, (Screen.height * 0) / 800f, Screen.width, (Screen.height * 1600) / 800f);
			BgRectvault = new Rect ((Screen.width * 113) / 480f, (Screen.height * 1070) / 800f, (Screen.width * 255) / 480f, (Screen.height * 263) / 800f);
		}
		// Levels 81 to 100 get EC obstacles, set up the same way as on the scroll levels.
		if (LevelSelectionScript.playedLevel >= 81 && LevelSelectionScript.playedLevel <= 100) {
			ResourceManeger.LoadECObstacleResources ();
			ECObjstacleScript.InitializedECLevel ();
			ECShowInt = 0;
			ECShowBool = true;
			ECTimerOn = true;
		}
		// Levels 41 to 80 get red obstacles. Combined with the blue ranges below, level 55 has red
		// and blue, while level 45 has red only.
		if (LevelSelectionScript.playedLevel >= 41 && LevelSelectionScript.playedLevel <= 80) {
			ResourceManeger.LoadRedObstacleResources ();
			RedObjstacleScript.InitializeRedLevel ();
			LocalRedTimer = RedObjstacleScript.RedTimerCount;
		}
		
		if ((LevelSelectionScript.playedLevel >= 16 && LevelSelectionScript.playedLevel <= 40) || (LevelSelectionScript.playedLevel >= 51 && LevelSelectionScript.playedLevel <= 60) || (LevelSelectionScript.playedLevel >= 71 && LevelSelectionScript.playedLevel <= 80) || (LevelSelectionScript.playedLevel >= 91 && LevelSelectionScript.playedLevel <= 100)) {
			BlueObjstacleScript.BlueInitializedLevelrect ();
		}
		

		
		
		
		// These run for every level, after the level-specific obstacles are set up.
		GreenObjstacleScript.InitializedLevel1rect ();
		CharacterScript.MakeCharacterRect ();
		ControlButtonScript.CreateControlButton ();
		TargetMoveBool = true;
		
		TargetScript.CreateTargetRect ();
		AlarmRect = new Rect ((Screen.width * 30) / 480f, (Screen.height * 15) / 800f, (Screen.width * 35) / 480f, (Screen.height * 35) / 800f);
		WatchRect = new Rect ((Screen.width * 27) / 480f, (Screen.height * 60) / 800f, (Screen.width * 112) / 480f, (Screen.height * 55) / 800f);
		
		PauseRect = new Rect ((Screen.width * 415) / 480f, (Screen.height * 105) / 800f, (Screen.width * 44) / 480f, (Screen.height * 44) / 800f);
		
		
//Timer
		
		TimerRect = new Rect (WatchRect.x - (Screen.width * 6) / 480f, WatchRect.y - (Screen.height * 4) / 800f, (Screen.width * 50) / 480f, (Screen.height * 40) / 800f);
		AfterCheckRedTimer = new Rect ((Screen.width * 55) / 480f, (Screen.height * 120) / 800f, (Screen.width * 50) / 480f, (Screen.height * 40) / 800f);
		
		AfterCheckOrangeTimer = new Rect ((Screen.width * 55) / 480f, (Screen.height * 160) / 800f, (Screen.width * 50) / 480f, (Screen.height * 40) / 800f);
		
		AfterObtainTargetRect = new Rect ((Screen.width * 210) / 480f, (Screen.height * 30) / 800f, (Screen.width * 55) / 480f, (Screen.height * 55) / 800f);
		
//CheckPoint
		CheckPointRect = new Rect ((Screen.width * 280) / 480f, (Screen.height * 30) / 800f, (Screen.width * 55) / 480f, (Screen.height * 55) / 800f);
		// Its x of 800 reference units puts it beyond the right edge of the 480-unit-wide layout.
		ChkKeyRect = new Rect (Screen.width * 800 / 480F, Screen.height * 800 / 800F, Screen.width * 32 / 480F, Screen.height * 60 / 800F);

//Skipper
		SkipperRect = new Rect ((Screen.width * 325) / 480f, (Screen.height * 30) / 800f, (Screen.width * 55) / 480f, (Screen.height * 55) / 800f);
		
//Shield
		
		ShieldRect = new Rect ((Screen.width * 375) / 480f, (Screen.height * 30) / 800f, (Screen.width * 55) / 480f, (Screen.height * 55) / 800f);
		ShieldBool = false;
		
//TimePower
		TiPowerrect = new Rect ((Screen.width * 420) / 480f, (Screen.height * 30) / 800f, (Screen.width * 55) / 480f, (Screen.height * 55) / 800f);
		TiPowerBool = false;
		TiPowerOnBool = false;
		TiPowerCount = 0;


		RedAlarmRect = new Rect ((Screen.width * 30) / 480f, (Screen.height * 130) / 800f, (Screen.width * 36) / 480f, (Screen.height * 36) / 800f);
		OrangeAlarmRect = new Rect ((Screen.width * 30) / 480f, (Screen.height * 170) / 800f, (Screen.width * 36) / 480f, (Screen.height * 36) / 800f);


		
		// A checkpoint is restored only when the saved level and mode both match the current ones.
		// For levels up to 100, the saved positions are copied straight onto the character
		// rectangles. This happens after MakeCharacterRect, so the rectangles built there are then
		// moved to the saved spot. Levels above 100 restore through getCheckPointStatus and may
		// also bring back the orange timer.
		if (LevelSelectionScript.playedLevel == PlayerPrefs.GetInt ("CheckPoint_Level") && LevelSelectionScript.playedLevel <= 100 && PlayerPrefs.GetInt ("CurrentLevelMode") == PlayerPrefs.GetInt ("CheckPoint_Mode")) {
			CharacterScript.CharacterRect.x = PlayerPrefs.GetFloat ("Chk_CharacterX");
			CharacterScript.CharacterRect.y = PlayerPrefs.GetFloat ("Chk_CharacterY");
			CharacterScript.CharacterRectHorizontal.x = PlayerPrefs.GetFloat ("Chk_CharacterHX");
			CharacterScript.CharacterRectHorizontal.y = PlayerPrefs.GetFloat ("Chk_CharacterHY");
			CharacterScript.CharacterRectVertical.x = PlayerPrefs.GetFloat ("Chk_CharacterVX");
			CharacterScript.CharacterRectVertical.y = PlayerPrefs.GetFloat ("Chk_CharacterVY");
			CharacterScript.CharacterRectRope.x = PlayerPrefs.GetFloat ("Chk_CharacterRopeX");
			CharacterScript.CharacterRectRope.y = PlayerPrefs.GetFloat ("Chk_CharacterRopeY");
			CharacterScript.CharacterShadow.x = PlayerPrefs.GetFloat ("Chk_CharacterShadowX");
			CharacterScript.CharacterShadow.y = PlayerPrefs.GetFloat ("Chk_CharacterShadowY");
			CharacterShowBool = true;
			if (PlayerPrefs.GetInt ("Chk_RedTimerBool") == 1) {
				RedTimerBool = true;
			}

		} else if (LevelSelectionScript.playedLevel == PlayerPrefs.GetInt ("CheckPoint_Level") && LevelSelectionScript.playedLevel > 100 && PlayerPrefs.GetInt ("CurrentLevelMode") == PlayerPrefs.GetInt ("CheckPoint_Mode")) {
			getCheckPointStatus ();
			CharacterShowInt = 0;
			CharacterShowBool = true;
			if (PlayerPrefs.GetInt ("Chk_RedTimerBool") == 1) {
				RedTimerBool = true;
			}
			if (PlayerPrefs.GetInt ("Chk_OrangeTimerBool") == 1) {
				OrangeTimerBool = true;
			}
		}
		
		// Mode 3 replaces the zeroed TimerCount with the level's survival time. This has to happen
		// before the clock image is calculated below.
		if (PlayerPrefs.GetInt ("CurrentLevelMode") == 3) {
			GreenObjstacleScript.SurvivalTimerFun (LevelSelectionScript.playedLevel);
			TimerCount = GreenObjstacleScript.SurvivalTimer;
		}
		
		// Called once with the level number and once with the final TimerCount; the second
		// argument, 0 or 1, tells the two calls apart.
		CalculateImage_Value_Clock (LevelSelectionScript.playedLevel, 0);
		CalculateImage_Value_Clock (TimerCount, 1);
		
		
		pivotPoint = new Vector2 (Screen.width / 2, Screen.height / 2);
		Control_Start ();
		
		ResourceManeger.HelpTutorial_ForPowers ();
		
		ResourceManeger.LoadPowerBgResources ();
		
		BackgroundSound1 = Resources.Load ("TheftSound/game_background_sound") as AudioClip;
		BackgroundSound2 = Resources.Load ("TheftSound/theft") as AudioClip;
		// ShuffleSound chooses between the two loaded clips. The AudioSource then loops that clip
		// for the rest of the scene.
		if (ShuffleSound) {
			audio.clip = BackgroundSound1;
		} else {
			audio.clip = BackgroundSound2;
		}
		audio.Play ();	
		audio.loop = true;
		
		// Both coroutines are started by name, which lets WaitForThree stop itself through
		// StopCoroutine with the same string.
		StartCoroutine ("StartAnimationState");
		StartCoroutine ("WaitForThree");
		
	}
	
	IEnumerator WaitForThree ()
	{
		// WaitForSeconds runs on scaled time, so while Time.timeScale is 0 this wait does not move
		// forward.
		yield return new WaitForSeconds (3);
		StateAnimation = 0;
		StopCoroutine ("WaitForThree");
	}
}
