/*
 * Draws and drives one gameplay screen through Unity's immediate-mode GUI, so every step here runs
 * on each OnGUI event. While the game is not paused it handles Escape, tutorial button blinks and
 * sound cues. It then draws either the scrolling layout for levels 101–150 or the fixed layout
 * used otherwise, adds the obstacles for the current level, steps the character and the targets,
 * and advances the level timer and the red and orange timers. Most timed steps clear a check flag
 * and start a coroutine by name, so the step does not repeat on every GUI event. When paused,
 * PausePage_Data shows the skip dialog, the pause menu, a power screen or the controls page.
 */
using UnityEngine;


public partial class GamePageScript : MonoBehaviour
{
	void OnGUI()
	{
		
		// Multi-touch is switched off again on every GUI event, not just once.
		Input.multiTouchEnabled=false;	
		if(!GamePauseBool)
		{
			// Escape during play plays the click sound when Sound is 1 and starts PausePageCall by
			// name.
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				if(MainPageScript.Sound == 1){
				this.audio.PlayOneShot(btnClick);}
				StartCoroutine("PausePageCall");
			}
			
			// Targets move only on levels up to 100 and only while no target is captured. The two
			// bounds scale an 800-pixel-high layout, so on an 800-pixel screen they are 690 and
			// 700.
			if(LevelSelectionScript.playedLevel <= 100 && CaptureTarget == false)
				TargetMoveFunction(ref TargetScript.TargetRect, Screen.height * 690.0f/800.0f, Screen.height * 700.0f/800.0f);
			
			// BtnXBool marks a tutorial button as active and BtnXBool1 is a latch. Clearing the
			// latch here starts each blink coroutine once, and it stays cleared until something
			// else sets it again.
			if(BtnDownBool && BtnDownBool1)
			{
				BtnDownBool1 = false;
				StartCoroutine("TDownBtnBlink");
			}
			if(BtnRightBool && BtnRightBool1)
			{
				BtnRightBool1 = false;
				StartCoroutine("TRightBtnBlink");
			}
			if(BtnSpeedBool && BtnSpeedBool1)
			{
				BtnSpeedBool1 = false;
				StartCoroutine("TSpeedBtnBlink");
			}
			if(BtnLeftBool && BtnLeftBool1)
			{
				BtnLeftBool1 = false;
				StartCoroutine("TLeftBtnBlink");
			}
			if(BtnUpBool && BtnUpBool1)
			{
				BtnUpBool1 = false;
				StartCoroutine("TUpBtnBlink");
			}
			
			// The light ball sound plays once per setting of RedlightballBool, because the flag is
			// cleared whether or not sound is on.
			if(RedTimerBool && RedlightballBool)
			{
				if(MainPageScript.Sound == 1)
	 			{
					this.audio.PlayOneShot(lightballClick);
				}
				RedlightballBool = false;
			}
			
			if(OrangeTimerBool && OrangelightballBool)
			{
				if(MainPageScript.Sound == 1)
	 			{
					this.audio.PlayOneShot(lightballClick);
				}
				OrangelightballBool = false;
			}
			

			
			// Each pass bumps TiPowerCount. When it goes from 4 to 5, TiPowerOnBool turns false,
			// so this block stops running. Both level timers below run only while TiPowerOnBool is
			// false.
			if(TiPowerBool && TiPowerOnBool)
			{
				TiPowerCount ++;
				TiPowerBool = false;
				
				if(TiPowerCount >= 5)
				{
					TiPowerOnBool = false;
				}
				StartCoroutine("TiPowerStart");
			}
			
			// Only levels 101–150 with nextSceneBool false take this scrolling branch. Any other
			// case, including those levels once nextSceneBool is true, falls to the fixed layout
			// below.
			if(LevelSelectionScript.playedLevel >= 101 && LevelSelectionScript.playedLevel <= 150 && nextSceneBool == false)
			{
				// GUI calls draw in call order, so the backgrounds go first and every obstacle,
				// the character and the targets are drawn over them.
				GUI.DrawTexture(BgRect1, ResourceManeger.Bg2);
				GUI.DrawTexture(BgRectvault, ResourceManeger.BgVault);
				
				addScrollGreenObstacle();
				// Blue obstacles skip levels 107, 121–125, 132, 141 and 145 of this range.
				if((LevelSelectionScript.playedLevel >= 101 && LevelSelectionScript.playedLevel <= 106) ||
				(LevelSelectionScript.playedLevel >= 108 && LevelSelectionScript.playedLevel <= 120) ||
				(LevelSelectionScript.playedLevel >= 126 && LevelSelectionScript.playedLevel <= 131) ||
				(LevelSelectionScript.playedLevel >= 133 && LevelSelectionScript.playedLevel <= 140) ||
				(LevelSelectionScript.playedLevel >= 142 && LevelSelectionScript.playedLevel <= 144) ||
				(LevelSelectionScript.playedLevel >= 146 && LevelSelectionScript.playedLevel <= 150))
				{
					ScrollAddBlueObstacle();
				}
				
				// Red obstacles appear on 103–140 and 146–150, so levels 101, 102 and 141–145 have
				// none.
				if((LevelSelectionScript.playedLevel >= 103 && LevelSelectionScript.playedLevel <= 140) ||
				(LevelSelectionScript.playedLevel >= 146 && LevelSelectionScript.playedLevel <= 150))
				{
					if(nextSceneBool == false)
						ScrollAddRedObstacle();
				}
				
				if((LevelSelectionScript.playedLevel >= 105 && LevelSelectionScript.playedLevel <= 107) ||
				(LevelSelectionScript.playedLevel >= 110 && LevelSelectionScript.playedLevel <= 111) ||
				(LevelSelectionScript.playedLevel == 113) ||
				(LevelSelectionScript.playedLevel >= 116 && LevelSelectionScript.playedLevel <= 120) ||
				(LevelSelectionScript.playedLevel >= 131 && LevelSelectionScript.playedLevel <= 133) ||
				(LevelSelectionScript.playedLevel == 135) ||
				(LevelSelectionScript.playedLevel >= 138 && LevelSelectionScript.playedLevel <= 140))
				{
					ScrollAddECObstacle();
					
					// ECShowInt climbs by one per coroutine cycle and stops at 10. At 9 it becomes
					// 10, and after that the `<= 9` test fails.
					if(ECShowBool)
					{
						if(ECShowInt <= 9)
						{
							ECShowInt ++;
						}
						ECShowBool = false;
						StartCoroutine("ECShowStart");
					}
				}
				
				if(LevelSelectionScript.playedLevel >= 121 && LevelSelectionScript.playedLevel <= 140)
				{
					ScrollAddOrangeObstacle();
				}
				
				if(LevelSelectionScript.playedLevel >= 141 && LevelSelectionScript.playedLevel <= 150)
				{
					ScrollAddGreenRingUpObstacle();
				}
				// onClick runs after the obstacles and before the character step. The green ring
				// down obstacle further on is drawn after the character.
				onClick();
				
				// On the saved checkpoint level, unless CheckPtSameLevelBool is set, the character
				// blinks while CharacterShowInt counts 0 to 61 with CHStopCollision at 1. Once the
				// count passes 60, CHStopCollision becomes 2. Every other case just rotates the
				// character.
				if(LevelSelectionScript.playedLevel == PlayerPrefs.GetInt("CheckPoint_Level"))
				{
					if(CheckPtSameLevelBool == false)
					{
						if(CharacterShowBool)
						{
							if(CharacterShowInt <= 60)
							{
								CharacterShowInt ++;
								CHStopCollision = 1;
							}
							CharacterShowBool = false;
							StartCoroutine("CharacterShowStart");
						}
						if(CharacterShowInt > 60)
						{
							CharacterShowBool = false;
							CHStopCollision = 2;
						}
						CharacterBlink();
					}	
					else
					{
						RotateCharacter();
					}
				}
				else
				{
					RotateCharacter();
				}
				
				
				if(LevelSelectionScript.playedLevel >= 141 && LevelSelectionScript.playedLevel <= 150)
				{
					ScrollAddGreenRingDownObstacle();
				}
				
				AddTargets();
				
				// Mode 1 starts StealTarget whenever a target is captured. Modes 2 and 3 also need
				// their own capture flag to be false. This test is repeated on each GUI event
				// while the condition holds.
				if(PlayerPrefs.GetInt("CurrentLevelMode") == 1)
				{
					if(CaptureTarget)
						StartCoroutine("StealTarget");
				}
				else if(PlayerPrefs.GetInt("CurrentLevelMode") == 2)
				{
					if(CaptureTarget && ChallengerCaptureTarget == false)
						StartCoroutine("StealTarget");
				}
				else if(PlayerPrefs.GetInt("CurrentLevelMode") == 3)
				{
					if(CaptureTarget && SurvivalCaptureTarget == false)
						StartCoroutine("StealTarget");
				}
				
				// Mode 3 counts down and ends the game once the count goes below zero, so 0
				// becomes -1 and then GameOverBool is set. The other modes count up only while the
				// game is not over and no target is captured.
				if(PlayerPrefs.GetInt("CurrentLevelMode") == 3)
				{
					if(TimerCheck && TiPowerOnBool == false)
					{
						TimerCount --;
						TimerCheck = false;
						CalculateImage_Value_Clock(TimerCount, 1);
						if(TimerCount < 0)
						{
							GameOverBool = true;
						}
						StartCoroutine("TimerStart");
					}
				}
				else
				{
					if(TimerCheck && TiPowerOnBool == false && GameOverBool == false && CaptureTarget == false)
					{
						TimerCount ++;
						TimerCheck = false;
						CalculateImage_Value_Clock(TimerCount, 1);
						StartCoroutine("TimerStart");
					}
				}
				
				// The shared RedTimerCount is lowered only while it differs from LocalRedTimer. At
				// zero the red timer stops and RedTimerOn becomes 2, and otherwise RedTimerStart
				// is started for the next tick.
				if(RedTimerBool && RedTimerCheck)
				{
					if(LocalRedTimer != RedObjstacleScript.RedTimerCount)
					{
						RedObjstacleScript.RedTimerCount --;
					}
					RedTimerCheck = false;
					if(RedObjstacleScript.RedTimerCount > 0)
					{
						StartCoroutine("RedTimerStart");
					}
					else
					{
						RedTimerBool = false;
						RedTimerOn = 2;
					}
				}
				
				// The orange timer follows the same rules as the red one, using OrangeTimerCount
				// and LocalOrangeTimer.
				if(OrangeTimerBool && OrangeTimerCheck)
				{
					if(LocalOrangeTimer != OrangeObjstacleScript.OrangeTimerCount)
					{
						OrangeObjstacleScript.OrangeTimerCount --;
					}
					OrangeTimerCheck = false;
					if(OrangeObjstacleScript.OrangeTimerCount > 0)
					{
						StartCoroutine("OrangeTimerStart");
					}
					else
					{
						OrangeTimerBool = false;
						OrangeTimerOn = 2;
					}
				}
			}
			else
			{
				// The vault is placed at 113/480 and 270/800 of the screen and sized by its
				// texture against a 480×800 layout. On a 960-pixel-wide screen its x is 226.
				GUI.DrawTexture(new Rect(0.0f, 0.0f, Screen.width, Screen.height), ResourceManeger.Bg);
				GUI.DrawTexture(new Rect(Screen.width * 113.0f/480.0f, Screen.height * 270.0f/800.0f, Screen.width * ResourceManeger.BgVault.width/480.0f, Screen.height * ResourceManeger.BgVault.height/800.0f), ResourceManeger.BgVault);
				
				// The tutorial runs as a chain: Down, Right, Speed, Left. Each banner shows until
				// the character passes its threshold, then the next step's banner and button flags
				// are set. Left ends the chain.
				if(TDownBool)
				{
					GUI.DrawTexture(TBannerDownRect, ResourceManeger.TBannerDownTexture);
					
					if(CharacterScript.CharacterRect.y >= Screen.height * 110.0f/800.0f)
					{
						TDownBool 	= false;
						BtnDownBool = false;
						
						TRightBool 	= true;
						BtnRightBool= true;
					}
				}
				if(TRightBool)
				{
					GUI.DrawTexture(TBannerRightRect, ResourceManeger.TBannerRightTexture);
					if(CharacterScript.CharacterRect.x >= Screen.width * 372.0f/480.0f)
					{
						TRightBool 	= false;
						BtnRightBool= false;
						
						TSpeedBool 	= true;
						BtnSpeedBool= true;
					}
				}
				
				if(TSpeedBool)
				{
					GUI.DrawTexture(TBannerSpeedRect, ResourceManeger.TBannerSpeedTexture);
					if(CharacterScript.CharacterRect.y >= Screen.height * 515.0f/800.0f)
					{
						TSpeedBool 	= false;
						BtnSpeedBool= false;
						
						TLeftBool 	= true;
						BtnLeftBool = true;
						
					}
				}
				
				if(TLeftBool)
				{
					GUI.DrawTexture(TBannerLeftRect, ResourceManeger.TBannerLeftTexture);
					
					if(CharacterScript.CharacterRect.x <= Screen.width * 215.0f/480.0f)
					{
						TLeftBool 	= false;
						BtnLeftBool = false;
					}
				}
				
				// The Up step is not part of the chain. BtnUpBool is set again on every event
				// while TUpBool holds, until the character reaches the top 15/800 of the screen.
				if(TUpBool)
				{		
					BtnUpBool 	= true;
					GUI.DrawTexture(TBannerUpRect, ResourceManeger.TBannerUpTexture);
					if(CharacterScript.CharacterRect.y <= Screen.height * 15.0f/800.0f)
					{
						BtnUpBool 	= false;
						TUpBool 	= false;
					}
				}
				
				// Both red tutorial hints reuse the down banner texture and the downward hand
				// texture. The hand functions move the hand between the two given screen
				// positions.
				if(TRedTimeRedBool)
				{
					GUI.DrawTexture(TBannerRedTimerRect, ResourceManeger.TBannerDownTexture);
					GUI.DrawTexture(THandDownRect, ResourceManeger.THandDownTexture);
					TutorialHandDownFunction(Screen.height * 180.0f/800.0f, Screen.height * 190.0f/800.0f);
				}
				if(TRedBool)
				{
					GUI.DrawTexture(TBannerRedRect, ResourceManeger.TBannerDownTexture);
					GUI.DrawTexture(THandRightRect, ResourceManeger.THandDownTexture);
					TutorialRightHandFunction(Screen.width * 220.0f/480.0f,Screen.width * 230.0f/480.0f);
				}
				
				if(nextSceneBool == false)
					AddGreenObstacle();
				// Blue obstacles appear on 16–40, 51–60, 71–80 and 91–100.
				if((LevelSelectionScript.playedLevel >= 16 && LevelSelectionScript.playedLevel <= 40)||
				(LevelSelectionScript.playedLevel >= 51 && LevelSelectionScript.playedLevel <= 60)||
				(LevelSelectionScript.playedLevel >= 71 && LevelSelectionScript.playedLevel <= 80)||
				(LevelSelectionScript.playedLevel >= 91 && LevelSelectionScript.playedLevel <= 100))
				{	
					if(nextSceneBool == false)
						AddBlueObstacle();
				}
				
				if(LevelSelectionScript.playedLevel >= 41 && LevelSelectionScript.playedLevel <= 80)
				{
					if(nextSceneBool == false)
						AddRedObstacle();
				}
				
				// EC obstacles appear on 81–100 and share the ECShowInt counter with the scrolling
				// branch.
				if(LevelSelectionScript.playedLevel >= 81 && LevelSelectionScript.playedLevel <= 100)
				{
					if(nextSceneBool == false)
					{
						AddECObstacle();
						if(ECShowBool)
						{
							if(ECShowInt <= 9)
							{
								ECShowInt ++;
							}
							ECShowBool = false;
							StartCoroutine("ECShowStart");
						}
					}
				}
				if(nextSceneBool == false){
				onClick();}
				
				if(LevelSelectionScript.playedLevel == PlayerPrefs.GetInt("CheckPoint_Level"))
				{
					if(CheckPtSameLevelBool == false)
					{
						if(CharacterShowBool)
						{
							if(CharacterShowInt <= 60)
							{
								CharacterShowInt ++;
								CHStopCollision = 1;
							}
							CharacterShowBool = false;
							StartCoroutine("CharacterShowStart");
						}
						if(CharacterShowInt > 60)
						{
							CharacterShowBool = false;
							CHStopCollision = 2;
						}
						CharacterBlink();
					}
					else
					{
						RotateCharacter();
					}
				}
				else
				{
					RotateCharacter();
				}
				
				AddTargets();
				if(PlayerPrefs.GetInt("CurrentLevelMode") == 1)
				{
					if(CaptureTarget)
						StartCoroutine("StealTarget");
				}
				else if(PlayerPrefs.GetInt("CurrentLevelMode") == 2)
				{
					if(CaptureTarget && ChallengerCaptureTarget == false)
						StartCoroutine("StealTarget");
				}
				else if(PlayerPrefs.GetInt("CurrentLevelMode") == 3)
				{
					if(CaptureTarget && SurvivalCaptureTarget == false)
						StartCoroutine("StealTarget");
				}
				
				// In this layout the countdown stops lowering once the game is over, and the game
				// ends at zero or below rather than below zero.
				if(PlayerPrefs.GetInt("CurrentLevelMode") == 3)
				{
					if(TimerCheck && TiPowerOnBool == false)
					{
						if(GameOverBool == false)
						{
							TimerCount --;		
						}
						CalculateImage_Value_Clock(TimerCount, 1);
						TimerCheck = false;
						if(TimerCount <= 0)
						{
							GameOverBool = true;
						}
						StartCoroutine("TimerStart");
					}
				}
				else
				{
					if(TimerCheck && TiPowerOnBool == false && GameOverBool == false && CaptureTarget == false)
					{
						TimerCount ++;
						CalculateImage_Value_Clock(TimerCount, 1);
						TimerCheck = false;
						StartCoroutine("TimerStart");
					}
				}
				
				
				// The red timer ticks here only from level 61. There is no orange timer in this
				// layout.
				if(RedTimerBool && LevelSelectionScript.playedLevel >= 61 && RedTimerCheck)
				{
					if(LocalRedTimer != RedObjstacleScript.RedTimerCount)
					{
						RedObjstacleScript.RedTimerCount --;
					}
					RedTimerCheck = false;
					if(RedObjstacleScript.RedTimerCount > 0)
					{
						StartCoroutine("RedTimerStart");
					}
					else
					{
						RedTimerBool = false;
						RedTimerOn = 2;
					}
				}
			}
			// During play only the header ad is drawn. While paused the footer is always drawn and
			// the header is hidden on the controls page.
			ServerAds.header_ongui ();
		}
		else if(GamePauseBool)
		{
			PausePage_Data();
			if (ControlPage == false)
				ServerAds.header_ongui ();
			ServerAds.footer_ongui();
		}
	}
	
	private void PausePage_Data()
	{	
		// Escape while paused resets Time.timeScale to 1 before loading level selection, so that
		// scene runs at normal speed. The rest of this method still draws for the current event.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			if(MainPageScript.Sound == 1)
	 		{
	 				this.audio.PlayOneShot(btnClick);
			}			
	 		Time.timeScale = 1;
	 		Application.LoadLevel("LevelSelectionScene");
		}
		
			GUI.DrawTexture(new Rect(0.0f, 0.0f, Screen.width, Screen.height), ResourceManeger.Bg);
			// SkipYesBool and SkipNoBool are cleared on each event, so they are true only on the
			// event where a dialog button was clicked. The code below acts in that same call.
			if(SkipperPauseTrue)
			{
				SkipYesBool = false;
				SkipNoBool = false;
				
				GUI.DrawTexture(new Rect(Screen.width * 85.0f/480.0f, Screen.height * 310.0f/800.0f, Screen.width * 328.0f/480.0f, Screen.height * 181.0f/800.0f), ResourceManeger.SkipperBanner);
				GUI.skin = ControlSkin;
				if(GUI.Button (new Rect (Screen.width * 130.0f/480.0f, Screen.height * 430.0f/800.0f, Screen.width * 40.0f/480.0f, Screen.height * 40.0f/800.0f), "", ControlSkin.customStyles[15]))
				{
					if(MainPageScript.Sound == 1)
		 			{
						this.audio.PlayOneShot(btnClick);
					}
					SkipYesBool = true;
					SkipNoBool = false;
					GamePauseBool = false;
					StateAnimation = 3;
				}
				else if(GUI.Button (new Rect (Screen.width * 320.0f/480.0f, Screen.height * 430.0f/800.0f, Screen.width * 40.0f/480.0f, Screen.height * 40.0f/800.0f), "", ControlSkin.customStyles[16]))
				{
					if(MainPageScript.Sound == 1)
		 			{
						this.audio.PlayOneShot(btnClick);
					}
					SkipYesBool = false;
					SkipNoBool = true;
					GamePauseBool = false;
					StateAnimation = 3;
				}
				GUI.skin = null;
				
				if(SkipYesBool && SkipNoBool == false)
				{
					// One Skipper is used up unless the idun_Skpr key exists.
					if(!PlayerPrefs.HasKey("idun_Skpr"))
					{
						int skipvar = PlayerPrefs.GetInt("Skipper");
						skipvar--;
						PlayerPrefs.SetInt("Skipper", skipvar);
					}
					
					SkipperPauseTrue = false;
					Time.timeScale = 1;
					
					// In mode 1 the skipped level is marked -1 if it has no record yet. The level
					// advances only when id_Normal is 150 or the level is below 25. For example,
					// level 30 without that flag stays at 30. The saved highest level is raised
					// only when the new level exceeds it.
					if(PlayerPrefs.GetInt("CurrentLevelMode") == 1)
					{	
						if(!PlayerPrefs.HasKey("Normal_Level_"+ LevelSelectionScript.playedLevel))
						{
							PlayerPrefs.SetInt("Normal_Level_"+ LevelSelectionScript.playedLevel, -1);
						}
						if(PlayerPrefs.GetInt("id_Normal") == 150)
						{
							LevelSelectionScript.playedLevel++;
							if(LevelSelectionScript.playedLevel > PlayerPrefs.GetInt("Normal_Level"))
							{
								PlayerPrefs.SetInt("Normal_Level", LevelSelectionScript.playedLevel);
							}
						}
						else if(LevelSelectionScript.playedLevel < 25)
						{
							LevelSelectionScript.playedLevel++;
							if(LevelSelectionScript.playedLevel > PlayerPrefs.GetInt("Normal_Level"))
							{
								PlayerPrefs.SetInt("Normal_Level", LevelSelectionScript.playedLevel);
							}
						}
					}
					else if(PlayerPrefs.GetInt("CurrentLevelMode") == 2)
					{
						// Modes 2 and 3 always advance after a skip, marking the skipped level -1
						// when it has no record.
						if(!PlayerPrefs.HasKey("Challenger_Level_"+ LevelSelectionScript.playedLevel))
						{
							PlayerPrefs.SetInt("Challenger_Level_"+ LevelSelectionScript.playedLevel, -1);
						}
										
						LevelSelectionScript.playedLevel++;
						if(LevelSelectionScript.playedLevel > PlayerPrefs.GetInt("Challenger_Level"))
						{
							PlayerPrefs.SetInt("Challenger_Level", LevelSelectionScript.playedLevel);
						}
					}
					else if(PlayerPrefs.GetInt("CurrentLevelMode") == 3)
					{
						if(!PlayerPrefs.HasKey("Survival_Level_"+ LevelSelectionScript.playedLevel))
						{
							PlayerPrefs.SetInt("Survival_Level_"+ LevelSelectionScript.playedLevel, -1);
						}
										
						LevelSelectionScript.playedLevel++;
						if(LevelSelectionScript.playedLevel > PlayerPrefs.GetInt("Survival_Level"))
						{
							PlayerPrefs.SetInt("Survival_Level", LevelSelectionScript.playedLevel);
						}
					}
					Application.LoadLevel("LevelSelectionScene");
				}
				else if(SkipYesBool == false && SkipNoBool)
				{
					// No closes the dialog, unpauses the game and rebuilds the on-screen control
					// buttons.
					SkipperPauseTrue = false;
					GamePauseBool = false;
					Time.timeScale = 1;
					ControlButtonScript.CreateControlButton();
				}
			}
			else if(ControlPage == false && SkipperPauseTrue == false)
			{
				GUI.skin = ControlSkin;
				if (ControlPage == false && ShowPowerBool == false) {
					New_Pause ();
				} else if (ShowPowerBool == true) {
					GUI.DrawTexture (new Rect (0.0f, 0.0f, Screen.width, Screen.height), ResourceManeger.PowerTexture);	
					New_Prompts ();
				}
				GUI.skin = null;
			}
			else if(ControlPage && SkipperPauseTrue == false && ShowPowerBool == false)
			{
				GUI.skin = ControlSkin;
				Control_OnGUI();
				GUI.skin = null;
			}
	}
	
	/*--------------------------------------
	/Pause Menu
	--------------------------------------*/
			private void New_Buttons(){
			
				// Control
				if (GUI.Button (new Rect (Screen.width * 0.01f, Screen.height * 50.0f / 800.0f, Screen.width * 94.0f / 480.0f, Screen.height * 106.0f / 800.0f), "", ControlSkin.customStyles [33])) {
					// Setting ControlPage makes the next pause event draw the controls page
					// instead of the pause menu, and it also hides the header ad.
					if (MainPageScript.Sound == 1) {
						this.audio.PlayOneShot (btnClick);
					}
					ControlPage = true;
				}			
			}
		/// <summary>
		/// The panel and its controls are offset by shiftx, so one value slides the whole menu. The
		/// label shows the current TimerCount in font myFont1.
		/// </summary>
		private void New_Pause()
		{
			Pausebg_animation ();
				GUI.DrawTexture(new Rect(shiftx+Screen.width * 0.15f, Screen.height* 0.3f , Screen.width * ResourceManeger.PauseTexture.width/480.0f, Screen.height * ResourceManeger.PauseTexture.height/800.0f), ResourceManeger.PauseTexture);
							//dynamic label
					ControlSkin.customStyles[34].font = myFont1;
					GUI.Label (new Rect (shiftx+Screen.width * 0.405f, Screen.height * 0.425f, Screen.width * 50.0f / 480.0f, Screen.height * 40.0f / 800.0f),TimerCount.ToString(), ControlSkin.customStyles[34]);
							// Resume sets only ResumeBool, which starts the delayed unpause below.
							// It also restarts looping background music, picking the clip by
							// ShuffleSound.
							if (GUI.Button (new Rect(shiftx+Screen.width * 0.235f, Screen.height * 0.487f, Screen.width * 50.0f/480.0f, Screen.height * 70.0f/800.0f), "" , ControlSkin.customStyles[3]))
							{
								if(MainPageScript.Sound == 1)
								{
									this.audio.PlayOneShot(btnClick);
								}
								ResumeBool = true;
								SoundBool  = false;
								VibrateBool = false;
								MenuBool  = false;
								StateAnimation = 3;
								
								audio.Stop ();
								
								if(ShuffleSound == true)
								{	
									audio.clip = BackgroundSound1;
								}
								else
								{
									audio.clip = BackgroundSound2;
								}
								
								audio.Play ();
								audio.loop = true;
							}
							
							// Both sound branches use the same toggle rectangle. Only the caption
							// style changes, style 4 when off and style 5 when on, and the new
							// state is saved under "Sound".
							if(MainPageScript.Sound == 0)
							{
								if(GUI.Button(new Rect(shiftx+Screen.width *0.4f, Screen.height * 0.489f, Screen.width * 50.0f/480.0f, Screen.height * 70.0f/800.0f), "", ControlSkin.customStyles[29]))
								{
									PlayerPrefs.SetInt("Sound", 1);
									MainPageScript.Sound = 1;
									if(MainPageScript.Sound == 1)
				 					{
					 					AudioListener.pause = false;
					 					AudioListener.volume = 1.0f;
										this.audio.PlayOneShot(btnClick);
									}
									ResumeBool = false;
									SoundBool  = true;
									VibrateBool = false;
									MenuBool  = false;
								}
								GUI.Button(new Rect(shiftx+Screen.width *0.38f, Screen.height * 0.549f, Screen.width * 60.0f/480.0f, Screen.height * 25.0f/800.0f), "", ControlSkin.customStyles[4]);
							}
							else if(MainPageScript.Sound == 1)
							{
								if(GUI.Button(new Rect(shiftx+Screen.width * 0.4f, Screen.height * 0.489f, Screen.width * 50.0f/480.0f, Screen.height * 70.0f/800.0f), "", ControlSkin.customStyles[29]))
								{
									PlayerPrefs.SetInt("Sound", 0);
									MainPageScript.Sound = 0;
									if(MainPageScript.Sound == 0)
				 					{
					 					// Muting pauses the global AudioListener and sets its
					 					// volume to zero, which silences all audio and not just
					 					// this source.
					 					AudioListener.pause = true;
					 					AudioListener.volume = 0.0f;
									}
									ResumeBool = false;
									SoundBool  = true;
									VibrateBool = false;
									MenuBool  = false;
								}
								GUI.Button(new Rect(shiftx+Screen.width *0.38f, Screen.height * 0.549f, Screen.width * 60.0f/480.0f, Screen.height * 25.0f/800.0f), "", ControlSkin.customStyles[5]);
							}
							// The vibration toggle saves under "Vibration" and vibrates once when
							// it is turned on. Styles 6 and 7 show the off and on captions.
							if(MainPageScript.Vbrate == 0)
							{
								if(GUI.Button(new Rect(shiftx+Screen.width * 0.539f, Screen.height * 0.484f, Screen.width * 50.0f/480.0f, Screen.height * 70.0f/800.0f), "", ControlSkin.customStyles[30]))
								{
									if(MainPageScript.Sound == 1)
				 					{
										this.audio.PlayOneShot(btnClick);
									}
									PlayerPrefs.SetInt("Vibration", 1);
									MainPageScript.Vbrate = 1;
									if(MainPageScript.Vbrate == 1)
					 				{	
					 					Handheld.Vibrate();
									}
									ResumeBool = false;
									SoundBool  = false;
									VibrateBool = true;
									MenuBool  = false;
								}
								GUI.Button(new Rect(shiftx+Screen.width *0.53f, Screen.height * 0.549f, Screen.width * 60.0f/480.0f, Screen.height * 25.0f/800.0f), "", ControlSkin.customStyles[6]);
							}
							else if(MainPageScript.Vbrate == 1)
							{
								if(GUI.Button(new Rect(shiftx+Screen.width * 0.539f, Screen.height * 0.484f, Screen.width * 50.0f/480.0f, Screen.height * 70.0f/800.0f), "", ControlSkin.customStyles[30]))
								{
									PlayerPrefs.SetInt("Vibration", 0);
									MainPageScript.Vbrate = 0;
									if(MainPageScript.Sound == 1)
				 					{
										this.audio.PlayOneShot(btnClick);
									}
									ResumeBool = false;
									SoundBool  = false;
									VibrateBool = true;
									MenuBool  = false;
								}
								GUI.Button(new Rect(shiftx+Screen.width *0.53f, Screen.height * 0.549f, Screen.width * 60.0f/480.0f, Screen.height * 25.0f/800.0f), "", ControlSkin.customStyles[7]);
							}
							
							// Menu sets only MenuBool, and the block below then leaves for level
							// selection.
							if(GUI.Button(new Rect(shiftx+Screen.width * 0.692f, Screen.height * 0.489f, Screen.width * 50.0f/480.0f, Screen.height * 70.0f/800.0f), "" , ControlSkin.customStyles[8]))
							{
								if(MainPageScript.Sound == 1)
				 				{
									this.audio.PlayOneShot(btnClick);
								}
								ResumeBool = false;
								SoundBool  = false;
								VibrateBool = false;
								MenuBool  = true;
							}
					 	New_Buttons();
					GUI.skin = null;
						
					// Only one of the four flags is meant to be set at a time. Resume waits 100
					// GUI events, not seconds, then unpauses, restores timeScale and moves the
					// panel off-screen by setting shiftx to twice the screen width.
					if(ResumeBool && MenuBool == false && SoundBool == false && VibrateBool == false)
					{
						ResumeTimeDelay ++;
						if(ResumeTimeDelay >= 100)
						{
							ResumeTimeDelay = 0;
							ResumeBool = false;
							SoundBool  = false;
							VibrateBool = false;
							MenuBool  = false;
							GamePauseBool = false;
							Time.timeScale = 1;
							shiftx = 2 * Screen.width;
							isPromptSlide = false;
						}
					}
					else if(ResumeBool == false && MenuBool == false && SoundBool && VibrateBool == false)
					{
						// The sound and vibration flags clear themselves after 100 GUI events and
						// change nothing else.
						SoundTimeDelay ++;
						if(SoundTimeDelay >= 100)
						{
							SoundTimeDelay = 0;
							SoundBool  = false;
						}
					}
					else if(ResumeBool == false && MenuBool == false && SoundBool == false && VibrateBool)
					{
						VibrateTimeDelay ++;
						if(VibrateTimeDelay >= 100)
						{
							VibrateTimeDelay = 0;
							VibrateBool = false;
						}
					}
					else if(ResumeBool == false && MenuBool && SoundBool == false && VibrateBool == false)
					{
						// Menu restores normal time before loading level selection.
						Time.timeScale = 1;
						Application.LoadLevel("LevelSelectionScene");
					}
		}
	/*--------------------------------------
	/End
	--------------------------------------*/
}
