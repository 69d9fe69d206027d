/*
 * Draws the player character, its rope and shadow, and the end-of-level effects with
 * immediate-mode GUI calls, choosing a branch from the saved "CurrentLevelMode" value (1, 2 or 3).
 * Within each mode, the input flags, the game-over flag and the capture flags pick one sprite. The
 * game-over and capture branches also drive the alarm flashing, the sounds, one-time item rewards,
 * level progress in PlayerPrefs and the switch to the "GameComplete" scene. Fields of the partial
 * class such as AlarmChange, SirenClickBool, TargetClickBool and nextSceneBool carry progress from
 * one call to the next, so the method relies on being called repeatedly while a level is shown.
 * Because it uses GUI.DrawTexture, it only draws when called during Unity's OnGUI pass.
 */
using UnityEngine;

public partial class GamePageScript : MonoBehaviour 
{  
	/// <summary>
	/// Draws in a fixed order so later textures land on top: rope, then shadow, then (in modes 2
	/// and 3) the target overlay, then one character frame, then the shield and check-key icons. A
	/// CurrentLevelMode other than 1, 2 or 3 skips everything except those last two icons.
	/// </summary>
	void  RotateCharacter ()
	{	
		if(PlayerPrefs.GetInt("CurrentLevelMode") == 1)
		{
			GUI.DrawTexture (CharacterScript.CharacterRectRope, ResourceManeger.CharacterRope);
			// The shadow is skipped only for the one device model compared here, and only once
			// playedLevel reaches 101; every other model always gets it. The same two-way check
			// appears in each mode block.
			if(MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082") && LevelSelectionScript.playedLevel < 101)
			{	
				GUI.DrawTexture (CharacterScript.CharacterShadow, ResourceManeger.CharacterShadow);
			}
			else if(!MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082"))
			{
				GUI.DrawTexture (CharacterScript.CharacterShadow, ResourceManeger.CharacterShadow);
			}
			// The branches form a priority chain: Up, then Down, then Left, then Right, each only
			// while neither game over nor capture is set; then game over, then capture, then the
			// ChangeState fallback. If two buttons are held, the earlier one wins, e.g. Up and
			// Left together draw the normal frame, not the left frame.
			if(UpButton == true && GameOverBool == false && CaptureTarget == false)
			{
				// Up and Down share the same normal frame; NormalAnimationStart is the index into
				// the CharacterNormal array and must stay within its length.
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterNormal[NormalAnimationStart]);

			}
			else if(DownButton == true && GameOverBool == false && CaptureTarget == false)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterNormal[NormalAnimationStart]);
				
			}
			else if(LeftButton == true && GameOverBool == false && CaptureTarget == false)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterLeft[LeftAnimationStart]);

				// The current GUI matrix is saved before rotating and restored afterwards so that
				// textures drawn later in this call, such as the shield, are not left rotated.
				Matrix4x4 w=GUI.matrix;
				// Each pivot is a rect's origin plus half of a size given in 480x800 reference
				// units and scaled to the screen; on a 960-pixel-wide screen the horizontal offset
				// is 960*76/480*0.5 = 76 pixels. Left uses -10 degrees, Right uses +10.
				GUIUtility.RotateAroundPivot(-10.0f, new Vector2(CharacterScript.CharacterRectHorizontal.x + (Screen.width * 76.0f/480.0f * 0.5f), CharacterScript.CharacterRectHorizontal.y + (Screen.height * 10.0f/800.0f * 0.5f))); 
				
				GUIUtility.RotateAroundPivot(-10.0f, new Vector2(CharacterScript.CharacterRectVertical.x + (Screen.width * 35.0f/480.0f * 0.5f), CharacterScript.CharacterRectVertical.y + (Screen.height * 71.0f/800.0f * 0.5f))); 
			    GUI.matrix = w;					
			}
			else if(RightButton == true && GameOverBool == false && CaptureTarget == false)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterRight[RightAnimationStart]);
				Matrix4x4 w=GUI.matrix;
				GUIUtility.RotateAroundPivot(10.0f, new Vector2(CharacterScript.CharacterRectHorizontal.x + (Screen.width * 76.0f/480.0f * 0.5f), CharacterScript.CharacterRectHorizontal.y + (Screen.height * 10.0f/800.0f * 0.5f))); 
				
				GUIUtility.RotateAroundPivot(10.0f, new Vector2(CharacterScript.CharacterRectVertical.x + (Screen.width * 35.0f/480.0f * 0.5f), CharacterScript.CharacterRectVertical.y + (Screen.height * 71.0f/800.0f * 0.5f))); 
			    GUI.matrix = w;					
			}
			else if(GameOverBool == true && CaptureTarget == false)
			{
				// AlarmChange counts calls made while the game is over, so alarm timing is
				// measured in calls, not seconds. The red overlay is drawn only inside the windows
				// 1–49, 80–99, 130–149, 180–199, 220–249 and 280–299; values in the gaps draw no
				// overlay, which makes it flash.
				AlarmChange += 1;
				if(AlarmChange >= 1 && AlarmChange < 50)
				{
					// The vibration fires only on the call where the counter equals 2, so at most
					// once while it climbs.
					if(MainPageScript.Vbrate ==1 && AlarmChange == 2)
					{
						Handheld.Vibrate();
					}
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
					// SirenClickBool makes the siren play once per window: it is cleared right
					// after playing and set true again only in the 130–149 and 220–249 windows,
					// which re-arms it for the 180–199 and 280–299 windows.
					if(MainPageScript.Sound == 1 && SirenClickBool == true)
					{
						audio.PlayOneShot(SirenClick);
						SirenClickBool =false;
					}
				}
				else if(AlarmChange >= 80 && AlarmChange < 100)
				{
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
				}
				else if(AlarmChange >= 130 && AlarmChange < 150)
				{
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
					SirenClickBool =true;
				}
				else if(AlarmChange >= 180 && AlarmChange < 200)
				{
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
					if(MainPageScript.Sound == 1 && SirenClickBool == true)
					{
						audio.PlayOneShot(SirenClick);
						SirenClickBool =false;
					}
				}	
				else if(AlarmChange >= 220 && AlarmChange < 250)
				{
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
					SirenClickBool =true;
				}
				else if(AlarmChange >= 280 && AlarmChange < 300)
				{
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
					if(MainPageScript.Sound == 1 && SirenClickBool == true)
					{
						audio.PlayOneShot(SirenClick);
						SirenClickBool =false;
					}
				}
				
				// StateAnimation 5 and SetTime 0.01 are written on every game-over call, and the
				// die frame is drawn on top of the red overlay.
				StateAnimation = 5;
				SetTime = 0.01f;
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterDie[DieAnimationStart]);
				// The scene change comes sooner on the one listed device model (counter 125) than
				// elsewhere (counter 195); once the threshold is passed, LoadLevel is called again
				// on each further call that reaches here.
				if(MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082"))
				{
					if(AlarmChange >= 125)
					{
						Application.LoadLevel("GameComplete");
					}
				}
				else
				{
					if(AlarmChange >= 195)
					{
						Application.LoadLevel("GameComplete");
					}
				}

			}
			else if(CaptureTarget == true)
			{				
				// In mode 1 the target sound has no once-only flag, so it is requested on every
				// call that reaches this branch; modes 2 and 3 gate it with TargetClickBool.
				if(MainPageScript.Sound == 1)
				{
		            audio.PlayOneShot(TargetClick);
				}
				// The target overlay is drawn before the collecting pose, so the pose sits on top
				// of it.
				GUI.DrawTexture (AfterObtainTargetRect, ResourceManeger.AfterObtainTarget);
				StateAnimation = 4;
				SetTime = 0.01f;
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterCollecting);
				// Each reward is granted once per mode: the marker key (here ChkptNormal) is
				// written first, and its presence blocks the grant on later captures of the same
				// level, across sessions, since PlayerPrefs persists. Example: CheckPoint absent
				// becomes 5; CheckPoint 3 becomes 8.
				if(LevelSelectionScript.playedLevel == 6 && !PlayerPrefs.HasKey("ChkptNormal"))
				{
					PlayerPrefs.SetInt("ChkptNormal", 1);
					if(!PlayerPrefs.HasKey ("CheckPoint"))
					{
						PlayerPrefs.SetInt ("CheckPoint", 5);
					}
					else
					{
						int checkPoints = PlayerPrefs.GetInt ("CheckPoint");
						checkPoints = checkPoints + 5;
						PlayerPrefs.SetInt ("CheckPoint", checkPoints);
					}					
				}
				// Level 11 adds one Skipper, level 16 adds five Shield, and level 38 adds two
				// TimerPower, each guarded by its own mode-specific marker key.
				if(LevelSelectionScript.playedLevel == 11 && !PlayerPrefs.HasKey("SkNormal"))
				{
					PlayerPrefs.SetInt("SkNormal", 1);
					if(!PlayerPrefs.HasKey ("Skipper"))
					{
						PlayerPrefs.SetInt ("Skipper", 1);
					}
					else
					{
						int skippers = PlayerPrefs.GetInt ("Skipper");
						skippers = skippers+1;
						PlayerPrefs.SetInt ("Skipper", skippers);
					}						
				}
				if(LevelSelectionScript.playedLevel == 16 && !PlayerPrefs.HasKey("ShNormal"))
				{
					PlayerPrefs.SetInt("ShNormal", 1);
					if(!PlayerPrefs.HasKey ("Shield"))
					{
						PlayerPrefs.SetInt ("Shield", 5);
					}
					else
					{
						int shields = PlayerPrefs.GetInt ("Shield");
						shields = shields + 5;
						PlayerPrefs.SetInt ("Shield", shields);
					}						
				}
				if(LevelSelectionScript.playedLevel == 38 && !PlayerPrefs.HasKey("TiNormal"))
				{
					PlayerPrefs.SetInt("TiNormal", 1);
					if(!PlayerPrefs.HasKey ("TimerPower"))
					{
						PlayerPrefs.SetInt ("TimerPower", 2);
					}
					else
					{
						int timerPowers = PlayerPrefs.GetInt ("TimerPower");
						timerPowers = timerPowers + 2;
						PlayerPrefs.SetInt ("TimerPower", timerPowers);
					}
				}
				// nextSceneBool ensures playedLevel is incremented and progress saved only once,
				// even though this branch runs on every call until the new scene takes over. The
				// repeated mode check is always true inside the mode 1 block.
				if(PlayerPrefs.GetInt("CurrentLevelMode") == 1 && nextSceneBool == false)
				{
					nextSceneBool = true;
					LevelSelectionScript.playedLevel ++;
					// Normal_Level is raised only while it is below 25 or id_Normal equals 150,
					// and only upward. Example: Normal_Level 10 and playedLevel 10 give 11 after
					// the increment, which is saved; with Normal_Level 30 and any other id_Normal,
					// nothing is saved.
					if(PlayerPrefs.GetInt ("Normal_Level") < 25 || PlayerPrefs.GetInt ("id_Normal") == 150)
					{
						if(LevelSelectionScript.playedLevel > PlayerPrefs.GetInt ("Normal_Level"))
						{
							PlayerPrefs.SetInt ("Normal_Level", LevelSelectionScript.playedLevel);
						}
					}
					Application.LoadLevel("GameComplete");
				}
			}
			else if(ChangeState == 0)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterLeft[LeftAnimationStart]);
			}
			else if(ChangeState == 1)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterRight[RightAnimationStart]);
			}
			else
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterIdle[IdleAnimationStart]);
			}
		}
		else if(PlayerPrefs.GetInt("CurrentLevelMode") == 2)
		{
			GUI.DrawTexture (CharacterScript.CharacterRectRope, ResourceManeger.CharacterRope);
			if(MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082") && LevelSelectionScript.playedLevel < 101)
			{	
				GUI.DrawTexture (CharacterScript.CharacterShadow, ResourceManeger.CharacterShadow);
			}
			else if(!MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082"))
			{
				GUI.DrawTexture (CharacterScript.CharacterShadow, ResourceManeger.CharacterShadow);
			}
			// In mode 2 the target overlay is drawn whenever ChallengerCaptureTarget is set,
			// before the character so it sits underneath; the CaptureTarget branch below may draw
			// it a second time in the same call.
			if(ChallengerCaptureTarget == true)
			{
				GUI.DrawTexture (AfterObtainTargetRect, ResourceManeger.AfterObtainTarget);
			}
			if(UpButton == true && GameOverBool == false && CaptureTarget == false)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterNormal[NormalAnimationStart]);
			}
			else if(DownButton == true && GameOverBool == false && CaptureTarget == false)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterNormal[NormalAnimationStart]);
			}
			else if(LeftButton == true && GameOverBool == false && CaptureTarget == false)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterLeft[LeftAnimationStart]);
				Matrix4x4 w=GUI.matrix;
				GUIUtility.RotateAroundPivot(-10.0f, new Vector2(CharacterScript.CharacterRectHorizontal.x + (Screen.width * 76.0f/480.0f * 0.5f), CharacterScript.CharacterRectHorizontal.y + (Screen.height * 10.0f/800.0f * 0.5f))); 
				
				GUIUtility.RotateAroundPivot(-10.0f, new Vector2(CharacterScript.CharacterRectVertical.x + (Screen.width * 35.0f/480.0f * 0.5f), CharacterScript.CharacterRectVertical.y + (Screen.height * 71.0f/800.0f * 0.5f))); 
				
			    GUI.matrix = w;					
			}
			else if(RightButton == true && GameOverBool == false && CaptureTarget == false)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterRight[RightAnimationStart]);
				Matrix4x4 w=GUI.matrix;
				GUIUtility.RotateAroundPivot(10.0f, new Vector2(CharacterScript.CharacterRectHorizontal.x + (Screen.width * 76.0f/480.0f * 0.5f), CharacterScript.CharacterRectHorizontal.y + (Screen.height * 10.0f/800.0f * 0.5f))); 
				
				GUIUtility.RotateAroundPivot(10.0f, new Vector2(CharacterScript.CharacterRectVertical.x + (Screen.width * 35.0f/480.0f * 0.5f), CharacterScript.CharacterRectVertical.y + (Screen.height * 71.0f/800.0f * 0.5f))); 
				
			    GUI.matrix = w;					
			}
			else if(GameOverBool == true && CaptureTarget == false)
			{
				// The game-over sequence here matches mode 1: the same flash windows, siren
				// re-arming, vibration call and scene thresholds.
				AlarmChange += 1;
				if(AlarmChange >= 1 && AlarmChange < 50)
				{
					if(MainPageScript.Vbrate ==1 && AlarmChange == 2)
					{
						Handheld.Vibrate();
					}
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
					if(MainPageScript.Sound == 1 && SirenClickBool == true)
					{
						audio.PlayOneShot(SirenClick);
						SirenClickBool =false;
					}
				}
				else if(AlarmChange >= 80 && AlarmChange < 100)
				{
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
				}	
				else if(AlarmChange >= 130 && AlarmChange < 150)
				{
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
					SirenClickBool =true;
				}
				else if(AlarmChange >= 180 && AlarmChange < 200)
				{
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
					if(MainPageScript.Sound == 1 && SirenClickBool == true)
					{
						audio.PlayOneShot(SirenClick);
						SirenClickBool =false;
					}
				}	
				else if(AlarmChange >= 220 && AlarmChange < 250)
				{
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
					SirenClickBool =true;
				}
				else if(AlarmChange >= 280 && AlarmChange < 300)
				{
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
					if(MainPageScript.Sound == 1 && SirenClickBool == true)
					{
						audio.PlayOneShot(SirenClick);
						SirenClickBool =false;
					}
				}
				StateAnimation = 5;
				SetTime = 0.01f;
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterDie[DieAnimationStart]);
				if(MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082"))
				{
					if(AlarmChange >= 125)
					{
						Application.LoadLevel("GameComplete");
					}
				}
				else
				{
					if(AlarmChange >= 195)
					{
						Application.LoadLevel("GameComplete");
					}
				}				
			}
			else if(CaptureTarget == true)
			{				
				GUI.DrawTexture (AfterObtainTargetRect, ResourceManeger.AfterObtainTarget);
				// The collecting pose is shown only while the character's top is at least a
				// quarter of the screen down (200 px on an 800-pixel screen); above that, the
				// normal frame is shown. TargetClickBool lets the target sound play once instead
				// of on every call.
				if(CharacterScript.CharacterRect.y >= Screen.height * 200.0f/800.0f)
				{
					if(MainPageScript.Sound == 1 && TargetClickBool ==true)
					{
						audio.PlayOneShot(TargetClick);
						TargetClickBool = false;
						
					}
					StateAnimation = 4;
					SetTime = 0.01f;
					GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterCollecting);
				}
				else
				{
					GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterNormal[NormalAnimationStart]);
				}
			}
			else if(ChangeState == 0)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterLeft[LeftAnimationStart]);
			}
			else if(ChangeState == 1)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterRight[RightAnimationStart]);
			}
			else
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterIdle[IdleAnimationStart]);
			}
			// Completion in mode 2 is checked after the sprite chain, independently of it. Once
			// the target is held and the character's top is within 2.5% of the screen top (20 px
			// on an 800-pixel screen), the normal frame is drawn over whatever was drawn above,
			// and then rewards and progress are handled.
			if((ChallengerCaptureTarget == true) && (CharacterScript.CharacterRect.y <= Screen.height * 20.0f/800.0f))
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterNormal[NormalAnimationStart]);
				if(LevelSelectionScript.playedLevel == 6 && !PlayerPrefs.HasKey("ChkptChallenger"))
				{
					PlayerPrefs.SetInt("ChkptChallenger", 1);
					if(!PlayerPrefs.HasKey ("CheckPoint"))
					{
						PlayerPrefs.SetInt ("CheckPoint", 5);
					}
					else
					{
						int checkPoints = PlayerPrefs.GetInt ("CheckPoint");
						checkPoints = checkPoints + 5;
						PlayerPrefs.SetInt ("CheckPoint", checkPoints);
					}					
				}
				if(LevelSelectionScript.playedLevel == 11 && !PlayerPrefs.HasKey("SkChallenger"))
				{
					PlayerPrefs.SetInt("SkChallenger", 1);
					if(!PlayerPrefs.HasKey ("Skipper"))
					{
						PlayerPrefs.SetInt ("Skipper", 1);
					}
					else
					{
						int skippers = PlayerPrefs.GetInt ("Skipper");
						skippers = skippers+1;
						PlayerPrefs.SetInt ("Skipper", skippers);
					}						
				}
				if(LevelSelectionScript.playedLevel == 16 && !PlayerPrefs.HasKey("ShChallenger"))
				{
					PlayerPrefs.SetInt("ShChallenger", 1);
					if(!PlayerPrefs.HasKey ("Shield"))
					{
						PlayerPrefs.SetInt ("Shield", 5);
					}
					else
					{
						int shields = PlayerPrefs.GetInt ("Shield");
						shields = shields + 5;
						PlayerPrefs.SetInt ("Shield", shields);
					}						
				}
				// In mode 2 the TimerPower reward is tied to level 126 rather than 38; the other
				// three rewards use the same levels as mode 1.
				if(LevelSelectionScript.playedLevel == 126 && !PlayerPrefs.HasKey("TiChallenger"))
				{
					PlayerPrefs.SetInt("TiChallenger", 1);
					if(!PlayerPrefs.HasKey ("TimerPower"))
					{
						PlayerPrefs.SetInt ("TimerPower", 2);
					}
					else
					{
						int timerPowers = PlayerPrefs.GetInt ("TimerPower");
						timerPowers = timerPowers + 2;
						PlayerPrefs.SetInt ("TimerPower", timerPowers);
					}
				}
				// playedLevel is advanced before the comparison, so Challenger_Level stores the
				// next level number; e.g. finishing level 4 with Challenger_Level 4 saves 5. The
				// value is raised whenever the new one is higher, with no further condition.
				if(nextSceneBool == false)
				{
					LevelSelectionScript.playedLevel ++;
					nextSceneBool = true;
					// CaptureTarget is set here too, so any calls made before the scene changes
					// keep taking the capture branch of the sprite chain.
					CaptureTarget = true;
					ChallengerCaptureTarget = true;
					if(LevelSelectionScript.playedLevel > PlayerPrefs.GetInt ("Challenger_Level"))
					{
						PlayerPrefs.SetInt ("Challenger_Level", LevelSelectionScript.playedLevel);
					}
					Application.LoadLevel("GameComplete");
				}
			}
		}
		else if(PlayerPrefs.GetInt("CurrentLevelMode") == 3)
		{
			GUI.DrawTexture (CharacterScript.CharacterRectRope, ResourceManeger.CharacterRope);
			if(MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082") && LevelSelectionScript.playedLevel < 101)
			{	
				GUI.DrawTexture (CharacterScript.CharacterShadow, ResourceManeger.CharacterShadow);
			}
			else if(!MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082"))
			{
				GUI.DrawTexture (CharacterScript.CharacterShadow, ResourceManeger.CharacterShadow);
			}
			// Mode 3 mirrors mode 2, with SurvivalCaptureTarget, the Survival marker keys and
			// Survival_Level in place of the challenger ones.
			if(SurvivalCaptureTarget == true)
			{
				GUI.DrawTexture (AfterObtainTargetRect, ResourceManeger.AfterObtainTarget);
			}
			if(UpButton == true && GameOverBool == false && CaptureTarget == false)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterNormal[NormalAnimationStart]);
			}
			else if(DownButton == true && GameOverBool == false && CaptureTarget == false)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterNormal[NormalAnimationStart]);
			}
			else if(LeftButton == true && GameOverBool == false && CaptureTarget == false)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterLeft[LeftAnimationStart]);
				Matrix4x4 v=GUI.matrix;
				GUIUtility.RotateAroundPivot(-10.0f, new Vector2(CharacterScript.CharacterRectHorizontal.x + (Screen.width * 76.0f/480.0f * 0.5f), CharacterScript.CharacterRectHorizontal.y + (Screen.height * 10.0f/800.0f * 0.5f))); 
				
				GUIUtility.RotateAroundPivot(-10.0f, new Vector2(CharacterScript.CharacterRectVertical.x + (Screen.width * 35.0f/480.0f * 0.5f), CharacterScript.CharacterRectVertical.y + (Screen.height * 71.0f/800.0f * 0.5f))); 
				
			    GUI.matrix = v;					
			}
			else if(RightButton == true && GameOverBool == false && CaptureTarget == false)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterRight[RightAnimationStart]);
				Matrix4x4 v=GUI.matrix;
				GUIUtility.RotateAroundPivot(10.0f, new Vector2(CharacterScript.CharacterRectHorizontal.x + (Screen.width * 76.0f/480.0f * 0.5f), CharacterScript.CharacterRectHorizontal.y + (Screen.height * 10.0f/800.0f * 0.5f))); 
				
				GUIUtility.RotateAroundPivot(10.0f, new Vector2(CharacterScript.CharacterRectVertical.x + (Screen.width * 35.0f/480.0f * 0.5f), CharacterScript.CharacterRectVertical.y + (Screen.height * 71.0f/800.0f * 0.5f))); 
				
			    GUI.matrix = v;					
			}
			else if(GameOverBool == true && CaptureTarget == false)
			{
				// Same game-over sequence as the other two modes, counted on the shared
				// AlarmChange field.
				AlarmChange += 1;
				if(AlarmChange >= 1 && AlarmChange < 50)
				{
					if(MainPageScript.Vbrate ==1 && AlarmChange == 2)
					{
						Handheld.Vibrate();
					}
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
					if(MainPageScript.Sound == 1 && SirenClickBool == true)
					{
						audio.PlayOneShot(SirenClick);
						SirenClickBool =false;
					}
				}
				else if(AlarmChange >= 80 && AlarmChange < 100)
				{
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
				}
				else if(AlarmChange >= 130 && AlarmChange < 150)
				{
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
					SirenClickBool =true;
				}
				else if(AlarmChange >= 180 && AlarmChange < 200)
				{
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
					if(MainPageScript.Sound == 1 && SirenClickBool == true)
					{
						audio.PlayOneShot(SirenClick);
						SirenClickBool =false;
					}
				}	
				else if(AlarmChange >= 220 && AlarmChange < 250)
				{
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
					SirenClickBool =true;
				}
				else if(AlarmChange >= 280 && AlarmChange < 300)
				{
					GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), ResourceManeger.RedAlarm);
					if(MainPageScript.Sound == 1 && SirenClickBool == true)
					{
						audio.PlayOneShot(SirenClick);
						SirenClickBool =false;
					}
				}
				StateAnimation = 5;
				SetTime = 0.01f;
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterDie[DieAnimationStart]);
				if(MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082"))
				{
					if(AlarmChange >= 125)
					{
						Application.LoadLevel("GameComplete");
					}
				}
				else
				{
					if(AlarmChange >= 195)
					{
						Application.LoadLevel("GameComplete");
					}
				}				
			}
			else if(CaptureTarget == true)
			{				
				GUI.DrawTexture (AfterObtainTargetRect, ResourceManeger.AfterObtainTarget);
				// As in mode 2, the pose depends on height: collecting at or below a quarter of
				// the screen, the normal frame above it.
				if(CharacterScript.CharacterRect.y >= Screen.height * 200.0f/800.0f)
				{
					if(MainPageScript.Sound == 1 && TargetClickBool ==true)
					{
						audio.PlayOneShot(TargetClick);
						TargetClickBool = false;
						
					}
					StateAnimation = 4;
					SetTime = 0.01f;
					GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterCollecting);
				}
				else
				{
					GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterNormal[NormalAnimationStart]);
				}
			}
			else if(ChangeState == 0)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterLeft[LeftAnimationStart]);
			}
			else if(ChangeState == 1)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterRight[RightAnimationStart]);
			}
			else
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterIdle[IdleAnimationStart]);
			}
			// Mode 3 completion uses the same 2.5%-from-top test as mode 2, drawing the normal
			// frame over the chain's result before granting rewards.
			if((SurvivalCaptureTarget == true) && (CharacterScript.CharacterRect.y <= Screen.height * 20.0f/800.0f))
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.CharacterNormal[NormalAnimationStart]);
				if(LevelSelectionScript.playedLevel == 6 && !PlayerPrefs.HasKey("ChkptSurvival"))
				{
					PlayerPrefs.SetInt("ChkptSurvival", 1);
					if(!PlayerPrefs.HasKey ("CheckPoint"))
					{
						PlayerPrefs.SetInt ("CheckPoint", 5);
					}
					else
					{
						int checkPoints = PlayerPrefs.GetInt ("CheckPoint");
						checkPoints = checkPoints + 5;
						PlayerPrefs.SetInt ("CheckPoint", checkPoints);
					}					
				}
				if(LevelSelectionScript.playedLevel == 11 && !PlayerPrefs.HasKey("SkSurvival"))
				{
					PlayerPrefs.SetInt("SkSurvival", 1);
					if(!PlayerPrefs.HasKey ("Skipper"))
					{
						PlayerPrefs.SetInt ("Skipper", 1);
					}
					else
					{
						int skippers = PlayerPrefs.GetInt ("Skipper");
						skippers = skippers+1;
						PlayerPrefs.SetInt ("Skipper", skippers);
					}						
				}
				if(LevelSelectionScript.playedLevel == 16 && !PlayerPrefs.HasKey("ShSurvival"))
				{
					PlayerPrefs.SetInt("ShSurvival", 1);
					if(!PlayerPrefs.HasKey ("Shield"))
					{
						PlayerPrefs.SetInt ("Shield", 5);
					}
					else
					{
						int shields = PlayerPrefs.GetInt ("Shield");
						shields = shields + 5;
						PlayerPrefs.SetInt ("Shield", shields);
					}						
				}
				// In mode 3 the TimerPower reward is tied to level 1, so it is granted on the
				// first survival level completed from level 1.
				if(LevelSelectionScript.playedLevel == 1 && !PlayerPrefs.HasKey("TiSurvival"))
				{
					PlayerPrefs.SetInt("TiSurvival", 1);
					if(!PlayerPrefs.HasKey ("TimerPower"))
					{
						PlayerPrefs.SetInt ("TimerPower", 2);
					}
					else
					{
						int timerPowers = PlayerPrefs.GetInt ("TimerPower");
						timerPowers = timerPowers + 2;
						PlayerPrefs.SetInt ("TimerPower", timerPowers);
					}
				}
				// Survival_Level is updated like Challenger_Level: the already-incremented
				// playedLevel is saved only when it is higher than the stored value.
				if(nextSceneBool == false)
				{
					LevelSelectionScript.playedLevel ++;
					nextSceneBool = true;
					CaptureTarget = true;
					SurvivalCaptureTarget = true;
					if(LevelSelectionScript.playedLevel > PlayerPrefs.GetInt ("Survival_Level"))
					{
						PlayerPrefs.SetInt ("Survival_Level", LevelSelectionScript.playedLevel);
					}
					Application.LoadLevel("GameComplete");
				}
			}
		}
		// While ShieldBool is set, the shield texture is laid over the character so that it
		// blinks: it is shown for ShieldTimerCount up to 11 and at 13, 15, 17 and 19, and hidden
		// at 12, 14, 16, 18 and from 20 up.
		if(ShieldBool)
		{
			if(ShieldTimerCount <= 11 || ShieldTimerCount == 13 || ShieldTimerCount == 15 || ShieldTimerCount == 17 || ShieldTimerCount == 19)
			{
				GUI.DrawTexture (CharacterScript.CharacterRect, ResourceManeger.ShieldTexture);
			}
		}
		
		// GetInt returns 0 for a missing key, so the check-key icon is drawn even before any
		// CheckPoint has been saved; only a negative stored value hides it.
		if(PlayerPrefs.GetInt ("CheckPoint") >= 0)
		{
			
			GUI.DrawTexture (ChkKeyRect, ResourceManeger.CheckKeyTexture);
			
		}
	}	
}
