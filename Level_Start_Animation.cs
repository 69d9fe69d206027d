/*
 * Plays the banner shown before a level, then loads the GamePage scene, stopping first for a power
 * help prompt when one is armed. Start lays out the obstacle, character and target rects for
 * LevelSelectionScript.playedLevel and, when the saved checkpoint level and mode match, overwrites
 * them from PlayerPrefs. The Animation_1 coroutine bumps a tick counter about every 0.03 seconds.
 * Update reads that counter with the animation1 and animation2 stage numbers to slide the banner
 * parts in and out, and OnGUI redraws the level, HUD and banner each frame. At stage 7 with
 * On_ok_click set, the prompt's OK button advances Show_Powers and loads the game.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Xml.Serialization;

/// <summary>
/// Needs an AudioSource on the same GameObject, because the coroutine and Update play clips through
/// the audio property. It also needs a GUISkin in speedupguiskin whose customStyles reach index 32.
/// Much of the state it fills in and draws lives in static fields of other scripts, such as
/// CharacterScript, TargetScript and the obstacle scripts.
/// </summary>
public class Level_Start_Animation : MonoBehaviour
{
	//--Level Start Animation
	Vector2 pivotPoint;
	/// <summary>
	/// Rotation in degrees of the spinning backdrop. Animation_1 adds 2 per tick and wraps it to 0
	/// at 360, so a full turn takes 180 ticks, at least about 5.4 seconds.
	/// </summary>
	float angle = 0.0f;
	/// <summary>
	/// Banner geometry in screen pixels: boxy_* are y positions of the box, and itemx_* and textx_*
	/// are x positions of the item circle and the name. Each *_start is the live position that
	/// Update lerps toward *_end. The middle values are bounce targets that Update swaps in as
	/// *_end between stages.
	/// </summary>
	float boxy_start, boxy_end, boxy_middle1, boxy_middle2, itemx_start, itemx_end, itemx_middle1,
	itemx_middle2;
	/// <summary>
	/// Lerp rates, which Start_New overwrites with 20 and 15 before Update first uses them. Update
	/// uses them as speed * Time.deltaTime, so 20 * 0.0167 at 60 fps gives t of about 0.33 and each
	/// frame closes a third of the gap. Mathf.Lerp clamps t at 1, so below 20 fps the box jumps
	/// straight to its target.
	/// </summary>
	float speed1 = 40.0f, speed2 = 30.0f;
	/// <summary>
	/// count is the tick counter that Animation_1 increments. Update also jumps it to fixed values
	/// (100, 200, 310, 320, 370) to start the next phase after a short wait. animation1 runs from 0
	/// to 3 for the box drop; animation2 runs from 0 to 7 for the item, text, exit and prompt
	/// stages.
	/// </summary>
	int count, animation1, animation2; 
	/// <summary>
	/// Name text x positions, moved in step with the item circle: the text enters from the right
	/// edge while the item enters from the left.
	/// </summary>
	float textx_start, textx_end, textx_middle1, textx_middle2; 
		
	bool ElectricClickBool;
	/// <summary>
	/// Per-call step sizes, in 800-high reference units, passed to the moving blue and green ring
	/// helpers.
	/// </summary>
	float MovObjFloat, RingObjFloat;
	/// <summary>
	/// HUD rects laid out in a 480 by 800 reference frame and scaled to the screen. Both
	/// level_start and Start assign AlarmRect and WatchRect, and Start's values are kept because
	/// Start runs after level_start.
	/// </summary>
	Rect AlarmRect;
	Rect RedAlarmRect;
	Rect OrangeAlarmRect;
	Rect WatchRect;
	/// <summary>
	/// Timer power rect, derived in level_start from WatchRect's position. TimerPower pulses and
	/// draws a timer button inside it.
	/// </summary>
	Rect TimerRect;
	bool TimerCheck;
	
	/// <summary>
	/// level_start sets this to false, which lets level_data draw the obstacle layers. The scroll
	/// branch also requires it to be false.
	/// </summary>
	bool nextSceneBool;
	/// <summary>
	/// A value of 1 keeps the red timer icon and its count on the obstacle itself while
	/// RedTimerBool is false; level_start sets it to 1.
	/// </summary>
	int RedTimerOn;
	/// <summary>
	/// Scroll-level background and vault rects, built in level_start only for levels 101 to 150. A
	/// checkpoint restore then replaces just their y, so the view resumes at the saved offset.
	/// </summary>
	Rect BgRect1,BgRectvault;
	/// <summary>
	/// Static flag shared with other scripts: level_start resets it to false, and a checkpoint
	/// restore sets it true from Chk_OrangeTimerBool. When true, the orange lasers and timer icon
	/// are hidden and the count is drawn at AfterCheckOrangeTimer with an alarm icon. Static fields
	/// survive scene loads in C#, so the reset in level_start is required.
	/// </summary>
	public static bool OrangeTimerBool;
	int OrangeTimerOn;
	/// <summary>
	/// Frame selector for electric lines: 1, 4 or 7 draw frame 1; 2, 5 or 8 draw frame 2; 3, 6 or 9
	/// draw frame 3. level_start sets it to 0, which matches no branch, so no electric line is
	/// drawn at that value.
	/// </summary>
	int ECShowInt;
	public static bool RedTimerBool;
	
	float scrollFloat;
	/// <summary>
	/// Skin assigned in the Inspector. OnGUI installs it for its own drawing and resets GUI.skin to
	/// null afterwards. The code indexes customStyles up to 32, so the skin needs at least 33
	/// custom styles.
	/// </summary>
	public GUISkin speedupguiskin;
	
	/// <summary>
	/// Item names in 150 slots, which NameLevel_NormalArray fills for indices 0 to 149. The banner
	/// shows name[playedLevel - 1] in mode 1 and a remapped index in modes 2 and 3.
	/// </summary>
	string[] name;
	/// <summary>
	/// Level-to-name remap for modes 2 and 3, built in Start_New: entry playedLevel - 1 gives the
	/// index into name. It stays null in other modes, where OnGUI never reads it.
	/// </summary>
	int[] Name_Challenger;
	/// <summary>
	/// Digital font that checkResolution chooses from Screen.width. OnGUI and onClick apply it to
	/// the timer, level, count and name label styles.
	/// </summary>
	Font myFont;
	
	/// <summary>
	/// Digits of the level number and of TimerCount, one per element, plus a trailing empty element
	/// left by CalculateImage_Value_Clock. onClick draws Length - 1 digit textures from each array.
	/// </summary>
	string[] ChangeLevelArray, ChangeTimerArray;
	/// <summary>
	/// Static count shown in the watch on the HUD. Its digits are captured once in Start, so this
	/// script does not redraw a later change.
	/// </summary>
	public static int TimerCount;
		
	
	/// <summary>
	/// Fixed HUD spots used once a timer has been collected, scaled from reference positions such
	/// as 55,120 for the red count. On a 720 by 1280 screen that is x 82.5, y 192.
	/// </summary>
	Rect AfterCheckOrangeTimer,AfterCheckRedTimer, AfterObtainTargetRect;
	/// <summary>
	/// Pause and power buttons across the top of the HUD, each 44 or 55 reference units square.
	/// </summary>
	Rect PauseRect, CheckPointRect, SkipperRect,ShieldRect,TiPowerrect;
	/// <summary>
	/// Horizontal offset of the power prompt. Start sets it to Screen.width to park the prompt off
	/// the right edge, and Update_For_Powers lerps it toward 0 so the prompt slides in.
	/// </summary>
	float powerx;
	/// <summary>
	/// True while a power prompt is armed for this level. It holds the sequence at stage 7 instead
	/// of loading GamePage, disables the tap-to-skip button on the box, and gates the prompt
	/// drawing. The prompt's OK button clears it.
	/// </summary>
	bool On_ok_click;
	/// <summary>
	/// Pulse scale for the highlighted power button, applied with ScaleAroundPivot about the
	/// button's centre.
	/// </summary>
	Vector2 power_scale;
	/// <summary>
	/// Pulse clock, which Animation_1 advances only while On_ok_click is true. Update sets it to 20
	/// on reaching stage 7.
	/// </summary>
	int power_count;
		
	bool CharacterShowBool;
	int CharacterShowInt;
	/// <summary>
	/// Clips loaded in Start from Resources; a missing asset yields null through the as cast.
	/// </summary>
	AudioClip PromptSlide, promptappear, promptdissapear, textappear;
	/// <summary>
	/// Latches that make each timed clip in Animation_1 play once, even though its count window
	/// spans several ticks.
	/// </summary>
	bool SoundPlayOnce, SoundPlayThird;
	// Use this for initialization
	void Start ()
	{
		// This call must come first. It starts the tick coroutine, builds the names and font, and
		// through level_start creates every obstacle rect and resets the static timer flags. The
		// checkpoint restore below overwrites what level_start built, so reversing the order would
		// undo the restored positions and flags.
		Start_New();
		
		// Restores normal time in case the previous scene left it paused. At a scale of 0,
		// WaitForSeconds in Animation_1 and Time.deltaTime in Update both stop advancing.
		Time.timeScale = 1;
		
		// The box starts just above the screen, offset by its own scaled height. Art sizes are
		// given for a 480 by 800 reference, so a box 100 pixels high becomes 1920 * 100 / 800 =
		// 240 pixels on a 1920-high screen and starts at y -240.
		boxy_start = -(Screen.height * ResourceManeger.Box.height / 800f);
		// Box resting y and the two bounce targets used by Update. The box overshoots to 0.4 of
		// the height, rises to 0.35, falls back past 0.39, and then lands at 0.4 starting again
		// from 0.38.
		boxy_end = Screen.height * 0.4f;
		boxy_middle1 = Screen.height * 0.35f;
		boxy_middle2 = Screen.height * 0.38f;
		
		// The item circle starts hidden past the left edge by its own scaled width. It settles at
		// 0.05 of the width after bouncing through 0 and 0.03.
		itemx_start = -(Screen.width * ResourceManeger.Item_Circle.width / 480f);
		itemx_end = Screen.width * 0.05f;
		itemx_middle1 = Screen.width * 0.0f;
		itemx_middle2 = Screen.width * 0.03f;
		
		// The name text starts at the right edge and settles at 0.23 of the width, bouncing
		// through 0.28 and 0.26.
		textx_start = Screen.width; 
		textx_end = Screen.width * 0.23f;
		textx_middle1 = Screen.width * 0.28f;
		textx_middle2 = Screen.width * 0.26f;
		
		
		
			// The digit arrays are built once here and read by onClick on every OnGUI call. ID 0
			// stores into ChangeLevelArray and ID 1 into ChangeTimerArray; a negative value leaves
			// the target array unassigned.
			CalculateImage_Value_Clock(LevelSelectionScript.playedLevel, 0);
			CalculateImage_Value_Clock(TimerCount, 1);

		// Each rect scales a reference position and size by Screen.width / 480 and Screen.height /
		// 800, so the layout stretches with the screen rather than keeping its aspect ratio.
		AfterCheckRedTimer = new Rect(Screen.width * 55 / 480f, Screen.height * 120 / 800f, Screen.width * 50 / 480f, Screen.height * 40 / 800f);
		AfterCheckOrangeTimer = new Rect(Screen.width * 55 / 480f, Screen.height * 160 / 800f, Screen.width * 50 / 480f, Screen.height * 40 / 800f);      
		AfterObtainTargetRect = new Rect(Screen.width * 210 / 480f, Screen.height * 30 / 800f, Screen.width * 55 / 480f, Screen.height * 55 / 800f); 
		
		AlarmRect = new Rect(Screen.width * 30 / 480f, Screen.height * 15 / 800f, Screen.width * 35 / 480f, Screen.height * 35 / 800f);
		WatchRect = new Rect(Screen.width * 27 / 480f, Screen.height * 60 / 800f, Screen.width * 112 / 480f, Screen.height * 55 / 800f);
		
		// The power buttons sit in a row at reference y 30, stepping right by 45 to 50 units:
		// check point at 280, skipper at 325, shield at 375 and timer at 420.
		PauseRect = new Rect(Screen.width * 415 / 480f, Screen.height * 105 / 800f, Screen.width * 44 / 480f, Screen.height * 44 / 800f);
		CheckPointRect = new Rect(Screen.width * 280 / 480f, Screen.height * 30 / 800f, Screen.width * 55 / 480f, Screen.height * 55 / 800f);
		SkipperRect = new Rect(Screen.width * 325 / 480f, Screen.height * 30 / 800f, Screen.width * 55 / 480f, Screen.height * 55 / 800f);
		ShieldRect = new Rect(Screen.width * 375 / 480f, Screen.height * 30 / 800f, Screen.width * 55 / 480f, Screen.height * 55 / 800f);
		TiPowerrect = new Rect(Screen.width * 420 / 480f, Screen.height * 30 / 800f, Screen.width * 55 / 480f, Screen.height * 55 / 800f);
				
		// Creates the character and target rects that OnGUI draws. They must exist before the
		// checkpoint restore below overwrites their x and y.
		CharacterScript.MakeCharacterRect();
		TargetScript.CreateTargetRect();
		
		PromptSlide = Resources.Load("TheftSound/Prompt Slide") as AudioClip;
		promptappear = Resources.Load("TheftSound/prompt appear") as AudioClip;
		promptdissapear = Resources.Load("TheftSound/prompt dissapear") as AudioClip;
		textappear = Resources.Load("TheftSound/text appear") as AudioClip;
		
		// Show_Powers holds the tutorial step: 0 check point, 1 skipper, 2 shield, 3 timer, and 4
		// after the timer prompt's OK. Creating it at 0 here makes the check point prompt the
		// first one armed.
		if(!PlayerPrefs.HasKey("Show_Powers")){
			PlayerPrefs.SetInt("Show_Powers", 0);
		}
		
		ResourceManeger.HelpTutorial_ForPowers();
				
		// Starting pulse scale; Update resets it to 0.86 on reaching stage 7.
		power_scale = new Vector2(0.85f, 0.85f);
		// A power tutorial is armed only on levels 6, 11 and 16, and on survival's 21 for the timer,
		// and only until step 4 is reached.
		// Each level also needs its own Hide_ key to be absent. On every other level powerx stays
		// 0 and no prompt shows.
		if(LevelSelectionScript.playedLevel==6 || LevelSelectionScript.playedLevel==11 || LevelSelectionScript.playedLevel==16 || (LevelSelectionScript.playedLevel==21 && PlayerPrefs.GetInt("CurrentLevelMode")==3)){
			// Any step from 0 to 3 passes this test. Which prompt actually appears is decided
			// later in OnGUI by the stored step, not by the level number.
			if(PlayerPrefs.GetInt("Show_Powers")==0 || PlayerPrefs.GetInt("Show_Powers")==1 || PlayerPrefs.GetInt("Show_Powers")==2 || PlayerPrefs.GetInt("Show_Powers")==3){
				if(!PlayerPrefs.HasKey("Hide_CheckPoint") && LevelSelectionScript.playedLevel==6){
					// Parks the prompt one screen width to the right; Update_For_Powers slides it
					// back to 0 once stage 7 is reached.
					powerx = Screen.width;
					On_ok_click = true;

				}
				else if(!PlayerPrefs.HasKey("Hide_SkipPoint") && LevelSelectionScript.playedLevel==11){
					powerx = Screen.width;
					On_ok_click = true;
				}
				else if(!PlayerPrefs.HasKey("Hide_ShieldPoint") && LevelSelectionScript.playedLevel==16){
					powerx = Screen.width;
					On_ok_click = true;
				}
				else if(!PlayerPrefs.HasKey("Hide_TimerPoint") && LevelSelectionScript.playedLevel==21){
					powerx = Screen.width;
					On_ok_click = true;
				}
			}
		}else{
			powerx = 0;
			On_ok_click = false;
		}
		
		// The checkpoint restore applies only when both the saved level and the saved mode match
		// the current ones. PlayerPrefs.GetInt returns 0 for a missing key, so with no checkpoint
		// ever saved, CheckPoint_Level matches no level from 1 up. Levels up to 100 restore only
		// the character; for example, level 57 saved in mode 1 and replayed in mode 1 takes this
		// branch.
		if(LevelSelectionScript.playedLevel==PlayerPrefs.GetInt("CheckPoint_Level") && LevelSelectionScript.playedLevel<=100 && PlayerPrefs.GetInt("CurrentLevelMode")==PlayerPrefs.GetInt("CheckPoint_Mode"))
		{
			// Every character part gets its saved x and y; width and height keep the values from
			// MakeCharacterRect.
			CharacterScript.CharacterRect.x = PlayerPrefs.GetFloat("Chk_CharacterX");
			CharacterScript.CharacterRect.y = PlayerPrefs.GetFloat("Chk_CharacterY");
			CharacterScript.CharacterRectHorizontal.x = PlayerPrefs.GetFloat("Chk_CharacterHX");
			CharacterScript.CharacterRectHorizontal.y = PlayerPrefs.GetFloat("Chk_CharacterHY");
			CharacterScript.CharacterRectVertical.x = PlayerPrefs.GetFloat("Chk_CharacterVX");
			CharacterScript.CharacterRectVertical.y = PlayerPrefs.GetFloat("Chk_CharacterVY");
			CharacterScript.CharacterRectRope.x = PlayerPrefs.GetFloat("Chk_CharacterRopeX");
			CharacterScript.CharacterRectRope.y = PlayerPrefs.GetFloat("Chk_CharacterRopeY");
			
			CharacterScript.CharacterShadow.x = PlayerPrefs.GetFloat("Chk_CharacterShadowX");
			CharacterScript.CharacterShadow.y = PlayerPrefs.GetFloat("Chk_CharacterShadowY");
			
			CharacterShowInt = 0;
			CharacterShowBool = true;
			
			// A saved 1 means the red timer was already collected before the checkpoint. Setting
			// RedTimerBool after level_start's reset hides the red lasers and moves the count to
			// AfterCheckRedTimer.
			if(PlayerPrefs.GetInt("Chk_RedTimerBool")==1){
				RedTimerBool = true;	
			}
			
		}else if(LevelSelectionScript.playedLevel==PlayerPrefs.GetInt("CheckPoint_Level") && LevelSelectionScript.playedLevel>100 && PlayerPrefs.GetInt("CurrentLevelMode")==PlayerPrefs.GetInt("CheckPoint_Mode"))
		{
			// Levels above 100 restore the background, target and moving obstacles for this
			// level's ranges, in addition to the character.
			getCheckPointStatus();
			
			CharacterShowInt = 0;
			CharacterShowBool = true;
			
			if(PlayerPrefs.GetInt("Chk_RedTimerBool")==1){
				RedTimerBool = true;	
			}
			// Only this branch restores the orange flag, matching level_start, which sets up
			// orange obstacles only on levels 121 to 140.
			if(PlayerPrefs.GetInt("Chk_OrangeTimerBool")==1){
				OrangeTimerBool = true;
			}
			
		}
		
	}

	//---Chk_moveRect
	void getCheckPointStatus()
	{
		//-Character
		CharacterScript.CharacterRect.x = PlayerPrefs.GetFloat("Chk_CharacterX");
		// Each value was saved under a Chk_ key at the checkpoint. A key that was never written
		// reads as 0, which puts that part at 0 rather than where level_start placed it.
		CharacterScript.CharacterRect.y = PlayerPrefs.GetFloat("Chk_CharacterY");
		CharacterScript.CharacterRectHorizontal.x = PlayerPrefs.GetFloat("Chk_CharacterHX");
		CharacterScript.CharacterRectHorizontal.y = PlayerPrefs.GetFloat("Chk_CharacterHY");
		CharacterScript.CharacterRectVertical.x = PlayerPrefs.GetFloat("Chk_CharacterVX");
		CharacterScript.CharacterRectVertical.y = PlayerPrefs.GetFloat("Chk_CharacterVY");
		
		CharacterScript.CharacterRectRope.x = PlayerPrefs.GetFloat("Chk_CharacterRopeX");
		CharacterScript.CharacterRectRope.y = PlayerPrefs.GetFloat("Chk_CharacterRopeY");
		CharacterScript.CharacterShadow.x = PlayerPrefs.GetFloat("Chk_CharacterShadowX");
		CharacterScript.CharacterShadow.y = PlayerPrefs.GetFloat("Chk_CharacterShadowY");
		//-Background
		BgRect1.y = PlayerPrefs.GetFloat("Chk_BgRect1Y");
		// Only y is saved and restored for the backgrounds and the target; x and size keep
		// level_start's values.
		BgRectvault.y = PlayerPrefs.GetFloat("Chk_BgRectvaultY");
		
		//-Target
		TargetScript.TargetRect.y = PlayerPrefs.GetFloat("Chk_TargetRectY");
		TargetScript.TargetStandRect.y = PlayerPrefs.GetFloat("Chk_TargetStandRectY");
		
		//-RedObstacle
		if(LevelSelectionScript.playedLevel>=103 && LevelSelectionScript.playedLevel<=140 || LevelSelectionScript.playedLevel>=146 && LevelSelectionScript.playedLevel<=150)
		{
			// This level range must match the red range in level_start and level_data. The loop
			// covers the five laser slots, each with a drawn rect and a collision rect keyed by
			// index, for example Chk_RedLaserRectY3.
			RedObjstacleScript.RedTimerRect.y = PlayerPrefs.GetFloat("Chk_RedTimerRectY");
			RedObjstacleScript.RedTimerCountRect.y = PlayerPrefs.GetFloat("Chk_RedTimerCountRectY");
			RedObjstacleScript.RedHolderRect.y = PlayerPrefs.GetFloat("Chk_RedHolderRectY");
			for (int i=0; i<5; i++)
			{	
				RedObjstacleScript.RedLaserRect[i].y = PlayerPrefs.GetFloat("Chk_RedLaserRectY"+i);
				RedObjstacleScript.RedLaserCollisionRect[i].y = PlayerPrefs.GetFloat("Chk_RedLaserCollisionRectY"+i);
			}
		}
		//-OrangeObstacle
		if(LevelSelectionScript.playedLevel>=121 && LevelSelectionScript.playedLevel<=140 )
		{
		   // Restores the orange timer, count label and holder y plus five lasers, only on levels
		   // 121 to 140, the same range that level_start initializes.
		   OrangeObjstacleScript.OrangeTimerRect.y = PlayerPrefs.GetFloat("Chk_OrangeTimerRectY");
		   OrangeObjstacleScript.OrangeTimerCountRect.y = PlayerPrefs.GetFloat("Chk_OrangeTimerCountRectY");
		   OrangeObjstacleScript.OrangeHolderRect.y = PlayerPrefs.GetFloat("Chk_OrangeHolderRectY");
			for (int i=0; i<5; i++)
		   {
			OrangeObjstacleScript.OrangeLaserRect[i].y = PlayerPrefs.GetFloat("Chk_OrangeLaserRectY"+i);
			OrangeObjstacleScript.OrangeLaserCollisionRect[i].y = PlayerPrefs.GetFloat("Chk_OrangeLaserCollisionRectY"+i);
		   }
		}	
		
		
		//-GreenObect,BlueObstacle,ECObstacle
		for (int i=0; i<16; i++)
		{
			// Walks 16 rows by 6 columns: columns 0 to 4 cover the horizontal grids, which are 5
			// wide, and all 6 columns cover the green vertical grid. A slot is restored only where
			// its layout array holds 1, so empty slots need no saved key. Keys join row and
			// column, so row 12 column 3 reads Chk_GrectHorizontalY12_3.
			for (int j=0; j<6; j++)
			{ 	
				if(j<5) 
				{
					//--for Horizontal arrayHorizontal(8)
					if(GreenObjstacleScript.arrayHorizontal[i,j]==1) 
					{
						GreenObjstacleScript.rectHorizontal[i,j].y = PlayerPrefs.GetFloat("Chk_GrectHorizontalY"+i+"_"+j);
						GreenObjstacleScript.rectCollisionHorizontal[i,j].y = PlayerPrefs.GetFloat("Chk_GrectCollisionHorizontalY"+i+"_"+j);
					}
					
					// For blue moving lines, the saved start and destination bounds are restored
					// rather than the rect itself. ScrollMovingBlueObstacle then ping-pongs
					// between the checkpoint's bounds. These ranges must match level_start and
					// level_data.
					if(LevelSelectionScript.playedLevel>=101 && LevelSelectionScript.playedLevel<=106 
					|| (LevelSelectionScript.playedLevel>=108 && LevelSelectionScript.playedLevel<=120) 
					|| (LevelSelectionScript.playedLevel>=126 && LevelSelectionScript.playedLevel<=131)  
					|| (LevelSelectionScript.playedLevel>=133 && LevelSelectionScript.playedLevel<=140)  
					|| (LevelSelectionScript.playedLevel>=142 && LevelSelectionScript.playedLevel<=144)  
					|| (LevelSelectionScript.playedLevel>=146 && LevelSelectionScript.playedLevel<=150))
					{	  
						if(BlueObjstacleScript.arrayHorizontal[i,j]==1) 
						{
							BlueObjstacleScript.startingPosition[i,j] = PlayerPrefs.GetFloat("Chk_startingPositionY"+i+"_"+j);
							BlueObjstacleScript.destinationPosition[i,j] = PlayerPrefs.GetFloat("Chk_destinationPositionY"+i+"_"+j);
							BlueObjstacleScript.startingPositionCollision[i,j] = PlayerPrefs.GetFloat("Chk_startingPositionCollisionY"+i+"_"+j);
							BlueObjstacleScript.destinationPositionCollision[i,j] = PlayerPrefs.GetFloat("Chk_destinationPositionCollisionY"+i+"_"+j);
						}
					}
					// Electric lines restore only their horizontal rect y, on the same levels
					// where level_start sets up the electric obstacle.
					if(LevelSelectionScript.playedLevel>=105 && LevelSelectionScript.playedLevel<=107  
					|| (LevelSelectionScript.playedLevel>=110 && LevelSelectionScript.playedLevel<=111) 
					|| (LevelSelectionScript.playedLevel==113) 
					|| (LevelSelectionScript.playedLevel>=116 && LevelSelectionScript.playedLevel<=120)  
					|| (LevelSelectionScript.playedLevel>=131 && LevelSelectionScript.playedLevel<=133)  
					|| (LevelSelectionScript.playedLevel==135) 
					|| (LevelSelectionScript.playedLevel>=138 && LevelSelectionScript.playedLevel<=140))
					{	 
						if(ECObjstacleScript.ECHarray[i,j]==1) 
						{
							ECObjstacleScript.ECHrect[i,j].y = PlayerPrefs.GetFloat("Chk_ECHrectY"+i+"_"+j);
						}
					}
					
					// Green rings on levels 141 to 150 restore six bounds: a start and a
					// destination for each of the up piece, the down piece and the collision box.
					if(LevelSelectionScript.playedLevel>=141 && LevelSelectionScript.playedLevel<=150) 
					{
						if(GreenRingObjstacleScript.arrayHorizontal[i,j]==1) 
						{
							GreenRingObjstacleScript.startingPositionUp[i,j] =  PlayerPrefs.GetFloat("Chk_GRstartingPositionUpY"+i+"_"+j);
							GreenRingObjstacleScript.startingPositionDown[i,j] =  PlayerPrefs.GetFloat("Chk_GRstartingPositionDownY"+i+"_"+j);
							GreenRingObjstacleScript.startingPositionCollision[i,j] =  PlayerPrefs.GetFloat("Chk_GRstartingPositionCollisionY"+i+"_"+j);
							GreenRingObjstacleScript.destinationPositionUp[i,j] =  PlayerPrefs.GetFloat("Chk_GRdestinationPositionUpY"+i+"_"+j);
							GreenRingObjstacleScript.destinationPositionDown[i,j] =  PlayerPrefs.GetFloat("Chk_GRdestinationPositionDownY"+i+"_"+j);
							GreenRingObjstacleScript.destinationPositionCollision[i,j] =  PlayerPrefs.GetFloat("Chk_GRdestinationPositionCollisionY"+i+"_"+j); 			
						}
					}
				}
				
				//--for Horizontal arrayVertical(8)
				if(GreenObjstacleScript.arrayVertical[i,j]==1) 
				{
					// Vertical green lines use all six columns, unlike the horizontal grids above.
					GreenObjstacleScript.rectVertical[i,j].y = PlayerPrefs.GetFloat("Chk_GrectVerticalY"+i+"_"+j);
					GreenObjstacleScript.rectCollisionVertical[i,j].y = PlayerPrefs.GetFloat("Chk_GrectCollisionVerticalY"+i+"_"+j);
				}
			}
		}
	}
		
	/// <summary>
	/// Splits a non-negative number into its decimal digits, writing each digit followed by a comma
	/// and then splitting on the comma. For 37 the string is 3,7, and Split gives 3, 7 and an empty
	/// last element, length 3, so onClick draws Length - 1 = 2 digits; 0 gives 0 and an empty
	/// element. The string indexed with [0] is simply the comma character. Any ID other than 0 or 1
	/// builds the string and discards it.
	/// </summary>
	void CalculateImage_Value_Clock(int ST, int ID){
		if(ST >= 0){
			string getString = ST.ToString();
			string finalString = string.Empty;
			
			for (int i=0; i<getString.Length; i++)
			{ 
				finalString = finalString + getString[i] + ",";
			}
			
			if(ID == 0){
				ChangeLevelArray = finalString.Split(","[0]);
			}else if(ID == 1){
				ChangeTimerArray = finalString.Split(","[0]);
			}
		}
	}

	/// <summary>
	/// Picks the digital font by screen width. Under 400 loads digital 3, 400 to 499 loads digital
	/// 2, 500 to 699 loads digital 4, and 700 or more loads digital 5. A 480-wide screen gets
	/// digital 2. The brackets do not overlap, so exactly one load runs; a missing asset leaves
	/// myFont null.
	/// </summary>
	void checkResolution(){
		
		if(Screen.width<400){
			myFont = Resources.Load("WarningAlert/digital 3") as Font;
		}
		if(Screen.width>=400 && Screen.width<500){
			myFont = Resources.Load("WarningAlert/digital 2") as Font;
		}
		if(Screen.width>=500 && Screen.width<700){
			myFont = Resources.Load("WarningAlert/digital 4") as Font;
		}
		if(Screen.width>=700 && Screen.width<750){
			myFont = Resources.Load("WarningAlert/digital 5") as Font;
		}
		if(Screen.width>=750){
			myFont = Resources.Load("WarningAlert/digital 5") as Font;
		}
		
		
	}
	
	/// <summary>
	/// Starts the tick loop, sets up the level through level_start, builds the name table and mode
	/// remap, and picks the font. Start calls it before computing any banner position.
	/// </summary>
	void Start_New()
	{
		// Replaces the field initializers of 40 and 30, so these are the rates Update actually
		// uses.
		speed1 = 20.0f;
		speed2 = 15.0f;
		// Starts the tick loop by name; each run of Animation_1 starts the next one the same way.
		StartCoroutine("Animation_1");
		// Centre of the square backdrop, which Start_Animation draws at x -0.28 of the width with
		// side Screen.height. x is Screen.height/2 - 0.28 * width and y is Screen.height/2, so on
		// 480 by 800 the pivot is (400 - 134.4, 400) = (265.6, 400). Screen.height/2 is integer
		// division, so an odd height drops half a pixel.
		pivotPoint = new Vector2(Screen.height/2 - Screen.width*0.28f, Screen.height/2);
		// level_start also resets the static timer flags and loads every resource the frozen level
		// needs, before OnGUI first runs.
		level_start();
		name = new string[150];
		// Fills each slot from 0 to 149 by calling the name chain once per index.
		for (int i=0; i<150; i++)
		{	NameLevel_NormalArray(i);	}
		
		// Mode 2 remap with 150 entries, one per level, each an index into name. Level 1 reads
		// entry 0, which is 70, so the banner shows name[70].
		if(PlayerPrefs.GetInt("CurrentLevelMode")==2)
		{
			Name_Challenger = new int[] {70,141,1,0,4,147,143,123,65,9,
				10,113,105,5,14,15,46,11,97,34,
				29,139,88,6,80,22,26,128,129,130,
				137,93,96,39,40,28,42,142,19,99,
				85,51,56,116,103,111,53,119,49,112,
				63,59,24,144,89,90,82,101,35,16,
				2,3,146,48,104,54,114,58,118,41,
				107,38,98,108,43,55,117,109,110,57,
				68,69,62,30,23,135,148,83,132,7,
				8,17,72,76,18,74,86,87,21,32,
				77,78,124,125,133,79,134,12,13,121,
				122,131,126,75,25,71,138,66,67,45,
				31,33,91,92,36,37,94,95,50,115,
				52,102,100,106,47,44,64,61,127,145,
				60 ,120,149,136,73,140,81,84,20,27}; 
		}else if(PlayerPrefs.GetInt("CurrentLevelMode")==3)
		{
			// Mode 3 remap, also 150 entries indexed by playedLevel - 1 but in a different order.
			// Level 2 reads entry 1, which is 0, the first name.
			Name_Challenger = new int[] {36,0,44,45,4,64,1,48,5,9,
				111,105,10,140,14,113,115,116,102,103,129,
				130,87,55,86,98,99,72,41,124,125,62,
				128,95,96,104,77,81,82,37,138,142,143,
				149,22,24,25,26,6,47,126,127,46,74,
				123,73,120,71,21,39,133,42,15,16,32,
				33,34,134,135,80,17,18,84,85,100,144,
				146,147,145,137,52,27,28,109,108,58,63,
				69,70,110,106,107,11,29,131,12,13,30,
				31,132,38,40,49,53,54,43,88,89,90,
				91,92,93,7,8,61,65,68,2,3,121,
				79,75,51,76,122,78,139,136,35,112,83,
				141,114,117,118,119,101,19,148,20,66,67,
				50,56,59,23,60,57,97,94}; 
			
		}
		// Loaded last; OnGUI assigns this font to several custom styles every frame.
		checkResolution();
	}
	
	/// <summary>
	/// Tick loop: waits 0.03 seconds of scaled time, advances angle and count (and power_count
	/// while a prompt is armed), then starts a fresh copy of itself. WaitForSeconds resumes on the
	/// first frame after the time passes, so at 30 fps a tick takes about two frames. All timing in
	/// Update is counted in these ticks, not in frames.
	/// </summary>
	IEnumerator Animation_1()
	{
		yield return new WaitForSeconds(0.03f);
		
		angle = angle + 2.0f;
		count++;
		
		// Plays the appear sound once, on the first tick with count between 11 and 19, just before
		// the box starts dropping at 21.
		if(!SoundPlayOnce && count>10 && count<20)
		{
			SoundPlayOnce = true;
			audio.PlayOneShot(promptappear);
		}
		// Text sound for the exit phase. count climbs from 200 through this window on its own, and
		// the latch limits it to one play; Stop first cuts any clip still playing.
		if(!SoundPlayThird && count> 270 && count<280)
		{
			SoundPlayThird = true;
			audio.Stop();
			audio.PlayOneShot(textappear);
		}
		if(On_ok_click){
			power_count++;
		}
		
		// Pulse cycle driven by power_count. Ticks 51 to 61 grow the scale by 0.05 while it is
		// under 2, ticks 62 to 74 shrink it while it is over 1, and ticks 76 to 99 snap it to 1
		// and rewind to 48. Starting from 1, the scale grows to about 1.55 over 11 ticks and
		// shrinks back over about 11. Tick 75 matches no branch.
		if(power_scale.x<2 && power_count>50 && power_count<62){
			power_scale += new Vector2(0.05f, 0.05f);
		}else if(power_scale.x>1 && power_count>61 && power_count<75){
			power_scale -= new Vector2(0.05f, 0.05f);
		}else if(power_count>75 && power_count<100){
			power_scale = new Vector2(1, 1);
			power_count = 48;
		}
		
		
		// Keeps angle within 0 to 360 so it never grows without bound.
		if(angle>=360.0f)
		{
			angle = 0.0f;
		}
		
		// Restarting by name keeps the loop alive for the component's lifetime without a while
		// loop.
		StartCoroutine("Animation_1");
	}
	
	/// <summary>
	/// Per-frame state machine for the banner. Each phase is gated by both count and a stage
	/// number, so a phase begins only after the previous one has set the stage and the coroutine
	/// has carried count past its threshold.
	/// </summary>
	void Update ()
	{
		// Drop phase, active while count is 21 to 199. The box lerps toward boxy_end, and each
		// threshold crossing retargets it. Passing 0.39 of the height sends it back up to 0.35,
		// falling below 0.36 sends it down to 0.4, and passing 0.39 again lands it.
		if(count>20 && count<200)
		{
			boxy_start = Mathf.Lerp(boxy_start, boxy_end, speed1 * Time.deltaTime);
			if(boxy_start>Screen.height*0.39f && animation1==0)
			{
				boxy_start = boxy_end; 	boxy_end = boxy_middle1;	animation1 = 1;
			}
			else if(boxy_start<Screen.height*0.36f && animation1==1)
			{
				boxy_start = boxy_middle1; boxy_end = Screen.height*0.4f; animation1 = 2;
			}
			else if(boxy_start>Screen.height*0.39f && animation1==2)
			{
				boxy_start = boxy_middle2; boxy_end = Screen.height*0.4f; animation1 = 3;
				// Jumping to 100 keeps count under 200, which holds this block open, and starts a
				// ten-tick wait before the item phase, which needs count over 110.
				count = 100;
				
				// Sound for the item and text arriving.
				audio.PlayOneShot(textappear);
			}
			
			if(animation1 == 3 && count>110)
			{
				// Item and text lerp together at speed2. The item's position alone drives the
				// bounce, and the text is snapped to matching targets at each stage: item 0.05,
				// then 0, then 0.05 of the width; text 0.23, then 0.28, then 0.23.
				itemx_start = Mathf.Lerp(itemx_start, itemx_end, speed2 * Time.deltaTime);
				textx_start = Mathf.Lerp(textx_start, textx_end, speed2 * Time.deltaTime);
				if(itemx_start>Screen.width * 0.04f && animation2==0)
				{
					itemx_start = itemx_end; itemx_end = itemx_middle1; animation2 = 1; 
					textx_start = textx_end; textx_end = textx_middle1;
				}
				else if(itemx_start<Screen.width * 0.01f && animation2==1)
				{
					itemx_start = itemx_middle1; itemx_end = Screen.width * 0.05f; animation2 = 2; 
					textx_start = textx_middle1; textx_end = Screen.width * 0.23f;
				}
				else if(itemx_start>Screen.width * 0.04f && animation2==2)
				{
					itemx_start = itemx_middle2; itemx_end = Screen.width * 0.05f; animation2 = 3; 
					// Setting count to 200 closes the outer block and freezes the banner until
					// Animation_1 carries count past 280. That gives about 80 ticks, or 2.4
					// seconds, of display.
					count = 200;
					textx_start = textx_middle2; textx_end = Screen.width * 0.23f;
				}
			}
		}
		// Exit phase: the item, then the text, then the box leave in turn. Each stage snaps its
		// part off-screen and sets count so the next part waits a few ticks.
		if(count>280 && animation2>=3)
		{
			// Lerps toward the item's hidden start position. Because that target is negative, the
			// 0.02-of-the-width test is always crossed.
			itemx_start = Mathf.Lerp(itemx_start, -(Screen.width * ResourceManeger.Item_Circle.width / 480f), speed1 * Time.deltaTime);
			if(itemx_start <= Screen.width * 0.02f && animation2==3)
			{
				itemx_start = -(Screen.width * ResourceManeger.Item_Circle.width / 480f); 
				animation2 = 4; count = 310;
			}
			else if(animation2 == 4 && count>312)
			{
				// The text lerps to the right edge. Reaching 0.98 of the width counts as arrived,
				// because Lerp only approaches its target.
				textx_start = Mathf.Lerp(textx_start, Screen.width, speed1 * Time.deltaTime);
				
				if(textx_start >= Screen.width * 0.98f)
				{
					textx_start = Screen.width;
					animation2 = 5; count = 320;
					audio.Stop();
					audio.PlayOneShot(promptappear);
					
				}
			}
			else if(animation2 == 5 && count>322)
			{
				// The box aims at twice its hidden height so that it passes -0.18 of the screen
				// height. That crossing needs twice the scaled box height to exceed 0.18 of the
				// screen; for example, a box 100 high in reference art gives a target of -0.25.
				boxy_start = Mathf.Lerp(boxy_start, -(Screen.height * ResourceManeger.Box.height * 2 / 800f), speed1 * Time.deltaTime);
				if(boxy_start < -(Screen.height * 0.18f))
				{
					boxy_start = -(Screen.height * ResourceManeger.Box.height * 2 / 800f);
					animation2 = 6; count = 370;
				}
			}
			
		}
		
		// Final step, entered a few ticks after count reaches 370. Stage 7 is never left, so this
		// block runs once. Without an armed prompt it loads GamePage at once. Otherwise it
		// restarts the pulse from 20, giving 31 ticks before the first growth, and plays the slide
		// sound as the prompt comes in.
		if(animation2==6 && count>375)
		{
			audio.Stop();
			animation2 = 7;
			power_count = 20;
			power_scale = new Vector2(0.86f, 0.86f); 
			
			if(!On_ok_click){
				Application.LoadLevel("GamePage");
			}else{
				audio.PlayOneShot(PromptSlide);
			}
			
		}
		
		// Slides the prompt in each frame while it is armed.
		if(animation2==7 && On_ok_click){
			Update_For_Powers();
		}
		
	}
	
	/// <summary>
	/// IMGUI draws in call order. The level and HUD are drawn first, then the rotating backdrop,
	/// box, item and name, and the power prompt last, on top.
	/// </summary>
	void OnGUI ()
	{	
		GUI.skin = speedupguiskin;
		
		// Background and obstacles for the current level layout.
		level_data();
		
		//--levelstart
		GUI.enabled = false;
		
		// The HUD, rope, shadow, character and target are drawn while GUI.enabled is false, so the
		// HUD buttons render but ignore input during the intro.
		onClick();
		GUI.DrawTexture(CharacterScript.CharacterRectRope, ResourceManeger.CharacterRope);
		
		// On one specific device model the shadow is drawn only on levels below 101; on every
		// other device it is drawn on all levels.
		if(MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082") && LevelSelectionScript.playedLevel<101)
		{
			GUI.DrawTexture(CharacterScript.CharacterShadow, ResourceManeger.CharacterShadow);
		}else if(!MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082"))
		{
			GUI.DrawTexture(CharacterScript.CharacterShadow, ResourceManeger.CharacterShadow);
		}
		
		// Character in its first normal frame.
		GUI.DrawTexture(CharacterScript.CharacterRect, ResourceManeger.CharacterNormal[0]);
		AddTargets();
		
		// Re-enabled so the box tap and the prompt buttons below respond.
		GUI.enabled = true;
		
		Start_Animation();
		GUI.DrawTexture(new Rect(-Screen.width * 0.1f, boxy_start, Screen.width * ResourceManeger.Box.width / 480f, Screen.height * ResourceManeger.Box.height / 800f), ResourceManeger.Box);
		
		// Tapping anywhere on the box skips straight to GamePage, through an empty-label button
		// laid over the box texture. This works only when no prompt is armed.
		if(!On_ok_click && GUI.Button (new Rect(-Screen.width * 0.1f, boxy_start, Screen.width * ResourceManeger.Box.width / 480f, Screen.height * ResourceManeger.Box.height / 800f), string.Empty))
		{
				Application.LoadLevel("GamePage");
		}

		// Item circle at 0.43 of the height, with the target icon inset 0.015 of the width inside
		// it; both follow itemx_start.
		GUI.DrawTexture(new Rect(itemx_start, Screen.height * 0.43f, Screen.width * ResourceManeger.Item_Circle.width / 480f, Screen.height * ResourceManeger.Item_Circle.height / 800f), ResourceManeger.Item_Circle);
		GUI.DrawTexture(new Rect(itemx_start + Screen.width * 0.015f, Screen.height * 0.44f, Screen.width * ResourceManeger.Target.width / 480f, Screen.height * ResourceManeger.Target.height / 800f), ResourceManeger.Target);
		
		// Font for the name label style, set each frame from checkResolution's choice.
		speedupguiskin.customStyles[31].font = myFont;
		// Mode 1 picks the name by level directly, so level 1 shows name[0]; modes 2 and 3 go
		// through Name_Challenger. Each mode has its own subtitle texture, and the survival
		// subtitle is drawn without the 0.02-of-the-width shift to the left.
		if(PlayerPrefs.GetInt("CurrentLevelMode")==1)
		{
			GUI.Label(new Rect(textx_start, Screen.height * 0.44f, Screen.width * ResourceManeger.Normal_Text.width / 480f, Screen.height * ResourceManeger.Normal_Text.height / 800f), name[LevelSelectionScript.playedLevel - 1], speedupguiskin.customStyles[31]);
			GUI.DrawTexture(new Rect(textx_start - Screen.width * 0.02f, Screen.height * 0.48f, Screen.width * ResourceManeger.Normal_Text.width / 480f, Screen.height * ResourceManeger.Normal_Text.height / 800f), ResourceManeger.Normal_Text);
		}
		else if(PlayerPrefs.GetInt("CurrentLevelMode")==2)
		{
			GUI.Label(new Rect(textx_start, Screen.height * 0.44f, Screen.width * ResourceManeger.Normal_Text.width / 480f, Screen.height * ResourceManeger.Normal_Text.height / 800f), name[Name_Challenger[LevelSelectionScript.playedLevel - 1]], speedupguiskin.customStyles[31]);
			GUI.DrawTexture(new Rect(textx_start - Screen.width * 0.02f, Screen.height * 0.48f, Screen.width * ResourceManeger.Challenger_Text.width / 480f, Screen.height * ResourceManeger.Challenger_Text.height / 800f), ResourceManeger.Challenger_Text);
		}
		else if(PlayerPrefs.GetInt("CurrentLevelMode")==3)
		{
			GUI.Label(new Rect(textx_start, Screen.height * 0.44f, Screen.width * ResourceManeger.Normal_Text.width / 480f, Screen.height * ResourceManeger.Normal_Text.height / 800f), name[Name_Challenger[LevelSelectionScript.playedLevel - 1]], speedupguiskin.customStyles[31]);
			GUI.DrawTexture(new Rect(textx_start, Screen.height * 0.48f, Screen.width * ResourceManeger.Survival_Text.width / 480f, Screen.height * ResourceManeger.Survival_Text.height / 800f), ResourceManeger.Survival_Text);
		}
		
		// Power prompts are drawn only at stage 7 with a prompt armed. In mode 1 all three helpers
		// are called, but each draws only when Show_Powers equals its own step (0, 1 or 2), so at
		// most one appears. Mode 3 uses the timer prompt at step 3.
		if(PlayerPrefs.HasKey("Show_Powers") && PlayerPrefs.GetInt("CurrentLevelMode")==1 && animation2==7 && On_ok_click){
			CheckPointPower();
			SkipperPower();
			ShieldPower();
		}else if(PlayerPrefs.HasKey("Show_Powers") && PlayerPrefs.GetInt("CurrentLevelMode")==3 && animation2==7 && On_ok_click){
			TimerPower();
		}
		
		// Resets the skin so GUI code running after this component does not inherit it.
		GUI.skin = null;
	}
		
	/// <summary>
	/// Draws the spinning backdrop during stages 0 to 6; it disappears at stage 7, when the prompt
	/// takes over.
	/// </summary>
	void Start_Animation ()
	{
		if(animation2 < 7)
		{
			// GUI.matrix is saved and restored around the rotation, so nothing drawn after it is
			// rotated.
			Matrix4x4 matrixBackup = GUI.matrix;
			GUIUtility.RotateAroundPivot(angle, pivotPoint);
			GUI.DrawTexture(new Rect(-Screen.width * 0.28f, 0, Screen.height, Screen.height), ResourceManeger.Anticlockwise);
			GUI.matrix = matrixBackup;
		}
	}
	
	/// <summary>
	/// One-time level setup run from Start_New. It loads resources, applies the sound setting,
	/// resets the static timer flags, and initializes each obstacle type whose level range includes
	/// playedLevel.
	/// </summary>
	void  level_start ()
	{
		ResourceManeger.LoadStartAnimation();
		// Levels 41 and 61 load extra banner resources. These are the first levels of the red
		// laser range and the classic red count range used below.
		if(LevelSelectionScript.playedLevel==41)
		{
			ResourceManeger.LoadRedBannerResources();
		}
		
		if(LevelSelectionScript.playedLevel==61)
		{
			ResourceManeger.LoadRedTimerBannerResources();
		}
		
		ElectricClickBool = true;
		
		// Sound setting 0 pauses and silences the listener, and 1 restores it; any other value
		// leaves the listener as it was.
		if(MainPageScript.Sound==0)
		{
			AudioListener.pause = true;
			AudioListener.volume = 0; 
		}else if(MainPageScript.Sound==1)
		{
			AudioListener.pause = false;
			AudioListener.volume = 1; 
		}
		
		Time.timeScale = 1;
		
		TimerCheck = true;
		
		nextSceneBool = false;
		
		// Static flags persist across scene loads, so both timers are reset to not collected here.
		// Start may then set them back from the checkpoint.
		RedTimerOn = 1;
		RedTimerBool = false;
				
		OrangeTimerOn = 1;
		OrangeTimerBool = false;
		
		ResourceManeger.LoadResources();
		
		// Scroll levels are 101 to 150. The ranges below decide which obstacle types exist, and
		// the same ranges are repeated in getCheckPointStatus and level_data, so a level added to
		// one list must be added to all three.
		if(LevelSelectionScript.playedLevel>=101 && LevelSelectionScript.playedLevel<=150) 
		{
			scrollFloat = (Screen.height * 0f / 800);
			
			if(LevelSelectionScript.playedLevel>=101 && LevelSelectionScript.playedLevel<=106 
			|| (LevelSelectionScript.playedLevel>=108 && LevelSelectionScript.playedLevel<=120) 
			|| (LevelSelectionScript.playedLevel>=126 && LevelSelectionScript.playedLevel<=131)  
			|| (LevelSelectionScript.playedLevel>=133 && LevelSelectionScript.playedLevel<=140)  
			|| (LevelSelectionScript.playedLevel>=142 && LevelSelectionScript.playedLevel<=144)  
			|| (LevelSelectionScript.playedLevel>=146 && LevelSelectionScript.playedLevel<=150))
			{
				// Blue moving lines for the listed scroll levels.
				BlueObjstacleScript.BlueInitializedLevelrect();
			}
			
			// Red lasers on scroll levels 103 to 140 and 146 to 150.
			if(LevelSelectionScript.playedLevel>=103 && LevelSelectionScript.playedLevel<=140 || LevelSelectionScript.playedLevel>=146 && LevelSelectionScript.playedLevel<=150)
			{   
				ResourceManeger.LoadRedObstacleResources();
				RedObjstacleScript.InitializeRedLevel();
			}
			
			if(LevelSelectionScript.playedLevel>=105 && LevelSelectionScript.playedLevel<=107 
				|| (LevelSelectionScript.playedLevel>=110 && LevelSelectionScript.playedLevel<=111) 
				|| (LevelSelectionScript.playedLevel==113) 
				|| (LevelSelectionScript.playedLevel>=116 && LevelSelectionScript.playedLevel<=120)  
				|| (LevelSelectionScript.playedLevel>=131 && LevelSelectionScript.playedLevel<=133)  
				|| (LevelSelectionScript.playedLevel==135) 
				|| (LevelSelectionScript.playedLevel>=138 && LevelSelectionScript.playedLevel<=140))
			{
				// Electric lines on the listed scroll levels, starting from frame selector 0.
				ResourceManeger.LoadECObstacleResources();
				ECObjstacleScript.InitializedECLevel();
				ECShowInt = 0;
			}
			
			if(LevelSelectionScript.playedLevel>=121 && LevelSelectionScript.playedLevel<=140)	
			{
				// Orange lasers exist only on levels 121 to 140.
				ResourceManeger.LoadOrangeObstacleResources();
				OrangeObjstacleScript.InitializeOrangeLevel();
			}
			
			if(LevelSelectionScript.playedLevel>=141 && LevelSelectionScript.playedLevel<=150) 
			{
				// Green ring levels load red obstacle textures as well; their red setup comes from
				// the 146 to 150 part of the red range above.
				ResourceManeger.LoadRedObstacleResources();
				ResourceManeger.LoadGreenRingObstacleResources();
				GreenRingObjstacleScript.GreenRingInitializedLevelrect();
			}
			
			// Resources shared by all scroll levels.
			ResourceManeger.LoadScrollLevelResources();
			
			// The scroll background is twice the screen height (1600 of 800 reference units). The
			// vault, 255 by 263 units, sits at reference y 1070 in the lower half.
			BgRect1 = new Rect(Screen.width * 0f / 480f, Screen.height * 0f / 800f, Screen.width, Screen.height * 1600f / 800f);
			BgRectvault = new Rect(Screen.width * 113f / 480f, Screen.height * 1070f / 800f, Screen.width * 255f / 480f, Screen.height * 263f / 800f);
		}
		
		// Classic levels use separate ranges: electric lines on 81 to 100, red lasers on 41 to 80,
		// and blue lines on 16 to 40, 51 to 60, 71 to 80 and 91 to 100.
		if(LevelSelectionScript.playedLevel>=81 && LevelSelectionScript.playedLevel<=100)
		{
			ResourceManeger.LoadECObstacleResources();
			ECObjstacleScript.InitializedECLevel();
			ECShowInt = 0;
		}
		
		if(LevelSelectionScript.playedLevel>=41 && LevelSelectionScript.playedLevel<=80)
		{
			ResourceManeger.LoadRedObstacleResources();
			RedObjstacleScript.InitializeRedLevel();
		}
		
		if(LevelSelectionScript.playedLevel>=16 && LevelSelectionScript.playedLevel<=40 ||
			LevelSelectionScript.playedLevel>=51 && LevelSelectionScript.playedLevel<=60 || 
				LevelSelectionScript.playedLevel>=71 && LevelSelectionScript.playedLevel<=80 || 
					LevelSelectionScript.playedLevel>=91 && LevelSelectionScript.playedLevel<=100
					)
		{
			BlueObjstacleScript.BlueInitializedLevelrect();
		}
		
		// Green lines are set up unconditionally, for both classic and scroll levels.
		GreenObjstacleScript.InitializedLevel1rect();
		
		// Start assigns AlarmRect and WatchRect again after this runs, with WatchRect 112 units
		// wide there instead of 100. TimerRect below depends only on the position, which both
		// assignments share.
		AlarmRect = new Rect(Screen.width * 30 / 480f, Screen.height * 15 / 800f, Screen.width * 35 / 480f, Screen.height * 35 / 800f); 
		WatchRect = new Rect(Screen.width * 27 / 480f, Screen.height * 60 / 800f, Screen.width * 100 / 480f, Screen.height * 55 / 800f);
		
		// The timer rect sits 6 units left of and 4 units above the watch and is 50 by 40 units,
		// so on 480 by 800 it starts at x 21, y 56.
		TimerRect = new Rect(WatchRect.x - Screen.width * 6 / 480f, WatchRect.y - Screen.height * 4 / 800f, Screen.width * 50 / 480f, Screen.height * 40 / 800f);
		
		// Alarm icons for collected timers: red at reference y 130 and orange at 170, each 36
		// units square.
		RedAlarmRect = new Rect(Screen.width * 30 / 480f, Screen.height * 130 / 800f, Screen.width * 36 / 480f, Screen.height * 36 / 800f); 
		OrangeAlarmRect = new Rect(Screen.width * 30 / 480f, Screen.height * 170 / 800f, Screen.width * 36 / 480f, Screen.height * 36 / 800f);
	}
	
	/// <summary>
	/// Draws the level behind the banner, choosing the scroll or classic layout by level number.
	/// </summary>
	void level_data ()
	{
		// Turns multi-touch off on every GUI pass.
		Input.multiTouchEnabled = false;
		// There are two layouts. Levels 101 to 150 draw the tall scroll background and 16-row
		// grids; every other level draws a one-screen background and 8-row grids. Both draw back
		// to front: background, vault, green, blue, red, then the remaining types.
		if(LevelSelectionScript.playedLevel>=101 && LevelSelectionScript.playedLevel<=150 && !nextSceneBool)
		{
			GUI.DrawTexture(BgRect1, ResourceManeger.Bg2);
			GUI.DrawTexture(BgRectvault, ResourceManeger.BgVault);
			addScrollGreenObstacle();
			if(LevelSelectionScript.playedLevel>=101 && LevelSelectionScript.playedLevel<=106 
			|| (LevelSelectionScript.playedLevel>=108 && LevelSelectionScript.playedLevel<=120) 
			|| (LevelSelectionScript.playedLevel>=126 && LevelSelectionScript.playedLevel<=131)  
			|| (LevelSelectionScript.playedLevel>=133 && LevelSelectionScript.playedLevel<=140)  
			|| (LevelSelectionScript.playedLevel>=142 && LevelSelectionScript.playedLevel<=144)  
			|| (LevelSelectionScript.playedLevel>=146 && LevelSelectionScript.playedLevel<=150))
			{
				ScrollAddBlueObstacle();
			}
			if(LevelSelectionScript.playedLevel>=103 && LevelSelectionScript.playedLevel<=140 || LevelSelectionScript.playedLevel>=146 && LevelSelectionScript.playedLevel<=150) 
			{
				if(!nextSceneBool){ScrollAddRedObstacle();}
			}
			if(LevelSelectionScript.playedLevel>=105 && LevelSelectionScript.playedLevel<=107 
				|| (LevelSelectionScript.playedLevel>=110 && LevelSelectionScript.playedLevel<=111) 
				|| (LevelSelectionScript.playedLevel==113) 
				|| (LevelSelectionScript.playedLevel>=116 && LevelSelectionScript.playedLevel<=120)  
				|| (LevelSelectionScript.playedLevel>=131 && LevelSelectionScript.playedLevel<=133)  
				|| (LevelSelectionScript.playedLevel==135) 
				|| (LevelSelectionScript.playedLevel>=138 && LevelSelectionScript.playedLevel<=140))
			{
				ScrollAddECObstacle();
			}
			if(LevelSelectionScript.playedLevel>=121 && LevelSelectionScript.playedLevel<=140)	
			{
				ScrollAddOrangeObstacle();
			}
			// Ring up halves are drawn before the down halves, so the down halves overlap them.
			if(LevelSelectionScript.playedLevel>=141 && LevelSelectionScript.playedLevel<=150) 
			{
				ScrollAddGreenRingUpObstacle();
			}
			//--GreenRingObstacle
			if(LevelSelectionScript.playedLevel>=141 && LevelSelectionScript.playedLevel<=150) 
			{
				ScrollAddGreenRingDownObstacle();
			}
		}
		else
		{
			// The classic background fills the screen, with the vault at reference y 270, sized
			// from its own texture.
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), ResourceManeger.Bg);
			
			//--bottom vault
			GUI.DrawTexture(new Rect(Screen.width * 113 / 480f, Screen.height * 270 / 800f, Screen.width * ResourceManeger.BgVault.width / 480f, Screen.height * ResourceManeger.BgVault.height / 800f), ResourceManeger.BgVault);
			
			if(!nextSceneBool){AddGreenObstacle();}
			
			//--blue obstacle is shown later
			if(LevelSelectionScript.playedLevel>=16 && LevelSelectionScript.playedLevel<=40 ||
				LevelSelectionScript.playedLevel>=51 && LevelSelectionScript.playedLevel<=60 || 
					LevelSelectionScript.playedLevel>=71 && LevelSelectionScript.playedLevel<=80 || 
						LevelSelectionScript.playedLevel>=91 && LevelSelectionScript.playedLevel<=100
						)
			{
				if(!nextSceneBool){AddBlueObstacle();}
			}
			
			//--red obstacle
			if(LevelSelectionScript.playedLevel>=41 && LevelSelectionScript.playedLevel<=80)
			{
				AddRedObstacle();
			}
			
			//--Electric Client Obstacles
			if(LevelSelectionScript.playedLevel>=81 && LevelSelectionScript.playedLevel<=100)
			{
				AddECObstacle();
			}
		}
		
	}
	
	/// <summary>
	/// Classic red lasers: timer icon, holder and five laser rects, all taken from
	/// RedObjstacleScript.
	/// </summary>
	void AddRedObstacle()
	{
		//--red Tags obstacle
		if(!RedTimerBool && RedTimerOn==1)
		{
			// The red timer icon shows until the timer is collected, and only while RedTimerOn is
			// 1.
			GUI.DrawTexture(RedObjstacleScript.RedTimerRect, ResourceManeger.RedTimerTexture);
		}
		
		// Levels 58, 59, 60 and 67 use the alternate holder texture; all other levels use the
		// standard one.
		if(LevelSelectionScript.playedLevel==58 || LevelSelectionScript.playedLevel==59 || LevelSelectionScript.playedLevel==60 || LevelSelectionScript.playedLevel==67)
		{
			GUI.DrawTexture(RedObjstacleScript.RedHolderRect, ResourceManeger.RLHolderRtTexture);
		}else{
			GUI.DrawTexture(RedObjstacleScript.RedHolderRect, ResourceManeger.RLHolderTexture);
		}
		
		// Once the timer is collected, the five lasers are switched off while the holder stays
		// drawn.
		if(!RedTimerBool)
		{
			
			for (int i=0; i<5; i++)
			{
				GUI.DrawTexture(RedObjstacleScript.RedLaserRect[i], ResourceManeger.RLHorizontalTexture);
			}
		}
	}
	
	/// <summary>
	/// Scroll version of the red lasers, with its own list of levels that use the alternate holder.
	/// </summary>
	void ScrollAddRedObstacle()
	{
		//--red Tags obstacle
		if(!RedTimerBool && RedTimerOn==1)
		{
			GUI.DrawTexture(RedObjstacleScript.RedTimerRect, ResourceManeger.RedTimerTexture);
		}
		
		// Alternate red holder on scroll levels 103, 104, 108, 109, 123, 128, 129, 134, 147 and
		// 148.
		if(LevelSelectionScript.playedLevel==103 || LevelSelectionScript.playedLevel==104 || 
		   LevelSelectionScript.playedLevel==108 || LevelSelectionScript.playedLevel==109 ||
		   LevelSelectionScript.playedLevel==123 || LevelSelectionScript.playedLevel==128 ||
		   LevelSelectionScript.playedLevel==129 || LevelSelectionScript.playedLevel==134 ||
		   LevelSelectionScript.playedLevel==147 || LevelSelectionScript.playedLevel==148)
		{
			GUI.DrawTexture(RedObjstacleScript.RedHolderRect, ResourceManeger.RLHolderRtTexture);
		}else{
			GUI.DrawTexture(RedObjstacleScript.RedHolderRect, ResourceManeger.RLHolderTexture);
		}
		
		if(!RedTimerBool)
		{			
			for (int i=0; i<5; i++)
			{
				GUI.DrawTexture(RedObjstacleScript.RedLaserRect[i], ResourceManeger.RLHorizontalTexture);
			}
		}
	}
	
	/// <summary>
	/// Orange lasers follow the red pattern, driven by OrangeTimerBool and OrangeTimerOn.
	/// </summary>
	void ScrollAddOrangeObstacle()
	{
		//--orange Tags obstacle
		if(!OrangeTimerBool && OrangeTimerOn==1)
		{
			GUI.DrawTexture(OrangeObjstacleScript.OrangeTimerRect, ResourceManeger.OrangeTimerTexture);
		}
		
		// Alternate orange holder on levels 130 to 132 and 134 to 136.
		if(LevelSelectionScript.playedLevel==130 || LevelSelectionScript.playedLevel==131 || 
		   LevelSelectionScript.playedLevel==132 || LevelSelectionScript.playedLevel==134 ||
		   LevelSelectionScript.playedLevel==135 || LevelSelectionScript.playedLevel==136)
		{
			GUI.DrawTexture(OrangeObjstacleScript.OrangeHolderRect, ResourceManeger.OLHolderRtTexture);
		}else{
			GUI.DrawTexture(OrangeObjstacleScript.OrangeHolderRect, ResourceManeger.OLHolderTexture);
		}
		
		if(!OrangeTimerBool)
		{
			for (int i=0; i<5; i++)
			{
				GUI.DrawTexture(OrangeObjstacleScript.OrangeLaserRect[i], ResourceManeger.OLHorizontalTexture);
			}
		}
	}
	
	/// <summary>
	/// Classic blue grid of 8 rows by 5 columns, drawn where the layout holds 1.
	/// </summary>
	void AddBlueObstacle()
	{
		//--this is for arrayHorizontal(8)
		for (int i=0; i<8; i++)
		{
			for (int j=0; j<5; j++)
			{ 	
				if(BlueObjstacleScript.arrayHorizontal[i,j]==1) 
				{
					GUI.DrawTexture(BlueObjstacleScript.rectHorizontal[i,j], ResourceManeger.BlueLineHorizontal);
				}
			}
		}
	}
	
	/// <summary>
	/// Steps every present classic blue line and its collision rect by MovObjFloat, each with its
	/// own bounds and direction flag.
	/// </summary>
	void AddMoveBlueObstacle()
	{
		//-----horizontal animation
		for (int i=0; i<8; i++)
		{
			for (int j=0; j<5; j++)
			{
				if(BlueObjstacleScript.arrayHorizontal[i,j]==1) 
				{
					MovingBlueObstacle(ref BlueObjstacleScript.rectHorizontal[i,j], MovObjFloat, BlueObjstacleScript.destinationPosition[i,j], BlueObjstacleScript.startingPosition[i,j], 
						ref BlueObjstacleScript.checkBoolArray[i,j]);
					
					MovingBlueObstacleCollision(ref BlueObjstacleScript.rectCollisionHorizontal[i,j], MovObjFloat, BlueObjstacleScript.destinationPositionCollision[i,j], BlueObjstacleScript.startingPositionCollision[i,j], 
							ref BlueObjstacleScript.checkBoolArrayCollision[i,j]);
				}
			}
		}
	}
	
	/// <summary>
	/// Ping-pong step. While desbool is true, the rect moves down by Screen.height * speed / 800
	/// until y reaches dest; then desbool turns false and the rect moves up until y reaches
	/// startpos. With startpos 100, dest 200 and a 10-pixel step, y 195 going down becomes 205,
	/// which flips desbool, and the next call moves it back to 195.
	/// </summary>
	void MovingBlueObstacle (ref Rect moveRect, float speed, float dest, float startpos, ref bool desbool) 
	{		
		if(moveRect.y < dest)
		{	
			if(desbool)
			{
				moveRect.y += (Screen.height * speed / 800);
			}
		} 
		
		if(moveRect.y >= startpos && !desbool)
		{
				moveRect.y -= (Screen.height * speed / 800);
		}
		
		// The flags are tested after moving, so a turn at a bound takes effect on the next call.
		if(moveRect.y >= dest)
		{
			desbool = false;
		}
		else if(moveRect.y <= startpos)
		{
			desbool = true;
		}
		
	}
	
	/// <summary>
	/// Same ping-pong as MovingBlueObstacle, for the collision rect, except that the downward step
	/// still runs when y equals dest exactly.
	/// </summary>
	void MovingBlueObstacleCollision (ref Rect moveRect, float speed, float dest, float startpos, ref bool desbool) 
	{		
		if(moveRect.y <= dest)
		{	
			if(desbool)
			{
				moveRect.y += (Screen.height * speed / 800);
			}
		} 
		
		if(moveRect.y >= startpos && !desbool)
		{
				moveRect.y -= (Screen.height * speed / 800);
		}
		
		if(moveRect.y >= dest)
		{
			desbool = false;
		}
		else if(moveRect.y <= startpos)
		{
			desbool = true;
		}
		
	}
	
	/// <summary>
	/// Scroll ring up halves, 16 rows by 5 columns, drawn where the ring layout holds 1.
	/// </summary>
	void ScrollAddGreenRingUpObstacle()
	{
		for (int i=0; i<16; i++)
		{
			for (int j=0; j<5; j++)
			{ 
				//--for arrayHorizontal(8)
				if(GreenRingObjstacleScript.arrayHorizontal[i,j]==1) 
				{
					GUI.DrawTexture(GreenRingObjstacleScript.rectHorizontalUp[i,j], ResourceManeger.GreenRingUpTexture);
				}
			}
		}
	}
	
	/// <summary>
	/// Scroll ring down halves, on the same grid as the up halves.
	/// </summary>
	void ScrollAddGreenRingDownObstacle()
	{
		for (int i=0; i<16; i++)
		{
			for (int j=0; j<5; j++)
			{ 
				//--for arrayHorizontal(8)
				if(GreenRingObjstacleScript.arrayHorizontal[i,j]==1) 
				{
					GUI.DrawTexture(GreenRingObjstacleScript.rectHorizontalDown[i,j], ResourceManeger.GreenRingDownTexture);
				}
			}
		}
	}
	
	/// <summary>
	/// Moves each present ring pair: the drawn halves by the down half's bounds, and the two
	/// collision rects by the collision bounds.
	/// </summary>
	void ScrollMoveAddGreenRingDownObstacle()
	{
		//-----horizontal animation
		for (int i=0; i<16; i++)
		{
			for (int j=0; j<5; j++)
			{
				if(GreenRingObjstacleScript.arrayHorizontal[i,j]==1) 
				{
					ScrollMovingGreenRingObstacle(ref GreenRingObjstacleScript.rectHorizontalDown[i,j], ref GreenRingObjstacleScript.rectHorizontalUp[i,j], RingObjFloat, GreenRingObjstacleScript.destinationPositionDown[i,j], GreenRingObjstacleScript.startingPositionDown[i,j], 
							ref GreenRingObjstacleScript.checkBoolArrayDown[i,j]);
					ScrollMovingGreenRingObstacleCollision(ref GreenRingObjstacleScript.rectCollisionHorizontalFirst[i,j],ref GreenRingObjstacleScript.rectCollisionHorizontalSecond[i,j], RingObjFloat, GreenRingObjstacleScript.destinationPositionCollision[i,j], GreenRingObjstacleScript.startingPositionCollision[i,j], 
							ref GreenRingObjstacleScript.checkBoolArrayCollision[i,j]);
				}
			}
		}
	}
	
	/// <summary>
	/// Moves both halves by the same step, so the gap between them never changes. The down half's y
	/// alone decides the direction against dest and startpos.
	/// </summary>
	void ScrollMovingGreenRingObstacle (ref Rect moveRect, ref Rect moveRectUp, float speed, float dest, float startpos, ref bool desbool) 
	{		
		if(moveRect.y <= dest)
		{	
			if(desbool)
			{
				moveRect.y += (Screen.height * speed / 800);
				moveRectUp.y += (Screen.height * speed / 800);
			}
		} 
		
		if(moveRect.y >= startpos && !desbool)
		{
				moveRect.y -= (Screen.height * speed / 800);
				moveRectUp.y -= (Screen.height * speed / 800);
		}
		
		if(moveRect.y >= dest)
		{
			desbool = false;
		}
		else if(moveRect.y <= startpos)
		{
			desbool = true;
		}
		
	}
	
	/// <summary>
	/// Moves the two collision rects of a ring together, using the first rect's y to decide the
	/// turn.
	/// </summary>
	void ScrollMovingGreenRingObstacleCollision (ref Rect moveRect, ref Rect moveRectSecond, float speed, float dest, float startpos, ref bool desbool) 
	{		
		if(moveRect.y <= dest)
		{	
			if(desbool)
			{
				moveRect.y += (Screen.height * speed / 800);
				moveRectSecond.y += (Screen.height * speed / 800);
			}
		} 
		
		if(moveRect.y >= startpos && !desbool)
		{
				moveRect.y -= (Screen.height * speed / 800);
				moveRectSecond.y -= (Screen.height * speed / 800);
		}
		
		if(moveRect.y >= dest)
		{
			desbool = false;
		}
		else if(moveRect.y <= startpos)
		{
			desbool = true;
		}
		
	}
	
	/// <summary>
	/// Scroll blue grid of 16 rows by 5 columns.
	/// </summary>
	void ScrollAddBlueObstacle()
	{
		//--this is for arrayHorizontal(8)
		for (int i=0; i<16; i++)
		{
			for (int j=0; j<5; j++)
			{ 
				if(BlueObjstacleScript.arrayHorizontal[i,j]==1) 
				{
					GUI.DrawTexture(BlueObjstacleScript.rectHorizontal[i,j], ResourceManeger.BlueLineHorizontal);
				}
			}
		}
	}
	
	/// <summary>
	/// Same as AddMoveBlueObstacle over 16 rows, except that the bounds are passed by reference.
	/// </summary>
	void ScrollMoveAddBlueObstacle()
	{
		for (int i=0; i<16; i++)
		{
			for (int j=0; j<5; j++)
			{
				if(BlueObjstacleScript.arrayHorizontal[i,j]==1) 
				{
					ScrollMovingBlueObstacle(ref BlueObjstacleScript.rectHorizontal[i,j], MovObjFloat, ref BlueObjstacleScript.destinationPosition[i,j], 
						ref BlueObjstacleScript.startingPosition[i,j], ref BlueObjstacleScript.checkBoolArray[i,j]);
					ScrollMovingBlueObstacleCollision(ref BlueObjstacleScript.rectCollisionHorizontal[i,j], MovObjFloat, ref BlueObjstacleScript.destinationPositionCollision[i,j], ref BlueObjstacleScript.startingPositionCollision[i,j], 
							ref BlueObjstacleScript.checkBoolArrayCollision[i,j]);
				}
			}
		}
	}
	
	/// <summary>
	/// Scroll version of the blue ping-pong. dest and startpos are ref parameters, but the method
	/// only reads them, so the stored bounds do not change.
	/// </summary>
	void ScrollMovingBlueObstacle (ref Rect moveRect, float speed, ref float dest, ref float startpos, ref bool desbool) 
	{
		
		if(moveRect.y <= dest)
		{	
			if(desbool)
			{
				moveRect.y += (Screen.height * speed  / 800);
			}
		} 
		
		if(moveRect.y >= startpos && !desbool)
		{
				moveRect.y -= (Screen.height * speed  / 800);
		}	
		
		if(moveRect.y >= dest)
		{
			desbool = false;
		}
		else if(moveRect.y <= startpos)
		{
			desbool = true;
		}
		
	}
	
	/// <summary>
	/// Collision counterpart of ScrollMovingBlueObstacle, with identical stepping and turning
	/// rules.
	/// </summary>
	void ScrollMovingBlueObstacleCollision (ref Rect moveRect, float speed, ref float dest, ref float startpos, ref bool desbool) 
	{
		
		if(moveRect.y <= dest)
		{	
			if(desbool)
			{
				moveRect.y += (Screen.height * speed  / 800);
			}
		} 
		
		if(moveRect.y >= startpos && !desbool)
		{
				moveRect.y -= (Screen.height * speed  / 800);
		}
		
		
		if(moveRect.y >= dest)
		{
			desbool = false;
		}
		else if(moveRect.y <= startpos)
		{
			desbool = true;
		}
		
	}
	
	/// <summary>
	/// Classic green grid of 8 rows: horizontals are 5 columns wide and verticals 6. They are drawn
	/// in two passes, so every vertical line sits on top of the horizontals.
	/// </summary>
	void AddGreenObstacle()
	{
		for (int i=0; i<8; i++)
		{
			for (int j=0; j<5; j++)
			{ 
				//--for arrayHorizontal(8)
				if(GreenObjstacleScript.arrayHorizontal[i,j]==1) 
				{
					GUI.DrawTexture(GreenObjstacleScript.rectHorizontal[i,j], ResourceManeger.GreenLineHorizontal);
				}
			}
		}
		
		for (int i=0; i<8; i++)
		{
			for (int j=0; j<6; j++)
			{ 
				//--for arrayVertical(8)
				if(GreenObjstacleScript.arrayVertical[i,j]==1) 
				{
					GUI.DrawTexture(GreenObjstacleScript.rectVertical[i,j], ResourceManeger.GreenLineVertical);
				}
			}
		}
	}
	
	/// <summary>
	/// Scroll green grid, the same as the classic one but with 16 rows.
	/// </summary>
	void addScrollGreenObstacle()
	{
		for (int i=0; i<16; i++)
		{
			for (int j=0; j<5; j++)
			{ 
				//--for arrayHorizontal(8)
				if(GreenObjstacleScript.arrayHorizontal[i,j]==1) 
				{
					GUI.DrawTexture(GreenObjstacleScript.rectHorizontal[i,j], ResourceManeger.GreenLineHorizontal);
				}
			}
		}
		
		for (int i=0; i<16; i++)
		{
			for (int j=0; j<6; j++)
			{ 
				//--for arrayVertical(8)
				if(GreenObjstacleScript.arrayVertical[i,j]==1) 
				{
					GUI.DrawTexture(GreenObjstacleScript.rectVertical[i,j], ResourceManeger.GreenLineVertical);
				}
			}
		}
	}
	
	/// <summary>
	/// Target drawn at the rect TargetScript created or the checkpoint restored.
	/// </summary>
	void AddTargets()
	{
		GUI.DrawTexture(TargetScript.TargetRect, ResourceManeger.Target);
	}
	
	/// <summary>
	/// Classic electric lines: a vertical 8 by 6 grid, then a horizontal 8 by 5 grid. Each present
	/// slot is drawn with the frame that ECShowInt selects; values 1 to 9 cycle through the three
	/// frames, and 0 or anything above 9 draws nothing.
	/// </summary>
	void AddECObstacle()
	{
		for (int i=0; i<8; i++)
		{
			for (int j=0; j<6; j++)
			{ 
				//--for array(8,6)
				if(ECObjstacleScript.ECVarray[i,j]==1) 
				{
					if(ECShowInt==1 || ECShowInt==4 || ECShowInt==7)
					{
						GUI.DrawTexture(ECObjstacleScript.ECVrect[i,j], ResourceManeger.ECLineV1);
					}else if(ECShowInt==2 || ECShowInt==5 || ECShowInt==8)
					{
						GUI.DrawTexture(ECObjstacleScript.ECVrect[i,j], ResourceManeger.ECLineV2);
					}else if(ECShowInt==3 || ECShowInt==6 || ECShowInt==9)
					{
						GUI.DrawTexture(ECObjstacleScript.ECVrect[i,j], ResourceManeger.ECLineV3);
					}
				}
			}
		}
		
		//--for array(8,5)
		for (int i=0; i<8; i++)
		{
			for (int j=0; j<5; j++)
			{ 
				if(ECObjstacleScript.ECHarray[i,j]==1) 
				{
					if(ECShowInt==1 || ECShowInt==4 || ECShowInt==7)
					{
						GUI.DrawTexture(ECObjstacleScript.ECHrect[i,j], ResourceManeger.ECLineH1);
					}else if(ECShowInt==2 || ECShowInt==5 || ECShowInt==8)
					{
						GUI.DrawTexture(ECObjstacleScript.ECHrect[i,j], ResourceManeger.ECLineH2);
					}else if(ECShowInt==3 || ECShowInt==6 || ECShowInt==9)
					{
						GUI.DrawTexture(ECObjstacleScript.ECHrect[i,j], ResourceManeger.ECLineH3);
						
						// The third frame of a horizontal line sets ElectricClickBool.
						ElectricClickBool = true;
					}
				}
			}
		}
		
	}
	
	/// <summary>
	/// Scroll levels draw only the horizontal electric grid, 16 rows by 5 columns, with the same
	/// frame rule.
	/// </summary>
	void ScrollAddECObstacle()
	{	
		//--for array(8,5)
		for (int i=0; i<16; i++)
		{
			for (int j=0; j<5; j++)
			{ 
				if(ECObjstacleScript.ECHarray[i,j]==1) 
				{
					if(ECShowInt==1 || ECShowInt==4 || ECShowInt==7)
					{
						GUI.DrawTexture(ECObjstacleScript.ECHrect[i,j], ResourceManeger.ECLineH1);
					}else if(ECShowInt==2 || ECShowInt==5 || ECShowInt==8)
					{
						GUI.DrawTexture(ECObjstacleScript.ECHrect[i,j], ResourceManeger.ECLineH2);
					}else if(ECShowInt==3 || ECShowInt==6 || ECShowInt==9)
					{
						GUI.DrawTexture(ECObjstacleScript.ECHrect[i,j], ResourceManeger.ECLineH3);
						
						ElectricClickBool = true;
					}
				}
			}
		}
		
	}

	
	/// <summary>
	/// Fills one slot of name for the given index. Index 0 has its own test and 1 to 149 go through
	/// the chain below, so any other index leaves the array untouched.
	/// </summary>
	void NameLevel_NormalArray(int txtimg)
	{
		//--0
		if(txtimg == 0)
		{
			name[txtimg] = "Abacus";
		}
		//--1
		if(txtimg == 1)
		{
			// Names from index 1 on are stored in upper case; the label style draws them as given.
			name[txtimg] = "CRICKET BAT";
		}else if(txtimg == 2)
		{name[txtimg] = "CERAMIC BOTTLE";
		}else if(txtimg == 3)
		{
			name[txtimg] = "ANCIENT COIN";
		}else if(txtimg == 4)
		{
			name[txtimg] = "CHECKPOINTS";
		}else if(txtimg == 5)
		{
			name[txtimg] = "GOLD COINS";
		}	
		else if(txtimg == 6)
		{
			name[txtimg] = "ANCIENT WATER POT";
		}else if(txtimg == 7)
		{
			name[txtimg] = "TEMPLE ARTIFACT";
		}else if(txtimg == 8)
		{
			name[txtimg] = "LIBRA";
		}else if(txtimg == 9)
		{
			name[txtimg] = "SKIPPER";
		}else if(txtimg == 10)
		{
			name[txtimg] = "BOMB";
		}else if(txtimg == 11)
		{
			name[txtimg] = "ELECTRIC GUN";
		}else if(txtimg == 12)
		{
			name[txtimg] = "MAGIC CARPET";
		}else if(txtimg == 13)
		{
			name[txtimg] = "FIRST CALCULATOR";
		}else if(txtimg == 14)
		{
			name[txtimg] = "SHIELD";
		}else if(txtimg == 15)
		{
			name[txtimg] = "HARP";
		}else if(txtimg == 16)
		{
			name[txtimg] = "HARP DISK";
		}else if(txtimg == 17)
		{
			name[txtimg] = "WORLD CUP";
		}else if(txtimg == 18)
		{
			name[txtimg] = "MOLOTOV";
		}else if(txtimg == 19)
		{
			name[txtimg] = "NECKLACE";
		}else if(txtimg == 20)
		{
			name[txtimg] = "BAGPIPER";
		}else if(txtimg == 21)
		{
			name[txtimg] = "FERRARI CHAIN";
		}else if(txtimg == 22)
		{
			name[txtimg] = "CHAMPIONSHIP BELT";
		}else if(txtimg == 23)
		{
			name[txtimg] = "ANCIENT LAMP";
		}else if(txtimg == 24)
		{
			name[txtimg] = "PHARAOH HEAD";
		}else if(txtimg == 25)
		{
			name[txtimg] = "GOLDEN SOCCER";
		}else if(txtimg == 26)
		{
			name[txtimg] = "ANTIQUE CROCKERY";
		}else if(txtimg == 27)
		{
			name[txtimg] = "AQUARIUS";
		}else if(txtimg == 28)
		{
			name[txtimg] = "PISCES";
		}else if(txtimg == 29)
		{
			name[txtimg] = "PRINCESS RING";
		}else if(txtimg == 30)
		{
			name[txtimg] = "BULLET";
		}else if(txtimg == 31)
		{
			name[txtimg] = "GRENADE";
		}else if(txtimg == 32)
		{
			name[txtimg] = "MAGIC LAMP";
		}else if(txtimg == 33)
		{
			name[txtimg] = "FIRST CAMERA";
		}else if(txtimg == 34)
		{
			name[txtimg] = "VINTAGE MOVIE CAMERA";
		}else if(txtimg == 35)
		{
			name[txtimg] = "HEADPHONES";
		}else if(txtimg == 36)
		{
			name[txtimg] = "HOURGLASS";
		}else if(txtimg == 37)
		{
			// The two line breaks make this name span three label lines.
			name[txtimg] = "LAS VEGAS\n\nCHIP";
		}else if(txtimg == 38)
		{
			name[txtimg] = "ROLLER BLADE";
		}else if(txtimg == 39)
		{
			name[txtimg] = "PAINT BRUSH";
		}else if(txtimg == 40)
		{
			name[txtimg] = "BOW AND ARROW";
		}else if(txtimg == 41)
		{
			name[txtimg] = "FLOPPY DISK";
		}else if(txtimg == 42)
		{
			name[txtimg] = "COWBOY HAT";
		}else if(txtimg == 43)
		{
			name[txtimg] = "ANCIENT SYMBOL";
		}else if(txtimg == 44)
		{
			name[txtimg] = "ANKLET";
		}else if(txtimg == 45)
		{
			name[txtimg] = "GOLDEN BRICKS";
		}else if(txtimg == 46)
		{
			// MASK2 here and MASK at index 128 are separate entries.
			name[txtimg] = "MASK2";
		}else if(txtimg == 47)
		{
			name[txtimg] = "ARIES";
		}else if(txtimg == 48)
		{
			name[txtimg] = "SAGITTARIUS";
		}else if(txtimg == 49)
		{
			name[txtimg] = "RUBIK'S CUBE";
		}else if(txtimg == 50)
		{
			name[txtimg] = "BULLET BELT";
		}else if(txtimg == 51)
		{
			name[txtimg] = "SAMURAI SWORD";
		}else if(txtimg == 52)
		{
			name[txtimg] = "MEDALLION";
		}else if(txtimg == 53)
		{
			name[txtimg] = "FIRST CELL PHONE";
		}else if(txtimg == 54)
		{
			name[txtimg] = "VINTAGE PHONE";
		}else if(txtimg == 55)
		{
			name[txtimg] = "MOUTH ORGAN";
		}else if(txtimg == 56)
		{
			name[txtimg] = "IPHONE";
		}else if(txtimg == 57)
		{
			name[txtimg] = "LEATHER BAG";
		}else if(txtimg == 58)
		{
			name[txtimg] = "SILVER BULLET";
		}else if(txtimg == 59)
		{
			name[txtimg] = "RUBY";
		}else if(txtimg == 60)
		{
			name[txtimg] = "BASEBALL BAT";
		}else if(txtimg == 61)
		{
			name[txtimg] = "BINOCULARS";
		}else if(txtimg == 62)
		{
			name[txtimg] = "COWBOY JACKET";
		}else if(txtimg == 63)
		{
			name[txtimg] = "ANTIQUE GUN";
		}else if(txtimg == 64)
		{
			name[txtimg] = "MONEY BAG";
		}else if(txtimg == 65)
		{
			name[txtimg] = "GOLDEN LIGHTER";
		}else if(txtimg == 66)
		{
			name[txtimg] = "ANUBIS SCULPTURE";
		}else if(txtimg == 67)
		{
			name[txtimg] = "CANCER";
		}else if(txtimg == 68)
		{
			name[txtimg] = "SCORPIO";
		}else if(txtimg == 69)
		{
			name[txtimg] = "SANTA'S HAT";
		}else if(txtimg == 70)
		{
			name[txtimg] = "CANNON BALL";
		}else if(txtimg == 71)
		{
			name[txtimg] = "CINDERELLA SANDAL";
		}else if(txtimg == 72)
		{
			name[txtimg] = "MYSTIC FEATHER";
		}else if(txtimg == 73)
		{
			name[txtimg] = "FIRST COMPUTER";
		}else if(txtimg == 74)
		{
			name[txtimg] = "CUFFLINKS";
		}else if(txtimg == 75)
		{
			name[txtimg] = "TRANSISTOR";
		}else if(txtimg == 76)
		{
			name[txtimg] = "MACBOOK";
		}else if(txtimg == 77)
		{
			name[txtimg] = "LENS";
		}else if(txtimg == 78)
		{
			name[txtimg] = "SPARTAN ARMOUR";
		}else if(txtimg == 79)
		{
			name[txtimg] = "SAINT PATRICK HAT";
		}else if(txtimg == 80)
		{
			name[txtimg] = "BASEBALL GLOVE";
		}else if(txtimg == 81)
		{
			name[txtimg] = "BOOK";
		}else if(txtimg == 82)
		{
			name[txtimg] = "COWBOY SHOES";
		}else if(txtimg == 83)
		{
			name[txtimg] = "ANTIQUE SWORD";
		}else if(txtimg == 84)
		{
			name[txtimg] = "BRACELET";
		}else if(txtimg == 85)
		{
			name[txtimg] = "GOLDEN ROSE";
		}else if(txtimg == 86)
		{
			name[txtimg] = "HORNS OF BLACK BUCK";
		}else if(txtimg == 87)
		{
			name[txtimg] = "CAPRICON";
		}else if(txtimg == 88)
		{
			name[txtimg] = "DINOSAUR EGG";
		}else if(txtimg == 89)
		{
			name[txtimg] = "SEA SHELL";
		}else if(txtimg == 90)
		{
			name[txtimg] = "CAVEMAN'S WOODEN CLUB";
		}else if(txtimg == 91)
		{
			name[txtimg] = "CRYSTAL BALL";
		}else if(txtimg == 92)
		{
			name[txtimg] = "SECRET SCROLL";
		}else if(txtimg == 93)
		{
			// Index 93 repeats the name at index 7, and index 134 repeats the one at 114; each is
			// still its own slot.
			name[txtimg] = "TEMPLE ARTIFACT";
		}else if(txtimg == 94)
		{
			name[txtimg] = "GRAMOPHONE";
		}else if(txtimg == 95)
		{
			name[txtimg] = "TRUMPET";
		}else if(txtimg == 96)
		{
			name[txtimg] = "SECRET COMPACT DISC";
		}else if(txtimg == 97)
		{
			name[txtimg] = "MACHETE";
		}else if(txtimg == 98)
		{
			name[txtimg] = "TREASURE BOX";
		}else if(txtimg == 99)
		{
			name[txtimg] = "SNAKE SKIN";
		}else if(txtimg == 100)
		{
			name[txtimg] = "BOWLING PIN";
		}else if(txtimg == 101)
		{
			name[txtimg] = "BOTTLE OF NECTAR";
		}else if(txtimg == 102)
		{
			name[txtimg] = "PIRATE HAT";
		}else if(txtimg == 103)
		{
			name[txtimg] = "ANTIQUE MIRROR";
		}else if(txtimg == 104)
		{
			name[txtimg] = "CROWN";
		}else if(txtimg == 105)
		{
			name[txtimg] = "ABRAHAM LINCOLN";
		}else if(txtimg == 106)
		{
			name[txtimg] = "MONA LISA";
		}else if(txtimg == 107)
		{
			name[txtimg] = "GEMINI";
		}else if(txtimg == 108)
		{
			name[txtimg] = "DNA";
		}else if(txtimg == 109)
		{
			name[txtimg] = "TAURUS";
		}else if(txtimg == 110)
		{
			name[txtimg] = "CHEMICAL FORMULA";
		}else if(txtimg == 111)
		{
			name[txtimg] = "MAGIC WAND";
		}else if(txtimg == 112)
		{
			name[txtimg] = "TIME MACHINE";
		}else if(txtimg == 113)
		{
			name[txtimg] = "OLD COMPASS";
		}else if(txtimg == 114)
		{
			name[txtimg] = "GUITAR";
		}else if(txtimg == 115)
		{
			name[txtimg] = "VIOLIN";
		}else if(txtimg == 116)
		{
			name[txtimg] = "SKATEBOARD";
		}else if(txtimg == 117)
		{
			name[txtimg] = "MINES";
		}else if(txtimg == 118)
		{
			name[txtimg] = "ELEPHANTS TEETH";
		}else if(txtimg == 119)
		{
			name[txtimg] = "TIARA";
		}else if(txtimg == 120)
		{
			name[txtimg] = "CIGAR";
		}else if(txtimg == 121)
		{
			name[txtimg] = "CARNIVAL MASK";
		}else if(txtimg == 122)
		{
			name[txtimg] = "ANCIENT KITE";
		}else if(txtimg == 123)
		{
			name[txtimg] = "ANTIQUE WATCH";
		}else if(txtimg == 124)
		{
			name[txtimg] = "DIAMOND";
		}else if(txtimg == 125)
		{
			name[txtimg] = "ALIEN SKULL";
		}else if(txtimg == 126)
		{
			name[txtimg] = "MUMMY ANTIQUE";
		}else if(txtimg == 127)
		{
			name[txtimg] = "LEO";
		}else if(txtimg == 128)
		{
			name[txtimg] = "MASK";
		}else if(txtimg == 129)
		{
			name[txtimg] = "VIRGO";
		}else if(txtimg == 130)
		{
			name[txtimg] = "DYNAMITE";
		}else if(txtimg == 131)
		{
			name[txtimg] = "MAGIC BOOK";
		}else if(txtimg == 132)
		{
			name[txtimg] = "FIRST BULB";
		}else if(txtimg == 133)
		{
			name[txtimg] = "ROBOTIC ARM";
		}else if(txtimg == 134)
		{
			name[txtimg] = "GUITAR";
		}else if(txtimg == 135)
		{
			name[txtimg] = "FISH BOWL";
		}else if(txtimg == 136)
		{
			name[txtimg] = "WINE";
		}else if(txtimg == 137)
		{
			name[txtimg] = "MISSILE";
		}else if(txtimg == 138)
		{
			name[txtimg] = "HUMAN SKULL";
		}else if(txtimg == 139)
		{
			name[txtimg] = "TIGER SKIN";
		}else if(txtimg == 140)
		{
			name[txtimg] = "VASE";
		}else if(txtimg == 141)
		{
			name[txtimg] = "TIKI";
		}else if(txtimg == 142)
		{
			name[txtimg] = "TITANIC PASS";
		}else if(txtimg == 143)
		{
			name[txtimg] = "TREASURE MAP ROLL";
		}else if(txtimg == 144)
		{
			name[txtimg] = "VOODOO DOLL";
		}else if(txtimg == 145)
		{
			name[txtimg] = "WHIP";
		}else if(txtimg == 146)
		{
			name[txtimg] = "WHITE HOUSE ENTRY PASS";
		}else if(txtimg == 147)
		{
			name[txtimg] = "WITCH HAT";
		}else if(txtimg == 148)
		{
			name[txtimg] = "CURRENCY PLATE";
		}else if(txtimg == 149)
		{
			// Index 149 is the last slot of the 150-element array.
			name[txtimg] = "PHARAOH";
		}
		
		
	}
	
	/// <summary>
	/// Draws the in-level HUD: the watch with timer digits, the level number, the timer counts,
	/// pause, and the power buttons with their remaining counts. It runs while GUI.enabled is
	/// false, so its buttons never report a click here.
	/// </summary>
	void onClick ()
	{
			speedupguiskin.customStyles[22].font = myFont;
			
			GUI.DrawTexture(WatchRect, ResourceManeger.Watch);
			// Timer digit offset and spacing depend on how many digits TimerCount has. For 42 the
			// start is 0.085 of the width and the step 0.03, so on a 480-wide screen the digits
			// sit at x 40.8 and 55.2. Each digit string is parsed to pick its texture from
			// TimerNoText.
			for (int i=0; i<ChangeTimerArray.Length-1; i++)
			{
				if(TimerCount<10)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.1f + Screen.width * 0.0145f*i, Screen.height * 0.1f, Screen.width * ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])].width / 480f, Screen.height * ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])].height / 800f), ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])]);
				}
				else if(TimerCount>=10 && TimerCount<100)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.085f + Screen.width * 0.03f*i, Screen.height * 0.1f, Screen.width * ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])].width / 480f, Screen.height * ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])].height / 800f), ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])]);
				}
				else if(TimerCount>99 && TimerCount<1000)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.078f + Screen.width * 0.0245f*i, Screen.height * 0.1f, Screen.width * ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])].width / 480f, Screen.height * ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])].height / 800f), ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])]);
				}
				else if(TimerCount>999)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.065f + Screen.width * 0.0226f*i, Screen.height * 0.1f, Screen.width * ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])].width / 480f, Screen.height * ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])].height / 800f), ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])]);
				}
			}
						
			
			// Draws the level label, then the level digits from 0.21 of the width, spaced 0.0164
			// apart below level 100 and 0.0145 from level 100 on. Level 7 draws one digit at x
			// 100.8 on a 480-wide screen.
			GUI.DrawTexture(new Rect(Screen.width * 0.175f, Screen.height * 0.105f, Screen.width * 14 / 480f, Screen.height * 12 / 800f), ResourceManeger.LevelText);
			for (int i=0; i<ChangeLevelArray.Length-1; i++)
			{					
				if(LevelSelectionScript.playedLevel<100)
				{
					GUI.DrawTexture (new Rect(Screen.width * 0.21f + Screen.width * 0.0164f*i, Screen.height * 0.105f, Screen.width * ResourceManeger.LevelNoText[int.Parse(ChangeLevelArray[i])].width / 480f, Screen.height * ResourceManeger.LevelNoText[int.Parse(ChangeLevelArray[i])].height / 800f), ResourceManeger.LevelNoText[int.Parse(ChangeLevelArray[i])]);
				}
				else if(LevelSelectionScript.playedLevel>=100)
				{
					GUI.DrawTexture (new Rect(Screen.width * 0.21f + Screen.width * 0.0145f*i, Screen.height * 0.105f, Screen.width * ResourceManeger.LevelNoText[int.Parse(ChangeLevelArray[i])].width / 480f, Screen.height * ResourceManeger.LevelNoText[int.Parse(ChangeLevelArray[i])].height / 800f), ResourceManeger.LevelNoText[int.Parse(ChangeLevelArray[i])]);
				}
			}
			
			// Orange count on levels 121 to 140. Once collected, it moves to the fixed
			// AfterCheckOrangeTimer spot with an alarm icon; otherwise it is drawn at the
			// obstacle's own count rect.
			if(LevelSelectionScript.playedLevel>=121 && LevelSelectionScript.playedLevel<=140 && OrangeTimerBool)
			{	
				speedupguiskin.customStyles[20].font = myFont;
				
				GUI.Label (AfterCheckOrangeTimer, OrangeObjstacleScript.OrangeTimerCount.ToString(), speedupguiskin.customStyles[20]);
				GUI.DrawTexture (OrangeAlarmRect, ResourceManeger.OrangeTimerTexture);
				
			}
			else if(LevelSelectionScript.playedLevel>=121 && LevelSelectionScript.playedLevel<=140 && !OrangeTimerBool && OrangeTimerOn==1)
			{
				speedupguiskin.customStyles[20].font = myFont;
				GUI.Label (OrangeObjstacleScript.OrangeTimerCountRect, OrangeObjstacleScript.OrangeTimerCount.ToString(), speedupguiskin.customStyles[20]);
			}
			
			// The red count on scroll levels uses the same two positions as the orange one.
			if(LevelSelectionScript.playedLevel>=103 && LevelSelectionScript.playedLevel<=140 || LevelSelectionScript.playedLevel>=146 && LevelSelectionScript.playedLevel<=150) 
			{	
				if(RedTimerBool)
				{	
					speedupguiskin.customStyles[19].font = myFont;
					
					GUI.Label (AfterCheckRedTimer, RedObjstacleScript.RedTimerCount.ToString(), speedupguiskin.customStyles[19]);
					GUI.DrawTexture (RedAlarmRect, ResourceManeger.RedTimerTexture);
				}
				else  if(!RedTimerBool && RedTimerOn==1)
				{
					speedupguiskin.customStyles[19].font = myFont;
					GUI.Label (RedObjstacleScript.RedTimerCountRect, RedObjstacleScript.RedTimerCount.ToString(), speedupguiskin.customStyles[19]);
				}
			}
			
			// Classic levels show a red count only on levels 61 to 80, although red lasers start
			// at level 41.
			if(LevelSelectionScript.playedLevel>=61 && LevelSelectionScript.playedLevel<=80 && RedTimerBool)
			{	
				speedupguiskin.customStyles[19].font = myFont;
				
				GUI.Label (AfterCheckRedTimer, RedObjstacleScript.RedTimerCount.ToString(), speedupguiskin.customStyles[19]);
				GUI.DrawTexture (RedAlarmRect, ResourceManeger.RedTimerTexture);
				
			}
			else if(LevelSelectionScript.playedLevel>=61 && LevelSelectionScript.playedLevel<=80 && !RedTimerBool && RedTimerOn==1)
			{
				speedupguiskin.customStyles[19].font = myFont;
				GUI.Label (RedObjstacleScript.RedTimerCountRect, RedObjstacleScript.RedTimerCount.ToString(), speedupguiskin.customStyles[19]);
			}
			
			
			//--Pause Button
			if(GUI.Button(PauseRect, string.Empty, speedupguiskin.customStyles[2]))
			{
			}
			
			// A power button shows only when the player holds at least one. During that power's
			// own prompt step, the HUD copy is skipped, and the prompt draws a pulsing copy of the
			// same button on top.
			if(PlayerPrefs.GetInt("CheckPoint")>0)
			{
				
				if(PlayerPrefs.HasKey("Show_Powers") && PlayerPrefs.GetInt("CurrentLevelMode")==1 && animation2==7 && On_ok_click && PlayerPrefs.GetInt("Show_Powers")==0){
				}
				
				else if(GUI.Button(CheckPointRect, string.Empty, speedupguiskin.customStyles[12]))
				{
					
				}
				
				//--Label Text
				if(!PlayerPrefs.HasKey("idun_Chkpts")){
					// Count label 30 reference units below the icon, hidden once the idun_Chkpts
					// key exists.
					GUI.Label(new Rect(CheckPointRect.x, CheckPointRect.y + Screen.height * 30 / 800f, CheckPointRect.width, CheckPointRect.height), PlayerPrefs.GetInt("CheckPoint").ToString(), speedupguiskin.customStyles[17]);
				}
			}
			
			
			// Skipper button, skipped during prompt step 1.
			if(PlayerPrefs.GetInt("Skipper")>0)
			{
				
				if(PlayerPrefs.HasKey("Show_Powers") && PlayerPrefs.GetInt("CurrentLevelMode")==1 && animation2==7 && On_ok_click && PlayerPrefs.GetInt("Show_Powers")==1){
				}
				
				else if(GUI.Button(SkipperRect, string.Empty, speedupguiskin.customStyles[13]))
				{
					
				}
						
				//--Label Text
				if(!PlayerPrefs.HasKey("idun_Skpr")){
					GUI.Label(new Rect(SkipperRect.x, SkipperRect.y + Screen.height * 30 / 800f, SkipperRect.width, SkipperRect.height), PlayerPrefs.GetInt("Skipper").ToString(), speedupguiskin.customStyles[17]);
				}
			}
			
			
			
			//--For Timer Power
			if(PlayerPrefs.GetInt("CurrentLevelMode")==3 && PlayerPrefs.GetInt("TimerPower")>0)
			{
				
				// The timer power appears only in mode 3 and is skipped during the step 3 prompt.
				if(PlayerPrefs.HasKey("Show_Powers") && animation2==7 && On_ok_click && PlayerPrefs.GetInt("Show_Powers")==3){
				}
					
				else if(GUI.Button(TiPowerrect, string.Empty, speedupguiskin.customStyles[21]))
				{
					
				}
					
				//--Label Text
				if(!PlayerPrefs.HasKey("idun_Timer")){
					GUI.Label(new Rect(TiPowerrect.x, TiPowerrect.y + Screen.height * 30 / 800f, TiPowerrect.width, TiPowerrect.height), PlayerPrefs.GetInt("TimerPower").ToString(), speedupguiskin.customStyles[17]);
				}
			}
					
			// Shield button, skipped during prompt step 2.
			if(PlayerPrefs.GetInt("Shield")>0)
			{
				
				if(PlayerPrefs.HasKey("Show_Powers") && PlayerPrefs.GetInt("CurrentLevelMode")==1 && animation2==7 && On_ok_click && PlayerPrefs.GetInt("Show_Powers")==2){
				}
				
				else if(GUI.Button(ShieldRect, string.Empty, speedupguiskin.customStyles[14]))
				{
					
				}
				
				//--Label Text
				if(!PlayerPrefs.HasKey("idun_Shield")){
					GUI.Label(new Rect(ShieldRect.x, ShieldRect.y + Screen.height * 30 / 800f, ShieldRect.width, ShieldRect.height), PlayerPrefs.GetInt("Shield").ToString(), speedupguiskin.customStyles[17]);
				}
			}
			
	}
	
	/// <summary>
	/// Check point prompt, for step 0. The two branches differ only in the do-not-show box. With
	/// Hide_CheckPoint absent, the box is drawn unticked and a tap writes the key; with the key
	/// present, it is drawn ticked and a tap deletes the key.
	/// </summary>
	void CheckPointPower(){
		
		if(!PlayerPrefs.HasKey("Hide_CheckPoint") && PlayerPrefs.GetInt("Show_Powers")==0){
			
			// Dims the whole screen behind the prompt.
			GUI.DrawTexture(new Rect (0, 0, Screen.width, Screen.height), ResourceManeger.Black_BG);
			// The prompt panel and its text are both offset by powerx, so they slide in from the
			// right together.
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.08f, Screen.height * 0.3f, Screen.width * ResourceManeger.Help_Prompt.width/480f, Screen.height * ResourceManeger.Help_Prompt.height/800f), ResourceManeger.Help_Prompt);
			
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.08f, Screen.height * 0.3f, Screen.width * ResourceManeger.Checkpoints_T.width/480f, Screen.height * ResourceManeger.Checkpoints_T.height/800f), ResourceManeger.Checkpoints_T);
			
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.6f, Screen.height * 0.52f, Screen.width * ResourceManeger.DNS_S.width/480f, Screen.height * ResourceManeger.DNS_S.height/800f), ResourceManeger.DNS_US);
			// OK advances Show_Powers to 1 and writes Hide_CheckPoint as 0 if it is missing. Start
			// arms this prompt only while the key is absent, so after OK the prompt does not
			// return on this level, whatever the box was set to.
			if(GUI.Button(new Rect(powerx + Screen.width * 0.45f, Screen.height * 0.51f, Screen.width * 50 / 480f, Screen.height * 44 / 800f), string.Empty, speedupguiskin.customStyles[32]))
			{
				PlayerPrefs.SetInt("Show_Powers", 1);
				if(!PlayerPrefs.HasKey("Hide_CheckPoint")){ PlayerPrefs.SetInt("Hide_CheckPoint", 0); }
				Application.LoadLevel("GamePage");
				On_ok_click = false;
			}
			// Tap target laid exactly over the do-not-show box.
			if(GUI.Button(new Rect(powerx + Screen.width * 0.6f, Screen.height * 0.52f, Screen.width * ResourceManeger.DNS_S.width/480f, Screen.height * ResourceManeger.DNS_S.height/800f), ""))
			{
				PlayerPrefs.SetInt("Hide_CheckPoint", 1);
			}
			
			// Pulses a copy of the check point button about its own centre, then restores
			// GUI.matrix so the scale does not leak into later draws.
			Matrix4x4 matrixBackup = GUI.matrix;
			GUIUtility.ScaleAroundPivot(power_scale, new Vector2(CheckPointRect.x + CheckPointRect.width * 0.5f, CheckPointRect.y + CheckPointRect.height * 0.5f));
			if(GUI.Button(CheckPointRect, string.Empty, speedupguiskin.customStyles[12]))
			{
				
			}
			GUI.matrix = matrixBackup;
			
		}
		else if(PlayerPrefs.GetInt("Show_Powers")==0)
		{
			// Same prompt with the box drawn ticked.
			GUI.DrawTexture(new Rect (0, 0, Screen.width, Screen.height), ResourceManeger.Black_BG);
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.08f, Screen.height * 0.3f, Screen.width * ResourceManeger.Help_Prompt.width/480f, Screen.height * ResourceManeger.Help_Prompt.height/800f), ResourceManeger.Help_Prompt);
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.08f, Screen.height * 0.3f, Screen.width * ResourceManeger.Checkpoints_T.width/480f, Screen.height * ResourceManeger.Checkpoints_T.height/800f), ResourceManeger.Checkpoints_T);
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.6f, Screen.height * 0.52f, Screen.width * ResourceManeger.DNS_S.width/480f, Screen.height * ResourceManeger.DNS_S.height/800f), ResourceManeger.DNS_S);
			if(GUI.Button(new Rect(powerx + Screen.width * 0.45f, Screen.height * 0.51f, Screen.width * 50 / 480f, Screen.height * 44 / 800f), string.Empty, speedupguiskin.customStyles[32]))
			{
				PlayerPrefs.SetInt("Show_Powers", 1);
				if(!PlayerPrefs.HasKey("Hide_CheckPoint")){ PlayerPrefs.SetInt("Hide_CheckPoint", 0); }
				Application.LoadLevel("GamePage");
				On_ok_click = false;
			}
			if(GUI.Button(new Rect(powerx + Screen.width * 0.6f, Screen.height * 0.52f, Screen.width * ResourceManeger.DNS_S.width/480f, Screen.height * ResourceManeger.DNS_S.height/800f), ""))
			{
				// Unticking deletes the key, which switches to the first branch on the next GUI
				// pass.
				PlayerPrefs.DeleteKey("Hide_CheckPoint");
			}
			
			Matrix4x4 matrixBackup = GUI.matrix;
			GUIUtility.ScaleAroundPivot(power_scale, new Vector2(CheckPointRect.x + CheckPointRect.width * 0.5f, CheckPointRect.y + CheckPointRect.height * 0.5f));
			if(GUI.Button(CheckPointRect, string.Empty, speedupguiskin.customStyles[12]))
			{
				
			}
			GUI.matrix = matrixBackup;
		}
		
	}
	
	/// <summary>
	/// Skipper prompt for step 1, with the same layout and toggle as the check point prompt. It
	/// sizes the Skipper_T text by Checkpoints_T's dimensions.
	/// </summary>
	void SkipperPower(){
		
		//--Show By Default
		if(!PlayerPrefs.HasKey("Hide_SkipPoint") && PlayerPrefs.GetInt("Show_Powers")==1)
		{
			GUI.DrawTexture(new Rect (0, 0, Screen.width, Screen.height), ResourceManeger.Black_BG);
			
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.08f, Screen.height * 0.3f, Screen.width * ResourceManeger.Help_Prompt.width/480f, Screen.height * ResourceManeger.Help_Prompt.height/800f), ResourceManeger.Help_Prompt);
			
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.08f, Screen.height * 0.3f, Screen.width * ResourceManeger.Checkpoints_T.width/480f, Screen.height * ResourceManeger.Checkpoints_T.height/800f), ResourceManeger.Skipper_T);
			
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.6f, Screen.height * 0.52f, Screen.width * ResourceManeger.DNS_S.width/480f, Screen.height * ResourceManeger.DNS_S.height/800f), ResourceManeger.DNS_US);
			// OK moves on to step 2 and writes Hide_SkipPoint as 0 if it is missing.
			if(GUI.Button(new Rect(powerx + Screen.width * 0.45f, Screen.height * 0.51f, Screen.width * 50 / 480f, Screen.height * 44 / 800f), string.Empty, speedupguiskin.customStyles[32]))
			{
				PlayerPrefs.SetInt("Show_Powers", 2);
				if(!PlayerPrefs.HasKey("Hide_SkipPoint")){ PlayerPrefs.SetInt("Hide_SkipPoint", 0); }
				Application.LoadLevel("GamePage");
				On_ok_click = false;
			}
			if(GUI.Button(new Rect(powerx + Screen.width * 0.6f, Screen.height * 0.52f, Screen.width * ResourceManeger.DNS_S.width/480f, Screen.height * ResourceManeger.DNS_S.height/800f), ""))
			{
				PlayerPrefs.SetInt("Hide_SkipPoint", 1);
			}
			
			Matrix4x4 matrixBackup = GUI.matrix;
			// Pulses a copy of the skipper button about its centre.
			GUIUtility.ScaleAroundPivot(power_scale, new Vector2(SkipperRect.x + SkipperRect.width * 0.5f, SkipperRect.y + SkipperRect.height * 0.5f));
			if(GUI.Button(SkipperRect, string.Empty, speedupguiskin.customStyles[13]))
			{
				
			}
			GUI.matrix = matrixBackup;
		}
		else if(PlayerPrefs.GetInt("Show_Powers")==1)
		{
			GUI.DrawTexture(new Rect (0, 0, Screen.width, Screen.height), ResourceManeger.Black_BG);
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.08f, Screen.height * 0.3f, Screen.width * ResourceManeger.Help_Prompt.width/480f, Screen.height * ResourceManeger.Help_Prompt.height/800f), ResourceManeger.Help_Prompt);
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.08f, Screen.height * 0.3f, Screen.width * ResourceManeger.Checkpoints_T.width/480f, Screen.height * ResourceManeger.Checkpoints_T.height/800f), ResourceManeger.Skipper_T);
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.6f, Screen.height * 0.52f, Screen.width * ResourceManeger.DNS_S.width/480f, Screen.height * ResourceManeger.DNS_S.height/800f), ResourceManeger.DNS_S);
			
			if(GUI.Button(new Rect(powerx + Screen.width * 0.45f, Screen.height * 0.51f, Screen.width * 50 / 480f, Screen.height * 44 / 800f), string.Empty, speedupguiskin.customStyles[32]))
			{
				PlayerPrefs.SetInt("Show_Powers", 2);
				if(!PlayerPrefs.HasKey("Hide_SkipPoint")){ PlayerPrefs.SetInt("Hide_SkipPoint", 0); }
				Application.LoadLevel("GamePage");
				On_ok_click = false;
			}
			if(GUI.Button(new Rect(powerx + Screen.width * 0.6f, Screen.height * 0.52f, Screen.width * ResourceManeger.DNS_S.width/480f, Screen.height * ResourceManeger.DNS_S.height/800f), ""))
			{
				// Unticking deletes Hide_SkipPoint.
				PlayerPrefs.DeleteKey("Hide_SkipPoint");
			}
			
			Matrix4x4 matrixBackup = GUI.matrix;
			GUIUtility.ScaleAroundPivot(power_scale, new Vector2(SkipperRect.x + SkipperRect.width * 0.5f, SkipperRect.y + SkipperRect.height * 0.5f));
			if(GUI.Button(SkipperRect, string.Empty, speedupguiskin.customStyles[13]))
			{
				
			}
			GUI.matrix = matrixBackup;
		}
		
	}
	
	/// <summary>
	/// Shield prompt for step 2, with the same layout and toggle, using Shield_T.
	/// </summary>
	void ShieldPower(){
		
		//--Show By Default
		if(!PlayerPrefs.HasKey("Hide_ShieldPoint") && PlayerPrefs.GetInt("Show_Powers")==2)
		{
			GUI.DrawTexture(new Rect (0, 0, Screen.width, Screen.height), ResourceManeger.Black_BG);
			
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.08f, Screen.height * 0.3f, Screen.width * ResourceManeger.Help_Prompt.width/480f, Screen.height * ResourceManeger.Help_Prompt.height/800f), ResourceManeger.Help_Prompt);
			
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.08f, Screen.height * 0.3f, Screen.width * ResourceManeger.Checkpoints_T.width/480f, Screen.height * ResourceManeger.Checkpoints_T.height/800f), ResourceManeger.Shield_T);
			
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.6f, Screen.height * 0.52f, Screen.width * ResourceManeger.DNS_S.width/480f, Screen.height * ResourceManeger.DNS_S.height/800f), ResourceManeger.DNS_US);
			// OK moves on to step 3 and writes Hide_ShieldPoint as 0 if it is missing.
			if(GUI.Button(new Rect(powerx + Screen.width * 0.45f, Screen.height * 0.51f, Screen.width * 50 / 480f, Screen.height * 44 / 800f), string.Empty, speedupguiskin.customStyles[32]))
			{
				PlayerPrefs.SetInt("Show_Powers", 3);
				if(!PlayerPrefs.HasKey("Hide_ShieldPoint")){ PlayerPrefs.SetInt("Hide_ShieldPoint", 0); }
				Application.LoadLevel("GamePage");
				On_ok_click = false;
			}
			if(GUI.Button(new Rect(powerx + Screen.width * 0.6f, Screen.height * 0.52f, Screen.width * ResourceManeger.DNS_S.width/480f, Screen.height * ResourceManeger.DNS_S.height/800f), ""))
			{
				PlayerPrefs.SetInt("Hide_ShieldPoint", 1);
			}
			
			Matrix4x4 matrixBackup = GUI.matrix;
			// Pulses a copy of the shield button about its centre.
			GUIUtility.ScaleAroundPivot(power_scale, new Vector2(ShieldRect.x + ShieldRect.width * 0.5f, ShieldRect.y + ShieldRect.height * 0.5f));
			if(GUI.Button(ShieldRect, string.Empty, speedupguiskin.customStyles[14]))
			{
				
			}
			GUI.matrix = matrixBackup;
		}
		else if(PlayerPrefs.GetInt("Show_Powers")==2)
		{
			GUI.DrawTexture(new Rect (0, 0, Screen.width, Screen.height), ResourceManeger.Black_BG);
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.08f, Screen.height * 0.3f, Screen.width * ResourceManeger.Help_Prompt.width/480f, Screen.height * ResourceManeger.Help_Prompt.height/800f), ResourceManeger.Help_Prompt);
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.08f, Screen.height * 0.3f, Screen.width * ResourceManeger.Checkpoints_T.width/480f, Screen.height * ResourceManeger.Checkpoints_T.height/800f), ResourceManeger.Shield_T);
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.6f, Screen.height * 0.52f, Screen.width * ResourceManeger.DNS_S.width/480f, Screen.height * ResourceManeger.DNS_S.height/800f), ResourceManeger.DNS_S);
			if(GUI.Button(new Rect(powerx + Screen.width * 0.45f, Screen.height * 0.51f, Screen.width * 50 / 480f, Screen.height * 44 / 800f), string.Empty, speedupguiskin.customStyles[32]))
			{
				PlayerPrefs.SetInt("Show_Powers", 3);
				if(!PlayerPrefs.HasKey("Hide_ShieldPoint")){ PlayerPrefs.SetInt("Hide_ShieldPoint", 0); }
				Application.LoadLevel("GamePage");
				On_ok_click = false;
			}
			if(GUI.Button(new Rect(powerx + Screen.width * 0.6f, Screen.height * 0.52f, Screen.width * ResourceManeger.DNS_S.width/480f, Screen.height * ResourceManeger.DNS_S.height/800f), ""))
			{
				// Unticking deletes Hide_ShieldPoint.
				PlayerPrefs.DeleteKey("Hide_ShieldPoint");
			}
			
			Matrix4x4 matrixBackup = GUI.matrix;
			GUIUtility.ScaleAroundPivot(power_scale, new Vector2(ShieldRect.x + ShieldRect.width * 0.5f, ShieldRect.y + ShieldRect.height * 0.5f));
			if(GUI.Button(ShieldRect, string.Empty, speedupguiskin.customStyles[14]))
			{
				
			}
			GUI.matrix = matrixBackup;
		}
	}
	
	/// <summary>
	/// Timer prompt for step 3, shown only in mode 3.
	/// </summary>
	void TimerPower(){
		
		//--Show By Default
		if(!PlayerPrefs.HasKey("Hide_TimerPoint") && PlayerPrefs.GetInt("Show_Powers")==3)
		{
			GUI.DrawTexture(new Rect (0, 0, Screen.width, Screen.height), ResourceManeger.Black_BG);
			
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.08f, Screen.height * 0.3f, Screen.width * ResourceManeger.Help_Prompt.width/480f, Screen.height * ResourceManeger.Help_Prompt.height/800f), ResourceManeger.Help_Prompt);
			
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.08f, Screen.height * 0.3f, Screen.width * ResourceManeger.Checkpoints_T.width/480f, Screen.height * ResourceManeger.Checkpoints_T.height/800f), ResourceManeger.Timer_T);
			
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.6f, Screen.height * 0.52f, Screen.width * ResourceManeger.DNS_S.width/480f, Screen.height * ResourceManeger.DNS_S.height/800f), ResourceManeger.DNS_US);
			// OK sets step 4, which is outside the 0 to 3 range that Start accepts, so no power
			// prompt is armed again after this.
			if(GUI.Button(new Rect(powerx + Screen.width * 0.45f, Screen.height * 0.51f, Screen.width * 50 / 480f, Screen.height * 44 / 800f), string.Empty, speedupguiskin.customStyles[32]))
			{
				PlayerPrefs.SetInt("Show_Powers", 4);
				if(!PlayerPrefs.HasKey("Hide_TimerPoint")){ PlayerPrefs.SetInt("Hide_TimerPoint", 0); }
				Application.LoadLevel("GamePage");
				On_ok_click = false;
			}
			if(GUI.Button(new Rect(powerx + Screen.width * 0.6f, Screen.height * 0.52f, Screen.width * ResourceManeger.DNS_S.width/480f, Screen.height * ResourceManeger.DNS_S.height/800f), ""))
			{
				PlayerPrefs.SetInt("Hide_TimerPoint", 1);
			}
			
			Matrix4x4 matrixBackup = GUI.matrix;
			// Pulses a timer button drawn in TimerRect, next to the watch.
			GUIUtility.ScaleAroundPivot(power_scale, new Vector2(TimerRect.x + TimerRect.width * 0.5f, TimerRect.y + TimerRect.height * 0.5f));
			if(GUI.Button(TimerRect, string.Empty, speedupguiskin.customStyles[21]))
			{
				
			}
			GUI.matrix = matrixBackup;
		}
		else if(PlayerPrefs.GetInt("Show_Powers")==3)
		{
			GUI.DrawTexture(new Rect (0, 0, Screen.width, Screen.height), ResourceManeger.Black_BG);
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.08f, Screen.height * 0.3f, Screen.width * ResourceManeger.Help_Prompt.width/480f, Screen.height * ResourceManeger.Help_Prompt.height/800f), ResourceManeger.Help_Prompt);
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.08f, Screen.height * 0.3f, Screen.width * ResourceManeger.Checkpoints_T.width/480f, Screen.height * ResourceManeger.Checkpoints_T.height/800f), ResourceManeger.Timer_T);
			GUI.DrawTexture(new Rect(powerx + Screen.width * 0.6f, Screen.height * 0.52f, Screen.width * ResourceManeger.DNS_S.width/480f, Screen.height * ResourceManeger.DNS_S.height/800f), ResourceManeger.DNS_S);
			if(GUI.Button(new Rect(powerx + Screen.width * 0.45f, Screen.height * 0.51f, Screen.width * 50 / 480f, Screen.height * 44 / 800f), string.Empty, speedupguiskin.customStyles[32]))
			{
				PlayerPrefs.SetInt("Show_Powers", 4);
				if(!PlayerPrefs.HasKey("Hide_TimerPoint")){ PlayerPrefs.SetInt("Hide_TimerPoint", 0); }
				Application.LoadLevel("GamePage");
				On_ok_click = false;
			}
			if(GUI.Button(new Rect(powerx + Screen.width * 0.6f, Screen.height * 0.52f, Screen.width * ResourceManeger.DNS_S.width/480f, Screen.height * ResourceManeger.DNS_S.height/800f), ""))
			{
				// Unticking deletes Hide_TimerPoint.
				PlayerPrefs.DeleteKey("Hide_TimerPoint");
			}
			
			Matrix4x4 matrixBackup = GUI.matrix;
			GUIUtility.ScaleAroundPivot(power_scale, new Vector2(TimerRect.x + TimerRect.width * 0.5f, TimerRect.y + TimerRect.height * 0.5f));
			if(GUI.Button(TimerRect, string.Empty, speedupguiskin.customStyles[21]))
			{
				
			}
			GUI.matrix = matrixBackup;
		}
	}
	
	/// <summary>
	/// Eases powerx toward 0 by 10 * deltaTime of the remaining gap each frame. At 60 fps that is
	/// about a sixth, so 480 becomes 400, then 333, and after 40 frames about 0.3 pixels. Lerp
	/// never lands exactly on 0, and the drawing does not need it to.
	/// </summary>
	void Update_For_Powers(){
		
		powerx = Mathf.Lerp(powerx, 0, 10 * Time.deltaTime);
		
	}
}
