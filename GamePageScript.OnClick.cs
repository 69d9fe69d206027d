/*
 * Draws the in-game HUD and turns taps into game state, and the Unity GUI calls it makes only work
 * while an OnGUI pass is running. It reads fields of this partial class, static fields of other
 * scripts and several PlayerPrefs keys. It writes back flags such as CharacterSpeedFloat,
 * GamePauseBool, ShowPowerPriority, the four direction flags and ChangeState. Drawing runs top to
 * bottom: timer and level digits, then obstacle countdowns and their tick sound. With fewer than
 * two touches it then handles the speed toggle, the pause and power-up buttons and one shield
 * countdown step. Last comes the direction pad, which also maps a single touch to a direction.
 */
using UnityEngine;

public partial class GamePageScript : MonoBehaviour {

	/// <summary>
	/// Must run during OnGUI, and the draw order below is also the stacking order, since later
	/// GUI.DrawTexture calls paint over earlier ones. Input.GetMouseButtonDown and GetMouseButtonUp
	/// stay true for the whole frame, while OnGUI can run for several events in one frame. Every
	/// block guarded by them may therefore execute more than once per frame.
	/// </summary>
	void onClick()
	{
		// Setting the skin lets GUI.Button and GUI.Label take their styles from
		// ControlSkin.customStyles; it is set back to null before the direction pad is drawn.
		GUI.skin = ControlSkin;
		ControlSkin.customStyles[22].font = myFont;
		GUI.DrawTexture(WatchRect,ResourceManeger.Watch);
		// Each entry of ChangeTimerArray is a digit string that int.Parse turns into an index into
		// TimerNoText. A non-numeric entry throws FormatException, and an index outside the
		// texture array throws IndexOutOfRangeException. The loop visits indices 0 to Length-2.
		// Sizes scale each texture from a 480x800 reference screen: a 12-pixel-wide digit on a
		// 960-wide screen is drawn 24 pixels wide.
		for(int i = 0; i< ChangeTimerArray.Length-1 ;i++ )
		{
			// The digit count of TimerCount picks the start x and the step between digits, both as
			// fractions of screen width. For TimerCount 42 on a 480-wide screen the second branch
			// applies: digit 0 starts at 0.085*480 = 40.8 and digit 1 at 40.8 + 0.03*480 = 55.2.
			// Values below 10, including negative ones, take this first branch.
			if(TimerCount < 10)
			{
				GUI.DrawTexture(new Rect(Screen.width*0.1f+Screen.width*0.0145f*i,Screen.height*0.1f,Screen.width*ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])].width/480f,Screen.height*ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])].height/800f),ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])]);
			}
			else if(TimerCount >=10 && TimerCount <100 )
			{
				GUI.DrawTexture(new Rect(Screen.width*0.085f+Screen.width*0.03f*i,Screen.height*0.1f,Screen.width*ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])].width/480f,Screen.height*ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])].height/800f),ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])]);
			}
			else if(TimerCount>99 && TimerCount <1000)
			{
				GUI.DrawTexture(new Rect(Screen.width*0.078f+Screen.width*0.0245f*i,Screen.height*0.1f,Screen.width*ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])].width/480f,Screen.height*ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])].height/800f),ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])]);
			}
			else if(TimerCount > 999)
			{
				GUI.DrawTexture(new Rect(Screen.width*0.065f+Screen.width*0.0226f*i,Screen.height*0.1f,Screen.width*ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])].width/480f,Screen.height*ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])].height/800f),ResourceManeger.TimerNoText[int.Parse(ChangeTimerArray[i])]);
			}
		}
		// The level caption sits at a fixed spot with a 14x12 reference size, scaled to the screen
		// the same way as the digits.
		GUI.DrawTexture(new Rect(Screen.width*0.175f,Screen.height*0.105f,Screen.width*14f/480f,Screen.height*12f/800f),ResourceManeger.LevelText);
		// Level digits follow the caption at 0.21 of screen width. They are spaced 0.0164 of width
		// apart below level 100 and 0.0145 from level 100 on, so three-digit numbers pack tighter.
		// The same parse rules and Length-1 bound as the timer loop apply.
		for(int i = 0;i< ChangeLevelArray.Length-1;i++ )
		{
			if(LevelSelectionScript.playedLevel < 100)
			{
				GUI.DrawTexture(new Rect(Screen.width*0.21f+Screen.width*0.0164f*i,Screen.height*0.105f,Screen.width*ResourceManeger.LevelNoText[int.Parse(ChangeLevelArray[i])].width/480f,Screen.height*ResourceManeger.LevelNoText[int.Parse(ChangeLevelArray[i])].height/800f),ResourceManeger.LevelNoText[int.Parse(ChangeLevelArray[i])]);
			}
			else if(LevelSelectionScript.playedLevel >= 100)
			{
				GUI.DrawTexture(new Rect(Screen.width*0.21f+Screen.width*0.0145f*i,Screen.height*0.105f,Screen.width*ResourceManeger.LevelNoText[int.Parse(ChangeLevelArray[i])].width/480f,Screen.height*ResourceManeger.LevelNoText[int.Parse(ChangeLevelArray[i])].height/800f),ResourceManeger.LevelNoText[int.Parse(ChangeLevelArray[i])]);
			}
		}
		// Releasing starts the WaitForThree coroutine by name and pressing stops it, each after
		// setting StateAnimation to 3. StopCoroutine with a string only affects coroutines started
		// through the string overload, as this one is, so both calls must keep the same name.
		if(Input.GetMouseButtonUp(0))
		{
			StateAnimation = 3;
			StartCoroutine("WaitForThree");
		}
		if(Input.GetMouseButtonDown(0))
		{
			StateAnimation = 3;
			StopCoroutine("WaitForThree");
		}

		// Levels 121 to 140 have an orange countdown. While OrangeTimerBool is set, the count is
		// drawn at AfterCheckOrangeTimer together with the alarm icon. Otherwise, if OrangeTimerOn
		// is 1, only the count is drawn, at the rect the orange obstacle script supplies.
		if((LevelSelectionScript.playedLevel >= 121 && LevelSelectionScript.playedLevel <= 140)  && OrangeTimerBool)
		{
			ControlSkin.customStyles[20].font = myFont;
			GUI.Label(AfterCheckOrangeTimer,OrangeObjstacleScript.OrangeTimerCount.ToString(),ControlSkin.customStyles[20]);
			GUI.DrawTexture(OrangeAlarmRect,ResourceManeger.OrangeTimerTexture);
		}	
		else if((LevelSelectionScript.playedLevel >= 121 && LevelSelectionScript.playedLevel <= 140) && !OrangeTimerBool && OrangeTimerOn==1)
		{
			ControlSkin.customStyles[20].font = myFont;
			GUI.Label(OrangeObjstacleScript.OrangeTimerCountRect,OrangeObjstacleScript.OrangeTimerCount.ToString(),ControlSkin.customStyles[20]);
		}
		// The red countdown follows the same two-way rule for levels 103 to 140 and 146 to 150,
		// and the block below covers levels 61 to 80. These ranges do not overlap, so at most one
		// red block draws. Levels 121 to 140 can show red and orange together.
		if( ((LevelSelectionScript.playedLevel >= 103 && LevelSelectionScript.playedLevel <= 140)||(LevelSelectionScript.playedLevel >= 146 && LevelSelectionScript.playedLevel <= 150)) && RedTimerBool)
		{
			ControlSkin.customStyles[19].font = myFont;
			GUI.Label(AfterCheckRedTimer,RedObjstacleScript.RedTimerCount.ToString(),ControlSkin.customStyles[19]);
			GUI.DrawTexture(RedAlarmRect,ResourceManeger.RedTimerTexture);
		}
		else if(((LevelSelectionScript.playedLevel >= 103 && LevelSelectionScript.playedLevel <= 140)||(LevelSelectionScript.playedLevel >= 146 && LevelSelectionScript.playedLevel <= 150))&& !RedTimerBool && RedTimerOn==1)
		{
			ControlSkin.customStyles[19].font = myFont;
			GUI.Label(RedObjstacleScript.RedTimerCountRect,RedObjstacleScript.RedTimerCount.ToString(),ControlSkin.customStyles[19]);
		}
		if(LevelSelectionScript.playedLevel >= 61 && LevelSelectionScript.playedLevel <= 80 && RedTimerBool)
		{
			ControlSkin.customStyles[19].font = myFont;
			GUI.Label(AfterCheckRedTimer,RedObjstacleScript.RedTimerCount.ToString(),ControlSkin.customStyles[19]);
			GUI.DrawTexture(RedAlarmRect,ResourceManeger.RedTimerTexture);
		}
		else if(LevelSelectionScript.playedLevel >= 61 && LevelSelectionScript.playedLevel <= 80 && !RedTimerBool && RedTimerOn==1)
		{
			ControlSkin.customStyles[19].font = myFont;
			GUI.Label(RedObjstacleScript.RedTimerCountRect,RedObjstacleScript.RedTimerCount.ToString(),ControlSkin.customStyles[19]);
		}
		// Plays the countdown tick once per request. RedTimerClick and OrangeTimerClick act as
		// one-shot requests: whichever branch runs clears both and sets AllTimerClick. When Sound
		// is 1 it then plays TimerClick and clears AllTimerClick again, while with Sound off
		// AllTimerClick stays true. In level mode 3 no tick plays here, and AllTimerClick is
		// cleared only when Sound is 1.
		if(PlayerPrefs.GetInt("CurrentLevelMode") == 3)
		{
			if(MainPageScript.Sound == 1)
			{
				if(AllTimerClick)
				{
					AllTimerClick = false;
				}
			}
		}
		else if(RedTimerBool && !OrangeTimerBool)
		{
			if(RedTimerClick)
			{
				RedTimerClick = false;
				OrangeTimerClick = false;
				AllTimerClick = true;
				if(MainPageScript.Sound == 1)
				{
					if(AllTimerClick)
					{
						audio.PlayOneShot(TimerClick);
						AllTimerClick = false;
					}
				}
			}
		}
		else if(!RedTimerBool && OrangeTimerBool)
		{
			if(OrangeTimerClick)
			{
				RedTimerClick = false;
				OrangeTimerClick = false;
				AllTimerClick = true;
				if(MainPageScript.Sound == 1)
				{
					if(AllTimerClick)
					{
						audio.PlayOneShot(TimerClick);
						AllTimerClick = false;
					}
				}
			}
		}
		else if(RedTimerBool && OrangeTimerBool)
		{
			// With both timers running, only the request of the timer with the larger count is
			// honored, and a tie goes to red. Example: red at 5 and orange at 3 means only
			// RedTimerClick can tick, and a pending OrangeTimerClick is cleared along with it.
			if(RedObjstacleScript.RedTimerCount>=OrangeObjstacleScript.OrangeTimerCount)
			{
				if(RedTimerClick)
				{
					RedTimerClick = false;
					OrangeTimerClick = false;
					AllTimerClick = true;
					if(MainPageScript.Sound == 1)
					{
						if(AllTimerClick)
						{
							audio.PlayOneShot(TimerClick);
							AllTimerClick = false;
						}
					}
				}
			}
			else if(RedObjstacleScript.RedTimerCount<OrangeObjstacleScript.OrangeTimerCount)
			{
				if(OrangeTimerClick)
				{
				 	RedTimerClick = false;
					OrangeTimerClick = false;
					AllTimerClick = true;
					if(MainPageScript.Sound == 1)
					{
						if(AllTimerClick)
						{
							audio.PlayOneShot(TimerClick);
							AllTimerClick = false;
						}
					}
				}
			}
		}
		// touchCount is never negative, so this branch covers zero or one touch. With two or more
		// touches, all the buttons below are skipped and the else branch only draws the speed
		// button image, so a multi-touch cannot press any of them.
		if(Input.touchCount>=0 && Input.touchCount<2)
		{
			// The speed button toggles SpeedUpCheck: pressed while off it sets a fast
			// CharacterSpeedFloat, pressed while on it sets the normal one. Style 18 is used when
			// BtnSpeedBool and BtnSpeedBool2 are both true; otherwise style 0 while off and style
			// 1 while on. The first two variants also clear BtnSpeedBool on press. The
			// width-and-level speed table is repeated in all six press handlers, so a value change
			// must be made in each.
			if(!SpeedUpCheck)
			{
				if(BtnSpeedBool)
				{
					if(BtnSpeedBool2)
					{
						// GUI.Button returns true on the event in which a click or tap inside the
						// rect is released, so the body runs once per press.
						if(GUI.Button(ControlButtonScript.SpeedUpRect,string.Empty,ControlSkin.customStyles[18]))
						{
							SpeedUpCheck = true;
							BtnSpeedBool = false;
							// Fast speeds by screen width: below 400 gives 10 from level 101 and
							// 5.2 before it. 400 to 499 gives 5.6, except on one device model. 500
							// to 699 gives 5, and 700 to 749 gives 5 from level 101 and 7.5
							// before. 750 and up gives 9 or 14. Example: a 720-wide screen on
							// level 50 gets 7.5.
							if(Screen.width <400)
							{
								if(LevelSelectionScript.playedLevel >=101)
								{
									CharacterSpeedFloat = 10;
								}
								else if(LevelSelectionScript.playedLevel <101)
								{
									CharacterSpeedFloat = 5.2f;
								}
							}
							else if(Screen.width >=400 && Screen.width <500)
							{
								// Only this width band looks at the device model string; that one
								// model gets its speed from DoubleCharacterSpeedInGrandDuos
								// instead of a constant.
								if(MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082"))
								{
									DoubleCharacterSpeedInGrandDuos();	
								}
								else
								{
									CharacterSpeedFloat = 5.6f;
								}
							}
							else if(Screen.width >=500 && Screen.width <700)
							{
								CharacterSpeedFloat = 5;
							}
							else if(Screen.width >=700 && Screen.width <750)
							{
								if(LevelSelectionScript.playedLevel >=101)
								{
									CharacterSpeedFloat = 5;
								}
								else if(LevelSelectionScript.playedLevel <101)
								{
									CharacterSpeedFloat = 7.5f;
								}
							}
							else if(Screen.width >=750)
							{
								if(LevelSelectionScript.playedLevel >=101)
								{
									CharacterSpeedFloat = 9;
								}
								else if(LevelSelectionScript.playedLevel <101)
								{
									CharacterSpeedFloat = 14f;
								}
							}
						}
					}
					else
					{
						// Same press handling and speed table as above, drawn with style 0 because
						// the button is off.
						if(GUI.Button(ControlButtonScript.SpeedUpRect,string.Empty,ControlSkin.customStyles[0]))
						{
							SpeedUpCheck = true;
							BtnSpeedBool = false;
							if(Screen.width <400)
							{
								if(LevelSelectionScript.playedLevel >=101)
								{
									CharacterSpeedFloat = 10;
								}
								else if(LevelSelectionScript.playedLevel <101)
								{
									CharacterSpeedFloat = 5.2f;
								}
							}
							else if(Screen.width >=400 && Screen.width <500)
							{
								if(MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082"))
								{
									DoubleCharacterSpeedInGrandDuos();	
								}
								else
								{
									CharacterSpeedFloat = 5.6f;
								}
							}
							else if(Screen.width >=500 && Screen.width <700)
							{
								CharacterSpeedFloat = 5;
							}
							else if(Screen.width >=700 && Screen.width <750)
							{
								if(LevelSelectionScript.playedLevel >=101)
								{
									CharacterSpeedFloat = 5;
								}
								else if(LevelSelectionScript.playedLevel <101)
								{
									CharacterSpeedFloat = 7.5f;
								}
							}
							else if(Screen.width >=750)
							{
								if(LevelSelectionScript.playedLevel >=101)
								{
									CharacterSpeedFloat = 9;
								}
								else if(LevelSelectionScript.playedLevel <101)
								{
									CharacterSpeedFloat = 14f;
								}
							}
						}
					}
				}
				else
				{
					// With BtnSpeedBool false, the press changes speed the same way but leaves
					// BtnSpeedBool untouched.
					if(GUI.Button(ControlButtonScript.SpeedUpRect,string.Empty,ControlSkin.customStyles[0]))
					{
						SpeedUpCheck = true;
						if(Screen.width <400)
						{
							if(LevelSelectionScript.playedLevel >=101)
							{
								CharacterSpeedFloat = 10;
							}
							else if(LevelSelectionScript.playedLevel <101)
							{
								CharacterSpeedFloat = 5.2f;
							}
						}
						else if(Screen.width >=400 && Screen.width <500)
						{
							if(MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082"))
							{
								DoubleCharacterSpeedInGrandDuos();	
							}
							else
							{
								CharacterSpeedFloat = 5.6f;
							}
						}
						else if(Screen.width >=500 && Screen.width <700)
						{
							CharacterSpeedFloat = 5;
						}
						else if(Screen.width >=700 && Screen.width <750)
						{
							if(LevelSelectionScript.playedLevel >=101)
							{
								CharacterSpeedFloat = 5;
							}
							else if(LevelSelectionScript.playedLevel <101)
							{
								CharacterSpeedFloat = 7.5f;
							}
						}
						else if(Screen.width >=750)
						{
							if(LevelSelectionScript.playedLevel >=101)
							{
								CharacterSpeedFloat = 9;
							}
							else if(LevelSelectionScript.playedLevel <101)
							{
								CharacterSpeedFloat = 14f;
							}
						}
					}
				}
			}
			else if(SpeedUpCheck)
			{
				if(BtnSpeedBool)
				{
					if(BtnSpeedBool2)
					{
						if(GUI.Button(ControlButtonScript.SpeedUpRect,string.Empty,ControlSkin.customStyles[18]))
						{
							SpeedUpCheck = false;
							BtnSpeedBool = false;
							// Normal speeds by screen width: below 400 gives 7.2 from level 101
							// and 3.6 before. 400 to 499 gives 3.6, except on the one device
							// model. 500 to 699 gives 3.4, 700 to 749 gives 3.2 or 4.5, and 750
							// and up gives 6 or 8. The 720-wide level-50 example drops from 7.5
							// back to 4.5.
							if(Screen.width <400)
							{
								if(LevelSelectionScript.playedLevel >=101)
								{
									CharacterSpeedFloat = 7.2f;
								}
								else if(LevelSelectionScript.playedLevel <101)
								{
									CharacterSpeedFloat = 3.6f;
								}
							}
							else if(Screen.width >=400 && Screen.width <500)
							{
								if(MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082"))
								{
									// Device-model counterpart of the fast branch; this restores
									// the speed through CharacterSpeedInGrandDuos.
									CharacterSpeedInGrandDuos();	
								}
								else
								{
									CharacterSpeedFloat = 3.6f;
								}
							}
							else if(Screen.width >=500 && Screen.width <700)
							{
								CharacterSpeedFloat = 3.4f;
							}
							else if(Screen.width >=700 && Screen.width <750)
							{
								if(LevelSelectionScript.playedLevel >=101)
								{
									CharacterSpeedFloat = 3.2f;
								}
								else if(LevelSelectionScript.playedLevel <101)
								{
									CharacterSpeedFloat = 4.5f;
								}
							}
							else if(Screen.width >=750)
							{
								if(LevelSelectionScript.playedLevel >=101)
								{
									CharacterSpeedFloat = 6f;
								}
								else if(LevelSelectionScript.playedLevel <101)
								{
									CharacterSpeedFloat = 8f;
								}
							}
						}
					}
					else
					{
						// Style 1 draws the button as on while the character is sped up.
						if(GUI.Button(ControlButtonScript.SpeedUpRect,string.Empty,ControlSkin.customStyles[1]))
						{
							SpeedUpCheck = false;
							BtnSpeedBool = false;
							if(Screen.width <400)
							{
								if(LevelSelectionScript.playedLevel >=101)
								{
									CharacterSpeedFloat = 7.2f;
								}
								else if(LevelSelectionScript.playedLevel <101)
								{
									CharacterSpeedFloat = 3.6f;
								}
							}
							else if(Screen.width >=400 && Screen.width <500)
							{
								if(MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082"))
								{
									CharacterSpeedInGrandDuos();	
								}
								else
								{
									CharacterSpeedFloat = 3.6f;
								}
							}
							else if(Screen.width >=500 && Screen.width <700)
							{
								CharacterSpeedFloat = 3.4f;
							}
							else if(Screen.width >=700 && Screen.width <750)
							{
								if(LevelSelectionScript.playedLevel >=101)
								{
									CharacterSpeedFloat = 3.2f;
								}
								else if(LevelSelectionScript.playedLevel <101)
								{
									CharacterSpeedFloat = 4.5f;
								}
							}
							else if(Screen.width >=750)
							{
								if(LevelSelectionScript.playedLevel >=101)
								{
									CharacterSpeedFloat = 6f;
								}
								else if(LevelSelectionScript.playedLevel <101)
								{
									CharacterSpeedFloat = 8f;
								}
							}
						}
					}
				}
				else
				{
					// Switches back to normal speed without touching BtnSpeedBool.
					if(GUI.Button(ControlButtonScript.SpeedUpRect,string.Empty,ControlSkin.customStyles[1]))
					{
						SpeedUpCheck = false;
						if(Screen.width <400)
						{
							if(LevelSelectionScript.playedLevel >=101)
							{
								CharacterSpeedFloat = 7.2f;
							}
							else if(LevelSelectionScript.playedLevel <101)
							{
								CharacterSpeedFloat = 3.6f;
							}
						}
						else if(Screen.width >=400 && Screen.width <500)
						{
							if(MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082"))
							{
								CharacterSpeedInGrandDuos();	
							}
							else
							{
								CharacterSpeedFloat = 3.6f;
							}
						}
						else if(Screen.width >=500 && Screen.width <700)
						{
							CharacterSpeedFloat = 3.4f;
						}
						else if(Screen.width >=700 && Screen.width <750)
						{
							if(LevelSelectionScript.playedLevel >=101)
							{
								CharacterSpeedFloat = 3.2f;
							}
							else if(LevelSelectionScript.playedLevel <101)
							{
								CharacterSpeedFloat = 4.5f;
							}
						}
						else if(Screen.width >=750)
						{
							if(LevelSelectionScript.playedLevel >=101)
							{
								CharacterSpeedFloat = 6f;
							}
							else if(LevelSelectionScript.playedLevel <101)
							{
								CharacterSpeedFloat = 8f;
							}
						}
					}
				}
			}
			// Pause plays the click sound only when Sound is 1, then hands control to the
			// PausePageCall coroutine.
			if(GUI.Button(PauseRect,string.Empty,ControlSkin.customStyles[2]))
			{
				if(MainPageScript.Sound==1)
				{
					audio.PlayOneShot(btnClick);
				}
				StartCoroutine("PausePageCall");
			}
			// Each power-up button shows only while its PlayerPrefs count is above zero. On press,
			// a missing Hide_ key is created as 0 and handled like a stored 0. In that case the
			// prompt opens with ShowPowerPriority 1, and GamePauseBool and ShowPowerBool are set.
			// Any nonzero stored value skips the prompt and calls checkPointPowerShowPrompt.
			// Priorities are 1 for checkpoint, 2 for skipper, 3 for shield and 4 for timer.
			if(PlayerPrefs.GetInt("CheckPoint")>0)
			{
				if(GUI.Button(CheckPointRect,string.Empty,ControlSkin.customStyles[12]))
				{
					if(MainPageScript.Sound==1)
					{
						audio.PlayOneShot(btnClick);
					}
					if(PlayerPrefs.HasKey("Hide_CheckPoint"))
					{
						if(PlayerPrefs.GetInt("Hide_CheckPoint")==0)
						{
							ShowPowerPriority = 1;
							audio.PlayOneShot(PromptSlide);
							GamePauseBool = true;
							ShowPowerBool = true;
						}
						else
						{
							checkPointPowerShowPrompt();
						}
					}
					else
					{
						// Once the key is stored as 0, later presses take the HasKey branch and
						// keep opening the prompt until the stored value becomes nonzero.
						PlayerPrefs.SetInt("Hide_CheckPoint",0);
						ShowPowerPriority = 1;
						audio.PlayOneShot(PromptSlide);
						GamePauseBool = true;
						ShowPowerBool = true;
					}
				}
				// The count is drawn 30 reference pixels below the button, for example 60 pixels
				// on a 1600-tall screen. It stops showing once the idun_Chkpts key exists, and the
				// other power-ups follow the same rule with their own keys.
				if(!PlayerPrefs.HasKey("idun_Chkpts")){
					GUI.Label(new Rect(CheckPointRect.x,CheckPointRect.y+Screen.height*30f/800f,CheckPointRect.width,CheckPointRect.height),PlayerPrefs.GetInt("CheckPoint").ToString(),ControlSkin.customStyles[17]);	
				}
			}
			// The skipper differs from the others when its prompt is hidden: it sets GamePauseBool
			// and SkipperPauseTrue directly instead of calling a prompt method.
			if(PlayerPrefs.GetInt("Skipper")>0)
			{
				if(GUI.Button(SkipperRect,string.Empty,ControlSkin.customStyles[13]))
				{
					if(MainPageScript.Sound==1)
					{
						audio.PlayOneShot(btnClick);
					}
					if(PlayerPrefs.HasKey("Hide_SkipPoint"))
					{
						if(PlayerPrefs.GetInt("Hide_SkipPoint")==0)
						{
							ShowPowerPriority = 2;
							audio.PlayOneShot(PromptSlide);
							GamePauseBool = true;
							ShowPowerBool = true;
						}
						else
						{
							GamePauseBool = true;
							SkipperPauseTrue = true;
						}
					}
					else
					{
						PlayerPrefs.SetInt("Hide_SkipPoint",0);
						ShowPowerPriority = 2;
						audio.PlayOneShot(PromptSlide);
						GamePauseBool = true;
						ShowPowerBool = true;	
					}
				}
				if(!PlayerPrefs.HasKey("idun_Skpr")){
					GUI.Label(new Rect(SkipperRect.x,SkipperRect.y+Screen.height*30f/800f,SkipperRect.width,SkipperRect.height),PlayerPrefs.GetInt("Skipper").ToString(),ControlSkin.customStyles[17]);	
				}
			}
			// The timer power-up button exists only in level mode 3 and uses priority 4.
			if(PlayerPrefs.GetInt("CurrentLevelMode") == 3)
			{
				if(PlayerPrefs.GetInt("TimerPower")>0)
				{
					if(GUI.Button(TiPowerrect,string.Empty,ControlSkin.customStyles[21]))
					{
						if(MainPageScript.Sound==1)
						{
							audio.PlayOneShot(btnClick);
						}
						if(PlayerPrefs.HasKey("Hide_TimerPoint"))
						{
							if(PlayerPrefs.GetInt("Hide_TimerPoint")==0)
							{
								ShowPowerPriority = 4;
								audio.PlayOneShot(PromptSlide);
								GamePauseBool = true;
								ShowPowerBool = true;
							}
							else
							{
								timerPointPowerShowPrompt();
							}
						}
						else
						{
							PlayerPrefs.SetInt("Hide_TimerPoint",0);
							ShowPowerPriority = 4;
							audio.PlayOneShot(PromptSlide);
							GamePauseBool = true;
							ShowPowerBool = true;
						}
					}
					if(!PlayerPrefs.HasKey("idun_Timer")){
						GUI.Label(new Rect(TiPowerrect.x,TiPowerrect.y+Screen.height*30f/800f,TiPowerrect.width,TiPowerrect.height),PlayerPrefs.GetInt("TimerPower").ToString(),ControlSkin.customStyles[17]);	
					}
				}
			}
			// The shield follows the checkpoint pattern, with priority 3 and
			// shieldPointPowerShowPrompt for the hidden-prompt case.
			if(PlayerPrefs.GetInt("Shield")>0)
			{
				if(GUI.Button(ShieldRect,string.Empty,ControlSkin.customStyles[14]))
				{
					if(MainPageScript.Sound==1)
					{
						audio.PlayOneShot(btnClick);
					}
					if(PlayerPrefs.HasKey("Hide_ShieldPoint"))
					{
						if(PlayerPrefs.GetInt("Hide_ShieldPoint")==0)
						{
							ShowPowerPriority = 3;
							audio.PlayOneShot(PromptSlide);
							GamePauseBool = true;
							ShowPowerBool = true;
						}
						else
						{
							shieldPointPowerShowPrompt();
						}
					}
					else
					{
						PlayerPrefs.SetInt("Hide_ShieldPoint",0);
						ShowPowerPriority = 3;
						audio.PlayOneShot(PromptSlide);
						GamePauseBool = true;
						ShowPowerBool = true;
					}
				} 
				if(!PlayerPrefs.HasKey("idun_Shield"))
				{
					GUI.Label(new Rect(ShieldRect.x,ShieldRect.y+Screen.height*30f/800f,ShieldRect.width,ShieldRect.height),PlayerPrefs.GetInt("Shield").ToString(),ControlSkin.customStyles[17]);	
				}
			}

			// Advances the shield countdown one step each time ShieldTimerBool is set while the
			// shield is active. Each step clears ShieldTimerBool and starts ShieldShowStart again.
			// Counts 2, 4 and so on up to 18 raise ShieldClickBool and play ShieldClick when Sound
			// is 1, giving nine ticks over counts 1 to 19. At 20 ShieldBool turns off, though
			// ShieldShowStart is still started on that step.
			if(ShieldBool && ShieldTimerBool)
			{
				ShieldTimerCount++;
				if(ShieldTimerCount == 2 || ShieldTimerCount == 4 || ShieldTimerCount == 6 || ShieldTimerCount == 8|| ShieldTimerCount == 10 || ShieldTimerCount == 12 || ShieldTimerCount == 14 || ShieldTimerCount == 16 || ShieldTimerCount == 18 )
				{
					ShieldClickBool = true;
				}
					if(MainPageScript.Sound == 1)
					{
						if(ShieldClickBool)
						{
							audio.PlayOneShot(ShieldClick);
							ShieldClickBool = false;
						}
					}
				if(ShieldTimerCount>=20)
				{
					ShieldBool = false;
				}
				ShieldTimerBool = false;
				StartCoroutine("ShieldShowStart");
				
			}
		}
		else
		{
			// With two or more touches, the speed button is drawn only as a plain texture chosen
			// from BtnUpBool, BtnUpBool2 and SpeedUpCheck, and nothing here changes speed.
			if(!SpeedUpCheck)
			{
				if(BtnUpBool)
				{
					if(BtnUpBool2)
					{
						GUI.DrawTexture(ControlButtonScript.SpeedUpRect,ResourceManeger.BtnSpeedTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.SpeedUpRect,ResourceManeger.SpeedUpButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.SpeedUpRect,ResourceManeger.SpeedUpButton);
				}
			}
			else if(SpeedUpCheck)
			{
				if(BtnUpBool)
				{
					if(BtnUpBool2)
					{
						GUI.DrawTexture(ControlButtonScript.SpeedUpRect,ResourceManeger.BtnSpeedTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.SpeedUpRect,ResourceManeger.SpeedUpButtonSelected);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.SpeedUpRect,ResourceManeger.SpeedUpButtonSelected);
				}
			}
		}

		// The direction pad below is drawn only with GUI.DrawTexture, which needs no skin.
		GUI.skin = null;
		// For exactly one touch, its position is read through Event.current.mousePosition in GUI
		// coordinates, with y measured from the top. It is tested against the pad rects in the
		// order up, down, left, right, so where rects overlap the first match wins.
		if(Input.touchCount>0 && Input.touchCount<2)
		{
			if(ControlButtonScript.UpRect.Contains(Event.current.mousePosition))
			{
				// A pad gets its Btn texture only when both of its flags are true. Otherwise the
				// touched pad shows its Selected texture and the other pads their plain one.
				if(BtnUpBool)
				{
					if(BtnUpBool2)
					{
						GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.BtnUpTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.UpButtonSelected);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.UpButtonSelected);
				}
				if(BtnDownBool)
				{
					if(BtnDownBool2)
					{
						GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.BtnDownTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.DownButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.DownButton);
				}
				if(BtnRightBool)
				{
					if(BtnRightBool2)
					{
						GUI.DrawTexture(ControlButtonScript.RightRect,ResourceManeger.BtnRightTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.RightRect,ResourceManeger.RightButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.RightRect,ResourceManeger.RightButton);
				}
				if(BtnLeftBool)
				{
					if(BtnLeftBool2)
					{
						GUI.DrawTexture(ControlButtonScript.LeftRect,ResourceManeger.BtnLeftTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.LeftRect,ResourceManeger.LeftButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.LeftRect,ResourceManeger.LeftButton);
				}
				// Pressing sets only UpButton; releasing clears all four flags and sets
				// ChangeState to 2. Across the pads, ChangeState becomes 2 on releasing up and 3
				// on releasing down. It becomes 2 on pressing left or right, and 0 or 1 on
				// releasing left or right respectively.
				if(Input.GetMouseButtonDown(0))
				{
					UpButton = true;
					DownButton = false;
					LeftButton = false;
					RightButton = false;
				}
				else if(Input.GetMouseButtonUp(0))
				{
					UpButton = false;
					DownButton = false;
					LeftButton = false;
					RightButton = false;
					ChangeState = 2;
				}
			}
			else if(ControlButtonScript.DownRect.Contains(Event.current.mousePosition))
			{
				if(BtnUpBool)
				{
					if(BtnUpBool2)
					{
						GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.BtnUpTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.UpButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.UpButton);
				}
				if(BtnDownBool)
				{
					if(BtnDownBool2)
					{
						GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.BtnDownTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.DownButtonSelected);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.DownButtonSelected);
				}
				if(BtnRightBool)
				{
					if(BtnRightBool2)
					{
						GUI.DrawTexture(ControlButtonScript.RightRect,ResourceManeger.BtnRightTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.RightRect,ResourceManeger.RightButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.RightRect,ResourceManeger.RightButton);
				}
				if(BtnLeftBool)
				{
					if(BtnLeftBool2)
					{
						GUI.DrawTexture(ControlButtonScript.LeftRect,ResourceManeger.BtnLeftTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.LeftRect,ResourceManeger.LeftButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.LeftRect,ResourceManeger.LeftButton);
				}
				// Down raises only DownButton on press and sets ChangeState 3 on release.
				if(Input.GetMouseButtonDown(0))
				{
					UpButton = false;
					DownButton = true;
					LeftButton = false;
					RightButton = false;
				}
				else if(Input.GetMouseButtonUp(0))
				{
					UpButton = false;
					DownButton = false;
					LeftButton = false;
					RightButton = false;
					ChangeState = 3;
				}
			}
			else if(ControlButtonScript.LeftRect.Contains(Event.current.mousePosition) )
			{
				if(BtnUpBool)
				{
					if(BtnUpBool2)
					{
						GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.BtnUpTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.UpButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.UpButton);
				}
				if(BtnDownBool)
				{
					if(BtnDownBool2)
					{
						GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.BtnDownTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.DownButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.DownButton);
				}
				if(BtnRightBool)
				{
					if(BtnRightBool2)
					{
						GUI.DrawTexture(ControlButtonScript.RightRect,ResourceManeger.BtnRightTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.RightRect,ResourceManeger.RightButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.RightRect,ResourceManeger.RightButton);
				}
				if(BtnLeftBool)
				{
					if(BtnLeftBool2)
					{
						GUI.DrawTexture(ControlButtonScript.LeftRect,ResourceManeger.BtnLeftTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.LeftRect,ResourceManeger.LeftButtonSelected);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.LeftRect,ResourceManeger.LeftButtonSelected);
				}
				// Left resets LeftAnimationStart to 0 and sets ChangeState 2 on press; releasing
				// clears the flags and sets ChangeState 0.
				if(Input.GetMouseButtonDown(0))
				{
					UpButton = false;
					DownButton = false;
					LeftButton = true;
					RightButton = false;
					LeftAnimationStart = 0;
					ChangeState = 2;
				}
				else if(Input.GetMouseButtonUp(0))
				{
					UpButton = false;
					DownButton = false;
					LeftButton = false;
					RightButton = false;
					ChangeState = 0;
				}
			}
			else if(ControlButtonScript.RightRect.Contains(Event.current.mousePosition))
			{
				if(BtnUpBool)
				{
					if(BtnUpBool2)
					{
						GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.BtnUpTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.UpButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.UpButton);
				}
				if(BtnDownBool)
				{
					if(BtnDownBool2)
					{
						GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.BtnDownTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.DownButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.DownButton);
				}
				if(BtnRightBool)
				{
					if(BtnRightBool2)
					{
						GUI.DrawTexture(ControlButtonScript.RightRect,ResourceManeger.BtnRightTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.RightRect,ResourceManeger.RightButtonSelected);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.RightRect,ResourceManeger.RightButtonSelected);
				}
				if(BtnLeftBool)
				{
					if(BtnLeftBool2)
					{
						GUI.DrawTexture(ControlButtonScript.LeftRect,ResourceManeger.BtnLeftTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.LeftRect,ResourceManeger.LeftButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.LeftRect,ResourceManeger.LeftButton);
				}
				// Right mirrors left: it resets RightAnimationStart and sets ChangeState 2 on
				// press, then sets ChangeState 1 on release.
				if(Input.GetMouseButtonDown(0))
				{
					UpButton = false;
					DownButton = false;
					LeftButton = false;
					RightButton = true;
					RightAnimationStart = 0;
					ChangeState = 2;
				}
				else if(Input.GetMouseButtonUp(0))
				{
					UpButton = false;
					DownButton = false;
					LeftButton = false;
					RightButton = false;
					ChangeState = 1;
				}
			}
			else
			{
				// A touch outside all four pads clears the direction flags but leaves ChangeState
				// as it was. Sliding off a pad before lifting the finger therefore never applies
				// that pad's release value.
				UpButton = false;
				DownButton = false;
				LeftButton = false;
				RightButton = false;
				if(BtnUpBool)
				{
					if(BtnUpBool2)
					{
						GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.BtnUpTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.UpButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.UpButton);
				}
				if(BtnDownBool)
				{
					if(BtnDownBool2)
					{
						GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.BtnDownTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.DownButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.DownButton);
				}
				if(BtnRightBool)
				{
					if(BtnRightBool2)
					{
						GUI.DrawTexture(ControlButtonScript.RightRect,ResourceManeger.BtnRightTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.RightRect,ResourceManeger.RightButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.RightRect,ResourceManeger.RightButton);
				}
				if(BtnLeftBool)
				{
					if(BtnLeftBool2)
					{
						GUI.DrawTexture(ControlButtonScript.LeftRect,ResourceManeger.BtnLeftTexture);
					}
					else
					{
						GUI.DrawTexture(ControlButtonScript.LeftRect,ResourceManeger.LeftButton);
					}
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.LeftRect,ResourceManeger.LeftButton);
				}
			}
		}
		else
		{
			// With no touch or several touches, the direction flags are cleared on every pass, so
			// holding a pad only lasts while exactly one touch stays on it.
			UpButton = false;
			DownButton = false;
			LeftButton = false;
			RightButton = false;
			if(BtnUpBool)
			{
				if(BtnUpBool2)
				{
					GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.BtnUpTexture);
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.UpButton);
				}
			}
			else
			{
				GUI.DrawTexture(ControlButtonScript.UpRect,ResourceManeger.UpButton);
			}
			if(BtnDownBool)
			{
				if(BtnDownBool2)
				{
					GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.BtnDownTexture);
				}
				else
				{
					GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.DownButton);
				}
			}
			else
			{
				GUI.DrawTexture(ControlButtonScript.DownRect,ResourceManeger.DownButton);
			}
			GUI.DrawTexture(ControlButtonScript.LeftRect,ResourceManeger.LeftButton);
			GUI.DrawTexture(ControlButtonScript.RightRect,ResourceManeger.RightButton);
		}
	}
}
