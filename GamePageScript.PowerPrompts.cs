/*
 * Draws the confirmation overlays for four power-ups and applies the chosen power when the player
 * confirms it. New_Prompts picks one overlay by ShowPowerPriority. Each overlay reads its own
 * Hide_ PlayerPrefs flag to choose which toggle texture to draw, and its toggle button flips that
 * flag. Every overlay's x position is offset by the shared shiftx field, so the confirm button
 * hides the overlay by pushing shiftx two screen widths to the right. It then calls the matching
 * apply method and resets the pause state. The checkpoint, shield and timer apply methods each
 * decrement a stored count in PlayerPrefs unless an idun_ key exists, then set the flags that the
 * rest of the class reads.
 */
using UnityEngine;

public partial class GamePageScript : MonoBehaviour {
	
	/// <summary>
	/// Draws the checkpoint overlay. The two branches differ only in the toggle texture (DNS_US
	/// when Hide_CheckPoint is 0, DNS_S when it is 1) and in the value the toggle writes, so a
	/// click flips the flag and the next GUI pass draws the other texture. A missing key reads as 0
	/// and takes the first branch; any other stored value matches neither branch, and nothing is
	/// drawn.
	/// </summary>
	void CheckPointPower()
	{
		if(PlayerPrefs.GetInt("Hide_CheckPoint")==0)
		{
			// Layers are drawn back to front: full-screen dim, help panel, title image at the same
			// origin, then toggle image. Each texture's pixel size is scaled from a 480 by 800
			// reference, so a 240 by 100 texture on a 960 by 1600 screen becomes 480 by 200. Only
			// x includes shiftx.
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),ResourceManeger.Black_BG);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.08f, Screen.height* 0.3f, Screen.width*ResourceManeger.Help_Prompt.width/480f, Screen.height*ResourceManeger.Help_Prompt.height/800f), ResourceManeger.Help_Prompt);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.08f, Screen.height* 0.3f, Screen.width*ResourceManeger.Checkpoints_T.width/480f, Screen.height*ResourceManeger.Checkpoints_T.height/800f), ResourceManeger.Checkpoints_T);
			// The toggle image is sized from DNS_S even when DNS_US is drawn, which matches the
			// toggle button rect below so the hit area lines up with the picture.
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.6f, Screen.height* 0.52f, Screen.width*ResourceManeger.DNS_S.width/480f, Screen.height*ResourceManeger.DNS_S.height/800f), ResourceManeger.DNS_US);
			
			// The confirm button is 50 by 44 reference units, drawn with custom style 32 and no
			// text.
			if(GUI.Button(new Rect(shiftx+Screen.width*0.45f, Screen.height* 0.51f, Screen.width*50f/480f, Screen.height*44f/800f), string.Empty, ControlSkin.customStyles[32]))
			{
				
				isPromptSlide = false;
				// Moving shiftx two screen widths to the right takes every shiftx-based rect off
				// screen, including the toggle button drawn later in this same pass, so that
				// button is no longer under the pointer in the frame the prompt is confirmed.
				shiftx =2*Screen.width;
				// Applies the checkpoint first, then clears the pause. Unlike the skipper prompt,
				// confirming here resumes play by restoring timeScale to 1.
				checkPointPowerShowPrompt();
				ShowPowerBool=false;
				GamePauseBool=false;
				Time.timeScale=1;
			}
			// The toggle button uses the default skin and sits exactly over the toggle texture. It
			// only writes the preference and leaves pause state and shiftx alone.
			if(GUI.Button(new Rect(shiftx+Screen.width*0.6f, Screen.height* 0.52f, Screen.width*ResourceManeger.DNS_S.width/480f, Screen.height*ResourceManeger.DNS_S.height/800f),string.Empty))
			{
				PlayerPrefs.SetInt("Hide_CheckPoint",1);
			}
		}
		else if(PlayerPrefs.GetInt("Hide_CheckPoint")==1)
		{
			
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),ResourceManeger.Black_BG);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.08f, Screen.height* 0.3f, Screen.width*ResourceManeger.Help_Prompt.width/480f, Screen.height*ResourceManeger.Help_Prompt.height/800f), ResourceManeger.Help_Prompt);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.08f, Screen.height* 0.3f, Screen.width*ResourceManeger.Checkpoints_T.width/480f, Screen.height*ResourceManeger.Checkpoints_T.height/800f), ResourceManeger.Checkpoints_T);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.6f, Screen.height* 0.52f, Screen.width*ResourceManeger.DNS_S.width/480f, Screen.height*ResourceManeger.DNS_S.height/800f), ResourceManeger.DNS_S);
			
			if(GUI.Button(new Rect(shiftx+Screen.width*0.45f, Screen.height* 0.51f, Screen.width*50f/480f, Screen.height*44f/800f), string.Empty, ControlSkin.customStyles[32]))
			{
				shiftx =2*Screen.width;
				checkPointPowerShowPrompt();
				ShowPowerBool=false;
				GamePauseBool=false;
				Time.timeScale=1;
				isPromptSlide = false;
			}
			if(GUI.Button(new Rect(shiftx+Screen.width*0.6f, Screen.height* 0.52f, Screen.width*ResourceManeger.DNS_S.width/480f, Screen.height*ResourceManeger.DNS_S.height/800f),string.Empty))
			{
				// Clearing the flag sends the overlay back to the DNS_US branch on the next GUI
				// pass.
				PlayerPrefs.SetInt("Hide_CheckPoint",0);
			}		
			
		}	
	}
	
	/// <summary>
	/// The same overlay as the checkpoint prompt, keyed on Hide_SkipPoint with Skipper_T as the
	/// title. Confirming keeps the game paused instead of resuming it.
	/// </summary>
	void SkipperPower()
	{
		if(PlayerPrefs.GetInt("Hide_SkipPoint")==0)
		{
			
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),ResourceManeger.Black_BG);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.08f, Screen.height* 0.3f, Screen.width*ResourceManeger.Help_Prompt.width/480f, Screen.height*ResourceManeger.Help_Prompt.height/800f), ResourceManeger.Help_Prompt);
			// The title image is sized from Checkpoints_T's dimensions rather than Skipper_T's, so
			// all four titles share one rect.
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.08f, Screen.height* 0.3f, Screen.width*ResourceManeger.Checkpoints_T.width/480f, Screen.height*ResourceManeger.Checkpoints_T.height/800f), ResourceManeger.Skipper_T);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.6f, Screen.height* 0.52f, Screen.width*ResourceManeger.DNS_S.width/480f, Screen.height*ResourceManeger.DNS_S.height/800f), ResourceManeger.DNS_US);
			
			if(GUI.Button(new Rect(shiftx+Screen.width*0.45f, Screen.height* 0.51f, Screen.width*50f/480f, Screen.height*44f/800f), string.Empty, ControlSkin.customStyles[32]))
			{
				
				// No count is decremented here. Confirming sets timeScale to 0 and raises
				// GamePauseBool and SkipperPauseTrue, so the game stays frozen with those flags
				// set for the rest of the class to act on.
				shiftx =2*Screen.width;
				Time.timeScale=0;
				GamePauseBool=true;
				SkipperPauseTrue=true;
				ShowPowerBool=false;
				isPromptSlide = false;
			}
			if(GUI.Button(new Rect(shiftx+Screen.width*0.6f, Screen.height* 0.52f, Screen.width*ResourceManeger.DNS_S.width/480f, Screen.height*ResourceManeger.DNS_S.height/800f),string.Empty))
			{
				PlayerPrefs.SetInt("Hide_SkipPoint",1);
			}
		}
		else if(PlayerPrefs.GetInt("Hide_SkipPoint")==1)
		{
			
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),ResourceManeger.Black_BG);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.08f, Screen.height* 0.3f, Screen.width*ResourceManeger.Help_Prompt.width/480f, Screen.height*ResourceManeger.Help_Prompt.height/800f), ResourceManeger.Help_Prompt);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.08f, Screen.height* 0.3f, Screen.width*ResourceManeger.Checkpoints_T.width/480f, Screen.height*ResourceManeger.Checkpoints_T.height/800f), ResourceManeger.Skipper_T);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.6f, Screen.height* 0.52f, Screen.width*ResourceManeger.DNS_S.width/480f, Screen.height*ResourceManeger.DNS_S.height/800f), ResourceManeger.DNS_S);
			
			if(GUI.Button(new Rect(shiftx+Screen.width*0.45f, Screen.height* 0.51f, Screen.width*50f/480f, Screen.height*44f/800f), string.Empty, ControlSkin.customStyles[32]))
			{
				shiftx =2*Screen.width;
				Time.timeScale=0;
				GamePauseBool=true;
				SkipperPauseTrue=true;
				ShowPowerBool=false;
				isPromptSlide = false;
				
			}
			if(GUI.Button(new Rect(shiftx+Screen.width*0.6f, Screen.height* 0.52f, Screen.width*ResourceManeger.DNS_S.width/480f, Screen.height*ResourceManeger.DNS_S.height/800f),string.Empty))
			{
			
				PlayerPrefs.SetInt("Hide_SkipPoint",0);
			}		
			
		}	
	}
	
	/// <summary>
	/// Shield overlay, keyed on Hide_ShieldPoint with Shield_T as the title. Confirming applies the
	/// shield and resumes play.
	/// </summary>
	void ShieldPower()
	{
		if(PlayerPrefs.GetInt("Hide_ShieldPoint")==0)
		{
			
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),ResourceManeger.Black_BG);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.08f, Screen.height* 0.3f, Screen.width*ResourceManeger.Help_Prompt.width/480f, Screen.height*ResourceManeger.Help_Prompt.height/800f), ResourceManeger.Help_Prompt);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.08f, Screen.height* 0.3f, Screen.width*ResourceManeger.Checkpoints_T.width/480f, Screen.height*ResourceManeger.Checkpoints_T.height/800f), ResourceManeger.Shield_T);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.6f, Screen.height* 0.52f, Screen.width*ResourceManeger.DNS_S.width/480f, Screen.height*ResourceManeger.DNS_S.height/800f), ResourceManeger.DNS_US);
			
			if(GUI.Button(new Rect(shiftx+Screen.width*0.45f, Screen.height* 0.51f, Screen.width*50f/480f, Screen.height*44f/800f), string.Empty, ControlSkin.customStyles[32]))
			{
				shiftx =2*Screen.width;
				// shieldPointPowerShowPrompt does nothing while a shield is already active, so a
				// second confirm does not decrement Shield again.
				shieldPointPowerShowPrompt();
				ShowPowerBool=false;
				GamePauseBool=false;
				Time.timeScale=1;
				isPromptSlide = false;
			}
			if(GUI.Button(new Rect(shiftx+Screen.width*0.6f, Screen.height* 0.52f, Screen.width*ResourceManeger.DNS_S.width/480f, Screen.height*ResourceManeger.DNS_S.height/800f),string.Empty))
			{
				PlayerPrefs.SetInt("Hide_ShieldPoint",1);
			}
		}
		else if(PlayerPrefs.GetInt("Hide_ShieldPoint")==1)
		{
			
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),ResourceManeger.Black_BG);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.08f, Screen.height* 0.3f, Screen.width*ResourceManeger.Help_Prompt.width/480f, Screen.height*ResourceManeger.Help_Prompt.height/800f), ResourceManeger.Help_Prompt);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.08f, Screen.height* 0.3f, Screen.width*ResourceManeger.Checkpoints_T.width/480f, Screen.height*ResourceManeger.Checkpoints_T.height/800f), ResourceManeger.Shield_T);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.6f, Screen.height* 0.52f, Screen.width*ResourceManeger.DNS_S.width/480f, Screen.height*ResourceManeger.DNS_S.height/800f), ResourceManeger.DNS_S);
			
			if(GUI.Button(new Rect(shiftx+Screen.width*0.45f, Screen.height* 0.51f, Screen.width*50f/480f, Screen.height*44f/800f), string.Empty, ControlSkin.customStyles[32]))
			{
			    
				shiftx =2*Screen.width;
				shieldPointPowerShowPrompt();
				ShowPowerBool=false;
				GamePauseBool=false;
				Time.timeScale=1;
				isPromptSlide = false;
			}
			if(GUI.Button(new Rect(shiftx+Screen.width*0.6f, Screen.height* 0.52f, Screen.width*ResourceManeger.DNS_S.width/480f, Screen.height*ResourceManeger.DNS_S.height/800f),string.Empty))
			{
				PlayerPrefs.SetInt("Hide_ShieldPoint",0);
			}		
			
		}	
	}
	
	/// <summary>
	/// Timer overlay, keyed on Hide_TimerPoint with Timer_T as the title. Confirming calls
	/// timerPointPowerShowPrompt, which does nothing while TiPowerOnBool is set, then resumes play.
	/// </summary>
	void TimerPower()
	{
		if(PlayerPrefs.GetInt("Hide_TimerPoint")==0)
		{
			
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),ResourceManeger.Black_BG);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.08f, Screen.height* 0.3f, Screen.width*ResourceManeger.Help_Prompt.width/480f, Screen.height*ResourceManeger.Help_Prompt.height/800f), ResourceManeger.Help_Prompt);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.08f, Screen.height* 0.3f, Screen.width*ResourceManeger.Checkpoints_T.width/480f, Screen.height*ResourceManeger.Checkpoints_T.height/800f), ResourceManeger.Timer_T);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.6f, Screen.height* 0.52f, Screen.width*ResourceManeger.DNS_S.width/480f, Screen.height*ResourceManeger.DNS_S.height/800f), ResourceManeger.DNS_US);
			
			if(GUI.Button(new Rect(shiftx+Screen.width*0.45f, Screen.height* 0.51f, Screen.width*50f/480f, Screen.height*44f/800f), string.Empty, ControlSkin.customStyles[32]))
			{
				
	
				shiftx =2*Screen.width;
				timerPointPowerShowPrompt();
				ShowPowerBool=false;
				GamePauseBool=false;
				Time.timeScale=1;
				isPromptSlide = false;
			}
			if(GUI.Button(new Rect(shiftx+Screen.width*0.6f, Screen.height* 0.52f, Screen.width*ResourceManeger.DNS_S.width/480f, Screen.height*ResourceManeger.DNS_S.height/800f),string.Empty))
			{
				PlayerPrefs.SetInt("Hide_TimerPoint",1);
			}
		}
		else if(PlayerPrefs.GetInt("Hide_TimerPoint")==1)
		{
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),ResourceManeger.Black_BG);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.08f, Screen.height* 0.3f, Screen.width*ResourceManeger.Help_Prompt.width/480f, Screen.height*ResourceManeger.Help_Prompt.height/800f), ResourceManeger.Help_Prompt);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.08f, Screen.height* 0.3f, Screen.width*ResourceManeger.Checkpoints_T.width/480f, Screen.height*ResourceManeger.Checkpoints_T.height/800f), ResourceManeger.Timer_T);
			GUI.DrawTexture(new Rect(shiftx+Screen.width*0.6f, Screen.height* 0.52f, Screen.width*ResourceManeger.DNS_S.width/480f, Screen.height*ResourceManeger.DNS_S.height/800f), ResourceManeger.DNS_S);
			
			if(GUI.Button(new Rect(shiftx+Screen.width*0.45f, Screen.height* 0.51f, Screen.width*50f/480f, Screen.height*44f/800f), string.Empty, ControlSkin.customStyles[32]))
			{
				shiftx =2*Screen.width;
				timerPointPowerShowPrompt();
				ShowPowerBool=false;
				GamePauseBool=false;
				Time.timeScale=1;
				isPromptSlide = false;
			}
			if(GUI.Button(new Rect(shiftx+Screen.width*0.6f, Screen.height* 0.52f, Screen.width*ResourceManeger.DNS_S.width/480f, Screen.height*ResourceManeger.DNS_S.height/800f),string.Empty))
			{
		
				PlayerPrefs.SetInt("Hide_TimerPoint",0);
			}		
			
		}	
	}
	
	
	/// <summary>
	/// Routes by ShowPowerPriority: 1 is checkpoint, 2 skipper, 3 shield and 4 timer, and any other
	/// value draws nothing. Because the overlays are immediate-mode GUI calls, this has to run in a
	/// GUI pass on every frame the prompt should stay visible.
	/// </summary>
	void New_Prompts()
	{
		if(ShowPowerPriority==1)
		{
			CheckPointPower();
		}
		else if(ShowPowerPriority==2)
		{
			SkipperPower();
		}
		else if(ShowPowerPriority==3)
		{
			ShieldPower();
		}
		else if(ShowPowerPriority==4)
		{	
			TimerPower();
		}	
	}
	
	/// <summary>
	/// Records a checkpoint. For levels up to 100 it writes the level, the mode and five character
	/// rect positions to PlayerPrefs; above 100 it calls saveCheckPointStatus instead. In both
	/// cases a running red timer is flagged, and above 100 an orange one is flagged too. These
	/// flags are only ever set to 1 here and never cleared.
	/// </summary>
	void checkPointPowerShowPrompt()
	{
		// Decrements the stored CheckPoint count, for example 3 becomes 2, unless an idun_Chkpts
		// key exists at all; the value of that key is not checked. With no stored count, GetInt
		// yields 0 and the result is -1.
		if(!PlayerPrefs.HasKey("idun_Chkpts"))
		{
			int x=PlayerPrefs.GetInt("CheckPoint");
			x--;
			PlayerPrefs.SetInt("CheckPoint",x);
		}
		
		if(LevelSelectionScript.playedLevel<=100)
		{
			PlayerPrefs.SetInt("CheckPoint_Level",LevelSelectionScript.playedLevel);
			PlayerPrefs.SetInt("CheckPoint_Mode",PlayerPrefs.GetInt("CurrentLevelMode"));
			// Only x and y are saved for the main, horizontal, vertical, rope and shadow rects;
			// widths and heights are not written.
			PlayerPrefs.SetFloat("Chk_CharacterX",CharacterScript.CharacterRect.x);
			PlayerPrefs.SetFloat("Chk_CharacterY",CharacterScript.CharacterRect.y);
			
			PlayerPrefs.SetFloat("Chk_CharacterHX",CharacterScript.CharacterRectHorizontal.x);
			PlayerPrefs.SetFloat("Chk_CharacterHY",CharacterScript.CharacterRectHorizontal.y);
			
			PlayerPrefs.SetFloat("Chk_CharacterVX",CharacterScript.CharacterRectVertical.x);
			PlayerPrefs.SetFloat("Chk_CharacterVY",CharacterScript.CharacterRectVertical.y);
			
			PlayerPrefs.SetFloat("Chk_CharacterRopeX",CharacterScript.CharacterRectRope.x);
			PlayerPrefs.SetFloat("Chk_CharacterRopeY",CharacterScript.CharacterRectRope.y);
			
			PlayerPrefs.SetFloat("Chk_CharacterShadowX",CharacterScript.CharacterShadow.x);
			PlayerPrefs.SetFloat("Chk_CharacterShadowY",CharacterScript.CharacterShadow.y);
			
			
			// ChkKeyRect is read back from the vertical rect values just written, so it ends up at
			// CharacterRectVertical's position. A PlayerPrefs value is readable by GetFloat right
			// after SetFloat in the same session.
			ChkKeyRect.x=PlayerPrefs.GetFloat("Chk_CharacterVX");
			ChkKeyRect.y=PlayerPrefs.GetFloat("Chk_CharacterVY");
			CheckPtSameLevelBool=true;
			
			if(RedTimerBool)
			{
				PlayerPrefs.SetInt("Chk_RedTimerBool",1);
			}
		}
		else if(LevelSelectionScript.playedLevel>100)
		{			
			saveCheckPointStatus();
			
			if(RedTimerBool)
			{
				PlayerPrefs.SetInt("Chk_RedTimerBool",1);
			}
			if(OrangeTimerBool)
			{
				PlayerPrefs.SetInt("Chk_OrangeTimerBool",1);
			}
			
		}
	}
	
	/// <summary>
	/// Activates the shield only when ShieldBool is false. It then decrements Shield unless
	/// idun_Shield exists and starts the shield timer with ShieldTimerCount at 1. Setting
	/// ShieldBool first makes any repeated call a no-op until other code clears it.
	/// </summary>
	void shieldPointPowerShowPrompt()
	{
		if(!ShieldBool)
		{
			ShieldBool=true;
			if(!PlayerPrefs.HasKey("idun_Shield"))
			{
				int x=PlayerPrefs.GetInt("Shield");
				x--;
				PlayerPrefs.SetInt("Shield",x);
			}
			ShieldTimerBool=true;
			ShieldTimerCount=1;
		}
	}
	
	/// <summary>
	/// Starts the timer power only when TiPowerOnBool is false. It decrements TimerPower unless
	/// idun_Timer exists, resets TiPowerCount to 0 so each activation counts from zero, and raises
	/// both TiPowerBool and TiPowerOnBool.
	/// </summary>
	void timerPointPowerShowPrompt()
	{
		if(!TiPowerOnBool)
		{
			if(!PlayerPrefs.HasKey("idun_Timer"))
			{
				int x=PlayerPrefs.GetInt("TimerPower");
				x--;
				PlayerPrefs.SetInt("TimerPower",x);
			}
			TiPowerCount=0;
			TiPowerBool=true;
			TiPowerOnBool=true;
		}
	}
}
