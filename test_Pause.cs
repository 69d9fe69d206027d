/*
 * Runs a level's in-game overlay. On start it credits pending purchase amounts stored in
 * PlayerPrefs into the Shield, CheckPoint, TimerPower and Skipper counts, and loads sounds and the
 * tutorial and obstacle resources chosen by LevelSelectionScript.playedLevel. It also lays out HUD
 * rectangles on a 480 by 800 reference grid and restores a saved checkpoint. Start resets the
 * public static game-state flags, because statics keep their values across scene loads. Each GUI
 * pass draws the level-complete prompt; the pause and level-failed panels have their own drawing
 * methods, whose buttons set one of several mutually exclusive flags that later steps act on.
 * Panels slide on and off screen through horizontal offsets such as shiftx.
 */
using UnityEngine;

/// <summary>
/// Button clicks play through the component's audio property, so the GameObject needs an
/// AudioSource for those PlayOneShot calls to have a target.
/// </summary>
public class test_Pause : MonoBehaviour {
    /// <summary>
    /// Supplies the pause panel's styles: index 34 for the timer label, 3 for resume, 29 and 30 for
    /// the sound and vibration toggles, 4 to 7 for their on/off indicators, and 8 for the menu
    /// button.
    /// </summary>
    public GUISkin ControlSkin;
    private Font myFont , myFont1;
    private int CHStopCollision;
    private bool TargetMoveBool;
    private bool TDownBool;
    private Rect TBannerDownRect;
    private bool BtnDownBool, BtnDownBool1, BtnDownBool2; 
    private bool TRightBool;
    private Rect TBannerRightRect;
    private bool BtnRightBool, BtnRightBool1, BtnRightBool2;
    private bool TSpeedBool;
    private bool BtnSpeedBool, BtnSpeedBool1, BtnSpeedBool2;
    private Rect TBannerSpeedRect;
    private bool TLeftBool;
    private bool BtnLeftBool, BtnLeftBool1, BtnLeftBool2;
    private Rect TBannerLeftRect; 
    private bool TUpBool;
    private bool BtnUpBool, BtnUpBool1, BtnUpBool2;
    private Rect TBannerUpRect;
    private bool TRedBool;
    private Rect TBannerRedRect;
    private Rect THandRightRect;
    private bool THandRightBool, TRedTimeRedBool; 
    private Rect TBannerRedTimerRect; 
    private Rect THandDownRect;
    private bool THandDownBool;

    private AudioClip btnClick, TimerClick; 
    private bool AllTimerClick, RedTimerClick, OrangeTimerClick;
    private AudioClip ElectricClick;
    private bool ElectricClickBool;
    private AudioClip TargetClick;
    private bool TargetClickBool;
    private AudioClip lightballClick;
    private bool RedlightballBool, OrangelightballBool;
    private AudioClip ShieldClick;
    private bool ShieldClickBool;
    private AudioClip SirenClick;
    private bool SirenClickBool; 

    private bool UpButton, DownButton, LeftButton, RightButton;
    private float CharacterSpeedFloat;
    private float MovObjFloat; 
    private float RingObjFloat;
    private bool SpeedUpCheck;

    private Rect AlarmRect;
    private Rect RedAlarmRect, OrangeAlarmRect;
    private int AlarmChange;
    private Rect WatchRect, PauseRect;
    /// <summary>
    /// Only one of these is true after any pause-panel press, because each button sets its own flag
    /// and clears the other three; New_Pause's delay logic only matches these one-hot states.
    /// </summary>
    private bool ResumeBool, MenuBool, SoundBool, VibrateBool;
    private Rect TimerRect;
    private bool TimerCheck;
    private bool RedTimerCheck;
    private bool nextSceneBool;
    private int nextLevel, count, RedTimerOn;
    private Rect AfterCheckRedTimer, AfterObtainTargetRect;
    /// <summary>
    /// Each counts New_Pause calls after a press and acts or resets at 100; they start at 0 in
    /// Start and are set back to 0 when they fire.
    /// </summary>
    private int ResumeTimeDelay, SoundTimeDelay, VibrateTimeDelay;
    private Rect CheckPointRect, ChkKeyRect;
    private bool CheckPtSameLevelBool, CharacterShowBool;
    private int CharacterShowInt;

    private Rect SkipperRect;
    private bool SkipperPauseTrue;
    private bool SkipYesBool, SkipNoBool;

    private Rect ShieldRect;
    private bool ShieldBool;
    private int ShieldTimerCount;
    private bool ShieldTimerBool;

    private Rect TiPowerrect;
    private bool TiPowerBool;
    private int TiPowerCount;
    private bool TiPowerOnBool;

    private Rect BgRect1, BgRectvault;
    private float scrollFloat;
    private bool noUpScroll, noDownScroll;

    /// <summary>
    /// Horizontal offset added to every pause and level-complete control. 2 * Screen.width puts a
    /// panel two screen widths to the right, off screen; Start sets it to 0 so the panels draw in
    /// place.
    /// </summary>
    private float shiftx = 2 * Screen.width;
    private float targetrectx = Screen.width*0.44f;
    /// <summary>
    /// Left edge of the level-complete prompt, fixed at 15 percent of the screen width. Start does
    /// not reset it, unlike shiftx and levelfailx.
    /// </summary>
    private float levelcompx = Screen.width*0.15f;

    private Rect AfterCheckOrangeTimer;
    public static bool OrangeTimerBool;
    private bool OrangeTimerCheck;
    private int OrangeTimerOn;

    private bool ECShowBool;
    private int ECShowInt;
    private bool ECTimerOn;

    /// <summary>
    /// Public statics shared beyond this component; Start sets all five to false so a new level
    /// never inherits a win, loss or pause from the previous scene.
    /// </summary>
    public static bool GameOverBool, CaptureTarget, ChallengerCaptureTarget, SurvivalCaptureTarget, GamePauseBool;
    /// <summary>
    /// Set to 0 in Start, or to GreenObjstacleScript.SurvivalTimer when the current level mode is
    /// 3.
    /// </summary>
    public static int TimerCount;
    public static bool RedTimerBool;
    private int LocalRedTimer, LocalOrangeTimer;
    private string[] ChangeLevelArray, ChangeTimerArray;
    private float angle = 0f;
    private Vector2 pivotPoint;

    private bool ControlPage;
    private Rect MiddleHandRect, RightHandRect, LeftHandRect;
    private bool MiddleHandBool, RightHandBool, LeftHandBool;

    private AudioClip PromptSlide;
    private bool isPromptSlide;
    private AudioClip BackgroundSound1, BackgroundSound2;

    public static bool ShuffleSound;
    private float powerx;
    private bool ShowPowerBool;
    private int ShowPowerPriority;

    private bool LevelBuyBool;
    private bool backbutton;
    private bool LabelCountBoolCheck;

    private int TextFontSize;
    private bool RestartBool, NextBool;
    private bool vaultStoreBool;

    private int NormalTimerIndex, ChallengerTimerIndex, SurvivalTimerIndex;

    /// <summary>
    /// Supplies the level-failed and level-complete buttons: index 8 for restart, 9 for next, 10
    /// for menu and 11 for the extra left-hand button.
    /// </summary>
    public GUISkin GCGuiSkin;

    private Rect VaultHandRect;
    private bool VaultHandBool;
    private Rect VaultOpenRect;
    private bool VaultOpenBool, VaultOpenBool2;

    private bool modebghidden;

    private Rect HSRect;
    private bool HSBool;

    private Rect ChLoad1Rect, ChLoad2Rect;
    private bool loadnewscene;
    private int Animationcount;
    private bool AnimationStart2;

    /// <summary>
    /// Horizontal offset for the level-failed prompt and its buttons, used the same way shiftx is
    /// used for the other panels.
    /// </summary>
    private float levelfailx = 0f;

    private  Vector2 scale;
    private int ForFirstLevel;
    private Vector2 scale_store;
    private int store_count;
    private bool IAPSceneBool;

    private bool ControlBool;
    private int totallevels;
    private bool noAnimation;

    private float width, height;

    private string[] GradeName;
    private int g_index;

    private int survival_timer;
    private int timer_value;

    private AudioClip MissionComplete;

    // Use this for initialization
    void Start()
    {
        CHStopCollision = 0 ;

        // Credits pending purchases. Each flag key must hold exactly the amount it credits; that
        // amount is added to the count and the flag is set to 0, so a second Start does not credit
        // it twice. Example: Shield 5 and id25_Shield 25 give Shield 30 and id25_Shield 0. Several
        // flags can be credited in one pass. Flags are only checked when the count key already
        // exists, so without it they stay pending.
        if (PlayerPrefs.HasKey("Shield"))
        {
            if(PlayerPrefs.GetInt("id10_Shield") == 10)
            {
                int i = PlayerPrefs.GetInt("Shield");
                i += 10;
                PlayerPrefs.SetInt("Shield", i);
                PlayerPrefs.SetInt("id10_Shield", 0);
            }
            if (PlayerPrefs.GetInt("id25_Shield") == 25)
            {
                int i = PlayerPrefs.GetInt("Shield");
                i += 25;
                PlayerPrefs.SetInt("Shield", i);
                PlayerPrefs.SetInt("id25_Shield", 0);
            }
            if (PlayerPrefs.GetInt("id50_Shield") == 50)
            {
                int i = PlayerPrefs.GetInt("Shield");
                i += 50;
                PlayerPrefs.SetInt("Shield", i);
                PlayerPrefs.SetInt("id50_Shield", 0);
            }
            // A flag of 9000 adds 9000 to the count in the same way.
            if (PlayerPrefs.GetInt("idun_Shield") == 9000)
            {
                int i = PlayerPrefs.GetInt("Shield");
                i += 9000;
                PlayerPrefs.SetInt("Shield", i);
                PlayerPrefs.SetInt("idun_Shield", 0);
            }
        }
        // Same crediting pattern for CheckPoint, with the 10, 25, 50 and 9000 tiers under the
        // _Chkpts keys.
        if (PlayerPrefs.HasKey("CheckPoint"))
        {
            if (PlayerPrefs.GetInt("id10_Chkpts") == 10)
            {
                int i = PlayerPrefs.GetInt("CheckPoint");
                i += 10;
                PlayerPrefs.SetInt("CheckPoint", i);
                PlayerPrefs.SetInt("id10_Chkpts", 0);
            }
            if (PlayerPrefs.GetInt("id25_Chkpts") == 25)
            {
                int i = PlayerPrefs.GetInt("CheckPoint");
                i += 25;
                PlayerPrefs.SetInt("CheckPoint", i);
                PlayerPrefs.SetInt("id25_Chkpts", 0);
            }
            if (PlayerPrefs.GetInt("id50_Chkpts") == 50)
            {
                int i = PlayerPrefs.GetInt("CheckPoint");
                i += 50;
                PlayerPrefs.SetInt("CheckPoint", i);
                PlayerPrefs.SetInt("id50_Chkpts", 0);
            }
            if (PlayerPrefs.GetInt("idun_Chkpts") == 9000)
            {
                int i = PlayerPrefs.GetInt("CheckPoint");
                i += 9000;
                PlayerPrefs.SetInt("CheckPoint", i);
                PlayerPrefs.SetInt("idun_Chkpts", 0);
            }
        }
        // Same crediting pattern for TimerPower under the _Timer keys.
        if (PlayerPrefs.HasKey("TimerPower"))
        {
            if (PlayerPrefs.GetInt("id10_Timer") == 10)
            {
                int i = PlayerPrefs.GetInt("TimerPower");
                i += 10;
                PlayerPrefs.SetInt("TimerPower", i);
                PlayerPrefs.SetInt("id10_Timer", 0);
            }
            if (PlayerPrefs.GetInt("id25_Timer") == 25)
            {
                int i = PlayerPrefs.GetInt("TimerPower");
                i += 25;
                PlayerPrefs.SetInt("TimerPower", i);
                PlayerPrefs.SetInt("id25_Timer", 0);
            }
            if (PlayerPrefs.GetInt("id50_Timer") == 50)
            {
                int i = PlayerPrefs.GetInt("TimerPower");
                i += 50;
                PlayerPrefs.SetInt("TimerPower", i);
                PlayerPrefs.SetInt("id50_Timer", 0);
            }
            if (PlayerPrefs.GetInt("idun_Timer") == 9000)
            {
                int i = PlayerPrefs.GetInt("TimerPower");
                i += 9000;
                PlayerPrefs.SetInt("TimerPower", i);
                PlayerPrefs.SetInt("idun_Timer", 0);
            }
        }
        // Skipper uses 15 and 50 tiers instead of 10, 25 and 50, plus the 9000 tier.
        if (PlayerPrefs.HasKey("Skipper"))
        {
            if (PlayerPrefs.GetInt("id15_Skpr") == 15)
            {
                int i = PlayerPrefs.GetInt("Skipper");
                i += 15;
                PlayerPrefs.SetInt("Skipper", i);
                PlayerPrefs.SetInt("id15_Skpr", 0);
            }
            if (PlayerPrefs.GetInt("id50_Skpr") == 50)
            {
                int i = PlayerPrefs.GetInt("Skipper");
                i += 50;
                PlayerPrefs.SetInt("Skipper", i);
                PlayerPrefs.SetInt("id50_Skpr", 0);
            }
            if (PlayerPrefs.GetInt("idun_Skpr") == 9000)
            {
                int i = PlayerPrefs.GetInt("Skipper");
                i += 9000;
                PlayerPrefs.SetInt("Skipper", i);
                PlayerPrefs.SetInt("idun_Skpr", 0);
            }
        }

        PromptSlide = Resources.Load("TheftSound/Prompt Slide") as AudioClip;


        // Level 1 sets up five tutorial banners in the same spot near the bottom. Only the down
        // banner starts visible; the right, speed, left and up banners start hidden, with each
        // BtnXBool1 already true. Sizes use the 480 by 800 grid: on a 960 by 1600 screen, x = 960
        // * 185 / 480 = 370.
        if (LevelSelectionScript.playedLevel == 1)
        {
            ResourceManeger.LoadTutorialResources();
             TBannerDownRect = new Rect(Screen.width * 185 / 480f, Screen.height * 550 / 800f, Screen.width * 121 / 480f, Screen.height * 63 / 800f);
             TDownBool = true;
             BtnDownBool = true;
             BtnDownBool1 = true;
             BtnDownBool2 = false;

             TBannerRightRect = new Rect(Screen.width * 185 / 480f, Screen.height * 550 / 800f, Screen.width * 126 / 480f, Screen.height * 63 / 800f);
             TRightBool = false;
             BtnRightBool = false;
             BtnRightBool1 = true;
             BtnRightBool2 = false;

             TBannerSpeedRect = new Rect(Screen.width * 200 / 480f, Screen.height * 550 / 800f, Screen.width * 80 / 480f, Screen.height * 63 / 800f);
             TSpeedBool = false;
             BtnSpeedBool = false;
             BtnSpeedBool1 = true;
             BtnSpeedBool2 = false;

             TBannerLeftRect = new Rect(Screen.width * 185 / 480f, Screen.height * 550 / 800f, Screen.width * 119 / 480f, Screen.height * 63 / 800f);
             TLeftBool = false;
             BtnLeftBool = false;
             BtnLeftBool1 = true;
             BtnLeftBool2 = false;

             TBannerUpRect = new Rect(Screen.width * 185 / 480f, Screen.height * 550 / 800f, Screen.width * 121 / 480f, Screen.height * 63 / 800f);
             TUpBool = false;
             BtnUpBool = false;
             BtnUpBool1 = true;
             BtnUpBool2 = false;
        }
        // Level 41 shows a red banner near the top, with a pointing hand at the screen's middle.
        if (LevelSelectionScript.playedLevel == 41)
        {
            ResourceManeger.LoadRedBannerResources();
            TBannerRedRect = new Rect(Screen.width * 135 / 480f, Screen.height * 100 / 800f, Screen.width * 232 / 480f, Screen.height * 63 / 800f);
            THandRightRect = new Rect(Screen.width * 230 / 480f, Screen.height * 340 / 800f, Screen.width * 41 / 480f, Screen.height * 32 / 800f);
            THandRightBool = true;
            TRedBool = true;
        }
        // Level 61 shows a wider red timer banner with a downward hand below it.
        if (LevelSelectionScript.playedLevel == 61)
        {
            ResourceManeger.LoadRedTimerBannerResources();
            TBannerRedTimerRect = new Rect(Screen.width * 60 / 480f, Screen.height * 100 / 800f, Screen.width * 365 / 480f, Screen.height * 63 / 800f);
            THandDownRect = new Rect(Screen.width * 230 / 480f, Screen.height * 180 / 800f, Screen.width * 32 / 480f, Screen.height * 41 / 800f);
            THandDownBool = true;
            TRedTimeRedBool = true;
        }

        btnClick = Resources.Load("TheftSound/Buttons Tap") as AudioClip;
        TimerClick = Resources.Load("TheftSound/Clock") as AudioClip;
        ElectricClick = Resources.Load("TheftSound/Electric Wire") as AudioClip;
        ElectricClickBool = true;
        TargetClick = Resources.Load("TheftSound/itemcollect") as AudioClip;
        TargetClickBool = true;
        lightballClick = Resources.Load("TheftSound/Orange Red light ball") as AudioClip;
        RedlightballBool = true;
        OrangelightballBool = true;
        ShieldClick = Resources.Load("TheftSound/shieldcover") as AudioClip;
        ShieldClickBool = false;
        SirenClick = Resources.Load("TheftSound/siren") as AudioClip;
        SirenClickBool = true;
        // A Sound value of 0 pauses and mutes all audio, and 1 resumes it at full volume; any
        // other value leaves the listener as it was.
        if (MainPageScript.Sound == 0)
        {
            AudioListener.pause = true;
            AudioListener.volume = 0;
        }
        else if (MainPageScript.Sound == 1)
        {
            AudioListener.pause = false;
            AudioListener.volume = 1;
        }
        
        // Static flags outlive scene loads, so every shared flag and counter is reset here before
        // the level starts.
        ResumeTimeDelay = 0;
        SoundTimeDelay = 0;
        VibrateTimeDelay = 0;
        UpButton = false;
        DownButton = false;
        LeftButton = false;
        RightButton = false;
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
        TimerCount = 0;
        // Restores normal time in case the previous scene left the game paused with a time scale
        // of 0.
        Time.timeScale = 1;
        TimerCheck = true;
        nextSceneBool = false;
        RedTimerCheck = true;
        // The red and orange timer-on counters start at 1, while the red and orange timer flags
        // start false unless the checkpoint restore below sets them.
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

        ResourceManeger.LoadResources();
        ResourceManeger.LoadSelectButtonResources();

        // Levels 101 to 150 use a background that scrolls vertically, starting at offset 0, and
        // pick obstacle types from the sub-ranges below. One level can get several types.
        if(LevelSelectionScript.playedLevel >= 101 && LevelSelectionScript.playedLevel <= 150)
        {
            scrollFloat = Screen.height * 0 / 800f;

            // Blue obstacles in this range skip levels 107, 121 to 125, 132, 141 and 145.
            if ((LevelSelectionScript.playedLevel >= 101 && LevelSelectionScript.playedLevel <= 106 ||
                LevelSelectionScript.playedLevel >= 108 && LevelSelectionScript.playedLevel <= 120 ||
                LevelSelectionScript.playedLevel >= 126 && LevelSelectionScript.playedLevel <= 131 ||
                LevelSelectionScript.playedLevel >= 133 && LevelSelectionScript.playedLevel <= 140 ||
                LevelSelectionScript.playedLevel >= 142 && LevelSelectionScript.playedLevel <= 144 ||
                LevelSelectionScript.playedLevel >= 146 && LevelSelectionScript.playedLevel <= 150))
            {
                BlueObjstacleScript.BlueInitializedLevelrect();
            }
            // LocalRedTimer is copied after InitializeRedLevel, so it holds the value that call
            // leaves in RedTimerCount.
            if ((LevelSelectionScript.playedLevel >= 103 && LevelSelectionScript.playedLevel <= 140 || 
                LevelSelectionScript.playedLevel >= 146 && LevelSelectionScript.playedLevel <= 150))
            {
                ResourceManeger.LoadRedObstacleResources();
                RedObjstacleScript.InitializeRedLevel();
                LocalRedTimer = RedObjstacleScript.RedTimerCount;
            }
            // Levels that get EC obstacles also start with their show counter at 0 and their show
            // and timer flags on.
            if ((LevelSelectionScript.playedLevel >= 105 && LevelSelectionScript.playedLevel <= 107 || 
                LevelSelectionScript.playedLevel >= 110 && LevelSelectionScript.playedLevel <= 111 ||
                LevelSelectionScript.playedLevel == 113 ||
                LevelSelectionScript.playedLevel >= 116 && LevelSelectionScript.playedLevel <= 120 ||
                LevelSelectionScript.playedLevel >= 131 && LevelSelectionScript.playedLevel <= 133 ||
                LevelSelectionScript.playedLevel == 135 ||
                LevelSelectionScript.playedLevel >= 138 && LevelSelectionScript.playedLevel <= 140))
            {
                ResourceManeger.LoadECObstacleResources();
                ECObjstacleScript.InitializedECLevel();
                ECShowInt = 0;
                ECShowBool = true;
                ECTimerOn = true;
            }
            // Only levels 121 to 140 get orange obstacles, and LocalOrangeTimer is read after
            // InitializeOrangeLevel in the same way as the red timer.
            if (LevelSelectionScript.playedLevel >= 121 && LevelSelectionScript.playedLevel <= 140)
            {
                ResourceManeger.LoadOrangeObstacleResources();
                OrangeObjstacleScript.InitializeOrangeLevel();
                LocalOrangeTimer = OrangeObjstacleScript.OrangeTimerCount;
            }
            // Levels 141 to 145 get red resources here without InitializeRedLevel, while 146 to
            // 150 were already initialized by the red block above; all of 141 to 150 get green
            // rings.
            if (LevelSelectionScript.playedLevel >= 141 && LevelSelectionScript.playedLevel <= 150)
            {
                ResourceManeger.LoadRedObstacleResources();
                ResourceManeger.LoadGreenRingObstacleResources();
                GreenRingObjstacleScript.GreenRingInitializedLevelrect();
            }

            // Both scroll-limit flags start true.
            noUpScroll = true;
            noDownScroll = true;

            ResourceManeger.LoadScrollLevelResources();
            // The scrolling background is twice the screen height: on an 800-pixel-high screen it
            // is 1600 pixels tall.
            BgRect1 = new Rect(Screen.width * 0 / 480f, Screen.height * 0 / 800f, Screen.width, Screen.height * 1600 / 800f);
            
            // The vault sits at 1070 on the 800-unit grid, below the first screen, so it only
            // comes into view once the background has scrolled.
            BgRectvault = new Rect(Screen.width * 113 / 480f, Screen.height * 1070 / 800f, Screen.width * 255 / 480f, Screen.height * 263 / 800f);
        } 

        // Levels 81 to 100 get EC obstacles with the same show and timer setup as the scrolling
        // levels.
        if (LevelSelectionScript.playedLevel >= 81 && LevelSelectionScript.playedLevel <= 100)
        {
            ResourceManeger.LoadECObstacleResources();
            ECObjstacleScript.InitializedECLevel();
            ECShowInt = 0;
            ECShowBool = true;
            ECTimerOn = true;
        }
        // Levels 41 to 80 get red obstacles, so a level such as 55 gets both red and blue
        // obstacles.
        if (LevelSelectionScript.playedLevel >= 41 && LevelSelectionScript.playedLevel <= 80)
        {
            ResourceManeger.LoadRedObstacleResources();
            RedObjstacleScript.InitializeRedLevel();
            LocalRedTimer = RedObjstacleScript.RedTimerCount; 
        }
        // Blue obstacles appear on 16 to 40 and on the upper half of each later block of twenty,
        // such as 51 to 60.
        if (LevelSelectionScript.playedLevel >= 16 && LevelSelectionScript.playedLevel <= 40 || 
            LevelSelectionScript.playedLevel >= 51 && LevelSelectionScript.playedLevel <= 60 ||
            LevelSelectionScript.playedLevel >= 71 && LevelSelectionScript.playedLevel <= 80 ||
            LevelSelectionScript.playedLevel >= 91 && LevelSelectionScript.playedLevel <= 100)
        {
            BlueObjstacleScript.BlueInitializedLevelrect();
        }

        TargetMoveBool = true;
        // HUD positions scale from the 480 by 800 grid: on a 960 by 1600 screen, AlarmRect becomes
        // x 60, y 30, 70 by 70.
        AlarmRect = new Rect(Screen.width * 30 / 480f, Screen.height * 15 / 800f, Screen.width * 35 / 480f, Screen.height * 35 / 800f);
        WatchRect = new Rect(Screen.width * 27 / 480f, Screen.height * 60 / 800f, Screen.width * 112 / 480f, Screen.height * 55 / 800f);
        PauseRect = new Rect(Screen.width * 415 / 480f, Screen.height * 90 / 800f, Screen.width * 44 / 480f, Screen.height * 44 / 800f);

        // TimerRect is derived from WatchRect, so it has to be built after it. It sits 6 units
        // left of and 4 units above the watch: on a 480 by 800 screen the watch at (27, 60) gives
        // a timer at (21, 56).
        TimerRect = new Rect(WatchRect.x - Screen.width * 6 / 480f, WatchRect.y - Screen.height * 4 / 800f, Screen.width * 50 / 480f, Screen.height * 40 / 800f);

        // The red and orange timer labels sit at 120 and 160 on the grid, stacked beside the alarm
        // icons at 130 and 170.
        AfterCheckRedTimer = new Rect(Screen.width * 55 / 480f, Screen.height * 120 / 800f, Screen.width * 50 / 480f, Screen.height * 40 / 800f);
        AfterCheckOrangeTimer = new Rect(Screen.width * 55 / 480f, Screen.height * 160 / 800f, Screen.width * 50 / 480f, Screen.height * 40 / 800f);
        AfterObtainTargetRect = new Rect(Screen.width * 210 / 480f, Screen.height * 15 / 800f, Screen.width * 55 / 480f, Screen.height * 55 / 800f);

        CheckPointRect = new Rect(Screen.width * 280 / 480f, Screen.height * 15 / 800f, Screen.width * 55 / 480f, Screen.height * 55 / 800f);
        // The key icon starts at x = 800 / 480 of the screen width, past the right edge, so it is
        // off screen until moved.
        ChkKeyRect = new Rect(Screen.width * 800 / 480f, Screen.height * 800 / 800f, Screen.width * 32 / 480f, Screen.height * 60 / 800f);

        // Skipper, shield and timer-power icons share the top row at y 15 with the checkpoint
        // icon, at x 280, 325, 375 and 420. The last one ends at 475 of 480 units.
        SkipperRect = new Rect(Screen.width * 325 / 480f, Screen.height * 15 / 800f, Screen.width * 55 / 480f, Screen.height * 55 / 800f);

        ShieldRect = new Rect(Screen.width * 375 / 480f, Screen.height * 15 / 800f, Screen.width * 55 / 480f, Screen.height * 55 / 800f);
        ShieldBool = false;

        TiPowerrect = new Rect(Screen.width * 420 / 480f, Screen.height * 15 / 800f, Screen.width * 55 / 480f, Screen.height * 55 / 800f);
        TiPowerBool = false;
        TiPowerOnBool = false;
        TiPowerCount = 0;

        RedAlarmRect = new Rect(Screen.width * 30 / 480f, Screen.height * 130 / 800f, Screen.width * 36 / 480f, Screen.height * 36 / 800f);
        OrangeAlarmRect = new Rect(Screen.width * 30 / 480f, Screen.height * 170 / 800f, Screen.width * 36 / 480f, Screen.height * 36 / 800f);

        // Restores a checkpoint only when the saved level and mode both match the current ones.
        // Levels up to 100 also restore the character's four rectangles from saved coordinates,
        // and the character is marked for showing with its counter at 0.
        if (LevelSelectionScript.playedLevel == PlayerPrefs.GetInt("CheckPoint_Level") && LevelSelectionScript.playedLevel <= 100 &&
            PlayerPrefs.GetInt("CurrentLevelMode") == PlayerPrefs.GetInt("CheckPoint_Mode"))
        {
            CharacterScript.CharacterRect.x = PlayerPrefs.GetFloat("Chk_CharacterX");
            CharacterScript.CharacterRect.y = PlayerPrefs.GetFloat("Chk_CharacterY");

            CharacterScript.CharacterRectHorizontal.x = PlayerPrefs.GetFloat("Chk_CharacterHX");
            CharacterScript.CharacterRectHorizontal.y = PlayerPrefs.GetFloat("Chk_CharacterHY");

            CharacterScript.CharacterRectVertical.x = PlayerPrefs.GetFloat("Chk_CharacterVX");
            CharacterScript.CharacterRectVertical.y = PlayerPrefs.GetFloat("Chk_CharacterVY");

            CharacterScript.CharacterRectRope.x = PlayerPrefs.GetFloat("Chk_CharacterRopeX");
            CharacterScript.CharacterRectRope.y = PlayerPrefs.GetFloat("Chk_CharacterRopeY");

            CharacterShowInt = 0;
            CharacterShowBool = true;

            // Only a saved value of exactly 1 turns the red timer back on; any other value leaves
            // it false from the reset above.
            if (PlayerPrefs.GetInt("Chk_RedTimerBool") == 1)
            {
                RedTimerBool = true;
            }

        }
        else if (LevelSelectionScript.playedLevel == PlayerPrefs.GetInt("CheckPoint_Level") && LevelSelectionScript.playedLevel > 100 &&
            PlayerPrefs.GetInt("CurrentLevelMode") == PlayerPrefs.GetInt("CheckPoint_Mode"))
        {
            CharacterShowInt = 0;
            CharacterShowBool = true;

            if (PlayerPrefs.GetInt("Chk_RedTimerBool") == 1)
            {
                RedTimerBool = true;
            }

            if (PlayerPrefs.GetInt("Chk_OrangeTimerBool") == 1)
            {
                OrangeTimerBool = true;
            }
        }

        // Mode 3 lets SurvivalTimerFun compute the timer for this level first, then starts
        // TimerCount from its result.
        if(PlayerPrefs.GetInt("CurrentLevelMode") == 3)
        {
            GreenObjstacleScript.SurvivalTimerFun(LevelSelectionScript.playedLevel);
            TimerCount = GreenObjstacleScript.SurvivalTimer;
        }

        // Integer division is done before the conversion to float, so an odd width of 481 gives a
        // pivot x of 240.
        pivotPoint = new Vector2(Screen.width / 2, Screen.height / 2);

        ResourceManeger.HelpTutorial_ForPowers();
        ResourceManeger.LoadPowerBgResources();
        
        BackgroundSound1 = Resources.Load("TheftSound/game_background_sound") as AudioClip;
        BackgroundSound2 = Resources.Load("TheftSound/theft") as AudioClip;

        // Overrides the field initializers so the panels that use these offsets start in place on
        // screen instead of two widths to the right.
        shiftx = 0;
        targetrectx = 0;
        levelfailx = 0;

        ResourceManeger.LoadGameComplete();
     }
        
   
   void Update()
   {

   }
   /// <summary>
   /// Draws the level-complete prompt on every GUI event while this component is enabled; the pause
   /// and failed panels are not drawn from here.
   /// </summary>
   void OnGUI()
    {
        GameComplete();
    }
    #region - PAUSE
    // PAUSE SCENE TO CALL RESUMING OR SELECTING THE OPTIONS IN MAIN MENU
    void New_Pause()
    {
        // The pause panel and each of its controls are shifted by shiftx, so setting shiftx to two
        // screen widths hides the whole panel at once.
        GUI.DrawTexture(new Rect(shiftx + Screen.width * 0.15f, Screen.height * 0.3f, Screen.width * ResourceManeger.PauseTexture.width / 480f, Screen.height * ResourceManeger.PauseTexture.height / 800f), ResourceManeger.PauseTexture);
        // Shows GamePageScript's TimerCount, not this class's static of the same name.
        GUI.Label(new Rect(shiftx + Screen.width * 0.405f, Screen.height * 0.42f, Screen.width * 50 / 480f, Screen.height * 40 / 800f), GamePageScript.TimerCount.ToString(), ControlSkin.customStyles[34]);
        // Resume only arms ResumeBool; the actual unpause happens after the delay counted below.
        if (GUI.Button(new Rect(shiftx + Screen.width * 0.235f, Screen.height * 0.487f, Screen.width * 50 / 480f, Screen.height * 70 / 800f), string.Empty, ControlSkin.customStyles[3]))
        {
            if (MainPageScript.Sound == 1)
            {
                audio.PlayOneShot(btnClick);
            }
            ResumeBool = true;
            SoundBool = false;
            VibrateBool = false;
            MenuBool = false;
        }
        // The sound control is drawn only when Sound is 0 or 1; any other value draws no sound
        // button.
        if (MainPageScript.Sound == 0)
        {
            if (GUI.Button(new Rect(shiftx + Screen.width * 0.400f, Screen.height * 0.489f, Screen.width * 50 / 480f, Screen.height * 70 / 800f), string.Empty, ControlSkin.customStyles[29]))
            {
                // The new setting is saved to PlayerPrefs and mirrored in MainPageScript.Sound.
                // The listener is unpaused before the click is played so the click can be heard.
                PlayerPrefs.SetInt("Sound", 1);
                MainPageScript.Sound = 1;
                if (MainPageScript.Sound == 1)
                {
                   AudioListener.pause = false;
                   AudioListener.volume = 1;
                   audio.PlayOneShot(btnClick);
                }
                ResumeBool = false;
                SoundBool = true;
                VibrateBool = false;
                MenuBool = false;
            }
            // An indicator drawn as a button whose press is ignored; style 4 shows sound off and
            // style 5 shows sound on.
            GUI.Button(new Rect(shiftx + Screen.width * 0.380f, Screen.height * 0.549f, Screen.width * 60 / 480f, Screen.height * 25 / 800f), string.Empty, ControlSkin.customStyles[4]);
        }
        else if (MainPageScript.Sound == 1)
        {
            if (GUI.Button(new Rect(shiftx + Screen.width * 0.400f, Screen.height * 0.489f, Screen.width * 50 / 480f, Screen.height * 70 / 800f), string.Empty, ControlSkin.customStyles[29]))
            {
                // Turning sound off plays no click, and the listener is paused and muted at once.
                PlayerPrefs.SetInt("Sound", 0);
                MainPageScript.Sound = 0;
                if (MainPageScript.Sound == 0)
                {
                    AudioListener.pause = true;
                    AudioListener.volume = 0;
                }
                ResumeBool = false;
                SoundBool = true;
                VibrateBool = false;
                MenuBool = false;
            }
            GUI.Button(new Rect(shiftx + Screen.width * 0.380f, Screen.height * 0.549f, Screen.width * 60 / 480f, Screen.height * 25 / 800f), string.Empty, ControlSkin.customStyles[5]);
        }
        // Vibration works the same way as sound: the value is saved under Vibration and mirrored
        // in MainPageScript.Vbrate. Turning it on gives a short vibration as feedback.
        if (MainPageScript.Vbrate == 0)
        {
            if (GUI.Button(new Rect(shiftx + Screen.width * 0.539f, Screen.height * 0.484f, Screen.width * 50 / 480f, Screen.height * 70 / 800f), string.Empty, ControlSkin.customStyles[30]))
            {
                if (MainPageScript.Sound == 1)
                {
                    audio.PlayOneShot(btnClick);
                }
                PlayerPrefs.SetInt("Vibration", 1);
                MainPageScript.Vbrate = 1;
                if (MainPageScript.Vbrate == 1)
                {
                    Handheld.Vibrate();
                }
                ResumeBool = false;
                SoundBool = false;
                VibrateBool = true;
                MenuBool = false;
            }
            GUI.Button(new Rect(shiftx + Screen.width * 0.530f, Screen.height * 0.549f, Screen.width * 60 / 480f, Screen.height * 25 / 800f), string.Empty, ControlSkin.customStyles[6]);

        }
        else if (MainPageScript.Vbrate == 1)
        {
            if (GUI.Button(new Rect(shiftx + Screen.width * 0.539f, Screen.height * 0.484f, Screen.width * 50 / 480f, Screen.height * 70 / 800f), string.Empty, ControlSkin.customStyles[30]))
            {
                // Turning vibration off only plays a click, and only when sound is on.
                PlayerPrefs.SetInt("Vibration", 0);
                MainPageScript.Vbrate = 0;
                if (MainPageScript.Sound == 1)
                {
                    audio.PlayOneShot(btnClick);
                }
                ResumeBool = false;
                SoundBool = false;
                VibrateBool = true;
                MenuBool = false;
            }
            GUI.Button(new Rect(shiftx + Screen.width * 0.530f, Screen.height * 0.549f, Screen.width * 60 / 480f, Screen.height * 25 / 800f), string.Empty, ControlSkin.customStyles[7]);
        }
        // Menu does not wait for a delay; the chain below loads the level selection scene during
        // the same call.
        if (GUI.Button(new Rect(shiftx + Screen.width * 0.692f, Screen.height * 0.489f, Screen.width * 50 / 480f, Screen.height * 70 / 800f), string.Empty, ControlSkin.customStyles[8]))
        {
            if (MainPageScript.Sound == 1)
            {
                audio.PlayOneShot(btnClick);
            }
            
            ResumeBool = false;
            SoundBool = false;
            VibrateBool = false;
            MenuBool = true;
        }
        // Resets to the default skin so later GUI code is not drawn with a skin set earlier.
        GUI.skin = null;
        // Acts on whichever single flag is set. Resume waits 100 calls of this method and then
        // unpauses: time scale back to 1 and the panel moved two screen widths right. Sound and
        // vibrate only wait out their 100 calls and clear their flag. With no flag set, nothing
        // counts.
        if (ResumeBool == true && MenuBool == false && SoundBool == false && VibrateBool == false)
        {
            ResumeTimeDelay++;
            if (ResumeTimeDelay >= 100)
            {
                ResumeTimeDelay = 0;
                ResumeBool = false;
                SoundBool = false;
                VibrateBool = false;
                MenuBool = false;
                GamePauseBool = false;

                Time.timeScale = 1;

                // Moving shiftx off screen hides the panel, and isPromptSlide is cleared for the
                // next time the pause prompt slides in.
                shiftx = 2 * Screen.width;
                isPromptSlide = false;
             }
        }
        else if (ResumeBool == false && MenuBool == false && SoundBool == true && VibrateBool == false)
        {
            SoundTimeDelay++;
            if (SoundTimeDelay >= 100)
            {
                SoundTimeDelay = 0;
                SoundBool = false;
            }
        }
        else if (ResumeBool == false && MenuBool == false && SoundBool == false && VibrateBool == true)
        {
            VibrateTimeDelay++;
            if (VibrateTimeDelay >= 100)
            {
                VibrateTimeDelay = 0;
                VibrateBool = false;
            }
        }
        else if (ResumeBool == false && MenuBool == true && SoundBool == false && VibrateBool == false)
        {
            // Time scale must be back at 1 before leaving, because a 0 scale would carry into the
            // next scene.
            Time.timeScale = 1;
            Application.LoadLevel("LevelSelectionScene");

        }
    }

    /// <summary>
    /// Draws the level-failed prompt and its restart and menu buttons, all offset by levelfailx.
    /// </summary>
    void GameOver()
    {
        GUI.DrawTexture(new Rect(levelfailx + Screen.width * 0.15f, Screen.height * 0.3f, Screen.width * ResourceManeger.Level_Failed_prompt.width / 480f, Screen.height * ResourceManeger.Level_Failed_prompt.height / 800f), ResourceManeger.Level_Failed_prompt);
        GUI.skin = GCGuiSkin;

        if (GUI.Button(new Rect(levelfailx + Screen.width * 0.366f, Screen.height * 0.487f, Screen.width * 50 / 480f, Screen.height * 70 / 800f), string.Empty, GCGuiSkin.customStyles[8]))
        {
            if (MainPageScript.Sound == 1)
            {
                audio.PlayOneShot(btnClick);
            }

            // Restart only arms when the JalvonixEngineData state is isShow 2, isSkip 1 and no wait
            // timer; otherwise the press just plays the click and clears the other flags.
            if (JalvonixEngineData.isShow == 2 && JalvonixEngineData.isSkip == 1 && !JalvonixEngineData.showWaitTimerValue)
            {
                RestartBool = true;
            }
            
            NextBool = false;
            MenuBool = false;
        }
        else if (GUI.Button(new Rect(levelfailx + Screen.width * 0.546f, Screen.height * 0.487f, Screen.width * 50 / 480f, Screen.height * 70 / 800f), string.Empty, GCGuiSkin.customStyles[10]))
        {
            if (MainPageScript.Sound == 1)
            {
                audio.PlayOneShot(btnClick);
            }

            RestartBool = false;
            NextBool = false;
            // Menu clears restart and next so only MenuBool stays set.
            MenuBool = true;
        }
        GUI.skin = null;
    }

    /// <summary>
    /// Draws the level-complete prompt at levelcompx, with its buttons offset by shiftx. Each
    /// button clears vaultStoreBool along with the flags it does not set.
    /// </summary>
    void GameComplete()
    {
        GUI.DrawTexture(new Rect(levelcompx, Screen.height * 0.3f, Screen.width * ResourceManeger.Level_Complete_Prompt.width / 480f, Screen.height * ResourceManeger.Level_Complete_Prompt.height / 800f), ResourceManeger.Level_Complete_Prompt);
        GUI.skin = GCGuiSkin;

        // Restart clears next, menu and vault flags whether or not it becomes armed.
        if (GUI.Button(new Rect(shiftx + Screen.width * 0.390f, Screen.height * 0.489f, Screen.width * 50 / 480f, Screen.height * 70 / 800f), string.Empty, GCGuiSkin.customStyles[8]))
        {
            if (MainPageScript.Sound == 1)
            {
                audio.PlayOneShot(btnClick);
            }

            // Lowers playedLevel by one only when restart becomes armed, so repeated presses do
            // not lower it again.
            if (JalvonixEngineData.isShow == 2 && JalvonixEngineData.isSkip == 1 && !JalvonixEngineData.showWaitTimerValue)
            {
                if (!RestartBool) LevelSelectionScript.playedLevel--;
                RestartBool = true;
            }
            NextBool = false;
            MenuBool = false;
            vaultStoreBool = false;
        }
        // Menu arms MenuBool and clears the other three flags; no scene is loaded from this
        // method.
        if (GUI.Button(new Rect(shiftx + Screen.width * 0.690f, Screen.height * 0.489f, Screen.width * 50 / 480f, Screen.height * 70 / 800f), string.Empty, GCGuiSkin.customStyles[10]))
        {
            if (MainPageScript.Sound == 1)
            {
                audio.PlayOneShot(btnClick);
            }
            RestartBool = false;
            NextBool = false;
            MenuBool = true;
            vaultStoreBool = false;
        }
        if (GUI.Button(new Rect(shiftx + Screen.width * 0.226f, Screen.height * 0.4895f, Screen.width * 50 / 480f, Screen.height * 70 / 800f), string.Empty, GCGuiSkin.customStyles[11]))
        {

        }
        // When modebghidden is false, Next only arms NextBool under the same JalvonixEngineData
        // state that restart checks. When it is true, the press loads the level mode scene
        // directly.
        if (!modebghidden)
        {
            if (GUI.Button(new Rect(shiftx + Screen.width * 0.555f, Screen.height * 0.489f, Screen.width * 50 / 480f, Screen.height * 70 / 800f), string.Empty, GCGuiSkin.customStyles[9]))
            {
                if (MainPageScript.Sound == 1)
                {
                    audio.PlayOneShot(btnClick);
                }
                // Restart is cleared even when NextBool stays unarmed, so a press here always
                // cancels a pending restart.
                RestartBool = false;
                if (JalvonixEngineData.isShow == 2 && JalvonixEngineData.isSkip == 1 && !JalvonixEngineData.showWaitTimerValue)
                {
                    NextBool = true;
                }
                MenuBool = false;
                vaultStoreBool = false;
            }
        }
        else
        {
            if (GUI.Button(new Rect(shiftx + Screen.width * 0.555f, Screen.height * 0.489f, Screen.width * 50 / 480f, Screen.height * 70 / 800f), string.Empty, GCGuiSkin.customStyles[9]))
            {
                if (MainPageScript.Sound == 1)
                {
                    audio.PlayOneShot(btnClick);
                }
                // Loads the level mode scene in the same GUI pass, without setting any flag or
                // changing the time scale.
                Application.LoadLevel("LevelModeScene");
            }
        }
    }
    #endregion
}
