using UnityEngine;
using System.Collections;
using System.Xml.Serialization;

public partial class GamePageScript : MonoBehaviour {
	
	/// <summary>
	/// Picks the two fonts and the three step sizes from Screen.width. The width bands are &lt;400,
	/// 400–499, 500–699, 700–749 and &gt;=750, so they cover every width and exactly one band runs.
	/// Within most bands, levels 101 and above get their own values; for example, width 620 on
	/// level 20 gives 3.4, 1.3 and 0.8.
	/// </summary>
	void checkResolution()
	{
		if(Screen.width<400)
		{
			// Resources.Load returns null for a missing path, and "as Font" gives null for a
			// non-font asset, so a wrong name leaves the font null rather than throwing.
			myFont = Resources.Load("WarningAlert/digital 3") as Font;
			myFont1 = Resources.Load("WarningAlert/digital 6") as Font;
			
			if (LevelSelectionScript.playedLevel >= 101)
			{
				// 3.6*2 gives 7.2 and 1.8*2 gives 3.6, double this band's base values for levels
				// 101 and up.
				CharacterSpeedFloat=3.6f*2.0f;
				MovObjFloat=1.8f*2.0f;
				RingObjFloat=1.8f*2.0f;
			} else {
				CharacterSpeedFloat=3.6f;
				MovObjFloat=2.6f;
				RingObjFloat=2.4f;
			}
		} else if (Screen.width>=400 && Screen.width<500) {
			
			myFont = Resources.Load("WarningAlert/digital 2") as Font;
			myFont1 = Resources.Load("WarningAlert/digital 1") as Font;
			
			// Only this exact model string takes the per-level table. RingObjFloat is then fixed
			// at 4.4 on every level, while the other two values come from the level bands.
			if (MainPageScript.DEVICEMODEL.Equals("samsung GT-I9082")) {
				// Levels outside 1–150 match no branch in SetSpeedInGrandDuos, so MovObjFloat and
				// CharacterSpeedFloat keep whatever values they had before.
				SetSpeedInGrandDuos();
				RingObjFloat=2.2f*2.0f;
			} else {
				CharacterSpeedFloat=3.6f;
				MovObjFloat=1.6f;
				RingObjFloat=1.4f;
			}
		} else if (Screen.width>=500 && Screen.width<700) {
			
			myFont = Resources.Load("WarningAlert/digital 4") as Font;
			myFont1 = Resources.Load("WarningAlert/digital 7") as Font;
			
			if (LevelSelectionScript.playedLevel >= 101)
			{
				CharacterSpeedFloat=3.0f;
				MovObjFloat=1.3f;
				RingObjFloat=1.0f;
			}else{
				CharacterSpeedFloat=3.4f;
				MovObjFloat=1.3f;
				RingObjFloat=0.8f;
			}
		} else if (Screen.width>=700 && Screen.width<750) {
			
			myFont = Resources.Load("WarningAlert/digital 5") as Font;
			myFont1 = Resources.Load("WarningAlert/digital 8") as Font;
			
			if (LevelSelectionScript.playedLevel >= 101)
			{
				CharacterSpeedFloat=3.2f;
				MovObjFloat=1.8f;
				RingObjFloat=1.6f;
			}else{
				CharacterSpeedFloat=4.5f;
				MovObjFloat=1.5f;
				RingObjFloat=0.9f;
			}
		} else if (Screen.width>=750) {
			
			// Uses the same font pair as the 700–749 band; only the speeds differ.
			myFont = Resources.Load("WarningAlert/digital 5") as Font;
			myFont1 = Resources.Load("WarningAlert/digital 8") as Font;
			
			if (LevelSelectionScript.playedLevel >= 101)
			{
				CharacterSpeedFloat=3.0f*2.0f;
				MovObjFloat=1.3f*2.0f;
				RingObjFloat=1.0f*2.0f;
			}else{
				CharacterSpeedFloat=8.0f;
				MovObjFloat=2.4f;
				RingObjFloat=0.9f;
			}
		}
	}
	
	/// <summary>
	/// Maps playedLevel to an obstacle speed and a character speed. Levels 1–15, 41–50, 61–70 and
	/// 81–90 give 4.0/9.6; 16–40, 51–60, 71–80 and 91–100 give 3.0/6.6; 101–120 and 126–150 give
	/// 10/20; 121–125 give 4/18. Any other level changes nothing.
	/// </summary>
	void SetSpeedInGrandDuos()
	{
		if((LevelSelectionScript.playedLevel >= 1 && LevelSelectionScript.playedLevel <= 15) ||
		   (LevelSelectionScript.playedLevel >= 41 && LevelSelectionScript.playedLevel <= 50) ||
		   (LevelSelectionScript.playedLevel >= 61 && LevelSelectionScript.playedLevel <= 70) ||
		   (LevelSelectionScript.playedLevel >= 81 && LevelSelectionScript.playedLevel <= 90))
		{
			MovObjFloat=4.0f;
			CharacterSpeedFloat=9.6f;
		} else if(
		   (LevelSelectionScript.playedLevel >= 16 && LevelSelectionScript.playedLevel <= 40) ||
		   (LevelSelectionScript.playedLevel >= 51 && LevelSelectionScript.playedLevel <= 60) ||
		   (LevelSelectionScript.playedLevel >= 71 && LevelSelectionScript.playedLevel <= 80) ||
		   (LevelSelectionScript.playedLevel >= 91 && LevelSelectionScript.playedLevel <= 100))
		{
			MovObjFloat=3.0f;
			CharacterSpeedFloat=6.6f;
		} else if((LevelSelectionScript.playedLevel >= 101 && LevelSelectionScript.playedLevel <= 120) ||
		   (LevelSelectionScript.playedLevel >= 126 && LevelSelectionScript.playedLevel <= 150))
		{
			MovObjFloat=10.0f;
			CharacterSpeedFloat=20.0f;
		} else if((LevelSelectionScript.playedLevel >= 121 && LevelSelectionScript.playedLevel <= 125))
		{
			MovObjFloat=4.0f;
			CharacterSpeedFloat=18.0f;
		}
	}
	
	/// <summary>
	/// Uses the same level bands and character speeds as SetSpeedInGrandDuos, but leaves
	/// MovObjFloat untouched, so only the character speed is reset.
	/// </summary>
	void CharacterSpeedInGrandDuos()
	{
		if((LevelSelectionScript.playedLevel >= 1 && LevelSelectionScript.playedLevel <= 15) ||
		   (LevelSelectionScript.playedLevel >= 41 && LevelSelectionScript.playedLevel <= 50) ||
		   (LevelSelectionScript.playedLevel >= 61 && LevelSelectionScript.playedLevel <= 70) ||
		   (LevelSelectionScript.playedLevel >= 81 && LevelSelectionScript.playedLevel <= 90))
		{
			CharacterSpeedFloat=9.6f;
		} else if(
		   (LevelSelectionScript.playedLevel >= 16 && LevelSelectionScript.playedLevel <= 40) ||
		   (LevelSelectionScript.playedLevel >= 51 && LevelSelectionScript.playedLevel <= 60) ||
		   (LevelSelectionScript.playedLevel >= 71 && LevelSelectionScript.playedLevel <= 80) ||
		   (LevelSelectionScript.playedLevel >= 91 && LevelSelectionScript.playedLevel <= 100))
		{
			CharacterSpeedFloat=6.6f;
		} else if((LevelSelectionScript.playedLevel >= 101 && LevelSelectionScript.playedLevel <= 120) ||
		   (LevelSelectionScript.playedLevel >= 126 && LevelSelectionScript.playedLevel <= 150))
		{
			CharacterSpeedFloat=20.0f;
		} else if((LevelSelectionScript.playedLevel >= 121 && LevelSelectionScript.playedLevel <= 125))
		{
			CharacterSpeedFloat=18.0f;
		}
	}
	
	/// <summary>
	/// Same level bands, with each character speed 4.0 above CharacterSpeedInGrandDuos: 9.6→13.6,
	/// 6.6→9.6, 20→24, 18→22.
	/// </summary>
	void DoubleCharacterSpeedInGrandDuos()
	{
		if((LevelSelectionScript.playedLevel >= 1 && LevelSelectionScript.playedLevel <= 15) ||
		   (LevelSelectionScript.playedLevel >= 41 && LevelSelectionScript.playedLevel <= 50) ||
		   (LevelSelectionScript.playedLevel >= 61 && LevelSelectionScript.playedLevel <= 70) ||
		   (LevelSelectionScript.playedLevel >= 81 && LevelSelectionScript.playedLevel <= 90))
		{
			CharacterSpeedFloat=13.6f;
		} else if(
		   (LevelSelectionScript.playedLevel >= 16 && LevelSelectionScript.playedLevel <= 40) ||
		   (LevelSelectionScript.playedLevel >= 51 && LevelSelectionScript.playedLevel <= 60) ||
		   (LevelSelectionScript.playedLevel >= 71 && LevelSelectionScript.playedLevel <= 80) ||
		   (LevelSelectionScript.playedLevel >= 91 && LevelSelectionScript.playedLevel <= 100))
		{
			CharacterSpeedFloat=9.6f;
		} else if((LevelSelectionScript.playedLevel >= 101 && LevelSelectionScript.playedLevel <= 120) ||
		   (LevelSelectionScript.playedLevel >= 126 && LevelSelectionScript.playedLevel <= 150))
		{
			CharacterSpeedFloat=24.0f;
		} else if((LevelSelectionScript.playedLevel >= 121 && LevelSelectionScript.playedLevel <= 125))
		{
			CharacterSpeedFloat=22.0f;
		}
	}
	
	/// <summary>
	/// The pause flag goes true about 1 second after the coroutine starts: first the audio stops,
	/// then the prompt sound plays after 0.5 s, then another 0.5 s passes.
	/// </summary>
	IEnumerator PausePageCall() {
		audio.Stop();
		yield return new WaitForSeconds (0.5f);
		audio.PlayOneShot(PromptSlide);
		yield return new WaitForSeconds (0.5f);
		GamePauseBool=true;
	}
	
	/// <summary>
	/// GamePauseBool stays set for one more second before the game view resumes.
	/// </summary>
	IEnumerator GamePageCall() {
		yield return new WaitForSeconds (1.0f);
		GamePauseBool=false;
	}
	
	/// <summary>
	/// Counts 0.1 s between steps while ECShowInt is 9 or below. Past 9 it waits 4 s and resets the
	/// counter to 0; AddECObstacle draws nothing for 0. This coroutine only reads and resets the
	/// counter and never advances it.
	/// </summary>
	IEnumerator ECShowStart() {
		if (ECShowInt<=9) {
			yield return new WaitForSeconds (0.1f);
			ECShowBool=true;
		} else {
			yield return new WaitForSeconds (4.0f);
			ECShowBool=true;
			ECShowInt=0;
		}
	}
	
	/// <summary>
	/// Once CharacterShowInt passes 60, the coroutine ends without setting CharacterShowBool.
	/// </summary>
	IEnumerator CharacterShowStart() {
		if (CharacterShowInt<=60) {
			yield return new WaitForSeconds (0.05f);
			CharacterShowBool=true;
		}
	}
	
	/// <summary>
	/// After 1 s it re-arms the red timer at 1000. RedTimerClick is set only outside mode 3 and
	/// only when RedTimerOn is 1, the opposite of the mode test in TimerStart.
	/// </summary>
	IEnumerator RedTimerStart() {
		yield return new WaitForSeconds (1.0f);
		RedTimerCheck=true;
		LocalRedTimer=1000;
		
		if (PlayerPrefs.GetInt("CurrentLevelMode")!=3 && RedTimerOn==1)
		{
			RedTimerClick=true;
		}
	}
	
	IEnumerator ShieldShowStart() {
		yield return new WaitForSeconds (0.5f);
		ShieldTimerBool=true;
	}
	
	/// <summary>
	/// Same sequence as RedTimerStart, but for the orange timer's flags and counter.
	/// </summary>
	IEnumerator OrangeTimerStart() {
		yield return new WaitForSeconds (1.0f);
		OrangeTimerCheck=true;
		LocalOrangeTimer=1000;
		
		if (PlayerPrefs.GetInt("CurrentLevelMode")!=3 && OrangeTimerOn==1)
		{
			OrangeTimerClick=true;
		}
	}
	
	/// <summary>
	/// In mode 3 this sets AllTimerClick, while the red and orange starters skip their click flags
	/// in that mode.
	/// </summary>
	IEnumerator TimerStart() {
		yield return new WaitForSeconds (1.0f);
		
		TimerCheck=true;
		
		if (PlayerPrefs.GetInt("CurrentLevelMode")==3)
		{
			AllTimerClick=true;
		}
	}
	
	IEnumerator TiPowerStart() {
		yield return new WaitForSeconds (1.0f);
		
		TiPowerBool=true;
	}
	
	/// <summary>
	/// After 0.3 s it moves the target to the right, then clears CaptureTarget for modes 1–3. Modes
	/// 2 and 3 also raise their own capture flag. Any other mode value leaves CaptureTarget as it
	/// was.
	/// </summary>
	IEnumerator StealTarget() {
		yield return new WaitForSeconds (0.3f);
		
		// The offset scales with the screen height, not the width, like every other move here; a
		// 480-pixel-high screen moves it 300 pixels.
		TargetScript.TargetRect.x+=(Screen.height*500.0f)/800.0f;
		
		if(LevelSelectionScript.playedLevel==1)
		{
			TUpBool=true;
		}
		
		if(PlayerPrefs.GetInt ("CurrentLevelMode")==1)
		{
			CaptureTarget=false;
		}else if(PlayerPrefs.GetInt ("CurrentLevelMode")==2){
			CaptureTarget=false;
			ChallengerCaptureTarget=true;
		}else if(PlayerPrefs.GetInt ("CurrentLevelMode")==3){
			CaptureTarget=false;
			SurvivalCaptureTarget=true;
		}
	}
	
	/// <summary>
	/// A grid cell holding 1 marks a line: 8x6 cells for vertical lines and 8x5 for horizontal
	/// ones. The texture frame repeats with ECShowInt: 1, 4 and 7 use frame 1; 2, 5 and 8 use frame
	/// 2; 3, 6 and 9 use frame 3. Values 0 and above 9 draw nothing.
	/// </summary>
	void AddECObstacle() {
		
		for (int x = 0; x < 8; x++)
		{
			for (int y = 0; y < 6; y++)
			{
				if (ECObjstacleScript.ECVarray[x,y] == 1)
				{
					if(ECShowInt==1 || ECShowInt==4 || ECShowInt==7)
					{
						GUI.DrawTexture(ECObjstacleScript.ECVrect[x,y] , ResourceManeger.ECLineV1 );
					}else if(ECShowInt==2 || ECShowInt==5 || ECShowInt==8)
					{
						GUI.DrawTexture(ECObjstacleScript.ECVrect[x,y] , ResourceManeger.ECLineV2 );
					}else if(ECShowInt==3 || ECShowInt==6 || ECShowInt==9)
					{
						GUI.DrawTexture(ECObjstacleScript.ECVrect[x,y] , ResourceManeger.ECLineV3 );
					}
				}
			}
		}
		
		for (int x = 0; x < 8; x++)
		{
			for (int y = 0; y < 5; y++)
			{
				if (ECObjstacleScript.ECHarray[x,y] == 1)
				{
					if(ECShowInt==1 || ECShowInt==4 || ECShowInt==7)
					{
						GUI.DrawTexture(ECObjstacleScript.ECHrect[x,y] , ResourceManeger.ECLineH1 );
					}else if(ECShowInt==2 || ECShowInt==5 || ECShowInt==8)
					{
						GUI.DrawTexture(ECObjstacleScript.ECHrect[x,y] , ResourceManeger.ECLineH2 );
					}else if(ECShowInt==3 || ECShowInt==6 || ECShowInt==9)
					{
						GUI.DrawTexture(ECObjstacleScript.ECHrect[x,y] , ResourceManeger.ECLineH3 );
						// Only a horizontal line drawn on the third frame sets ElectricClickBool;
						// vertical lines never do. The flag is set here but never cleared.
						ElectricClickBool=true;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Reads 16 columns of ECHarray, so that grid must be at least 16 wide here. Vertical lines are
	/// not drawn in this version.
	/// </summary>
	void ScrollAddECObstacle() {
		
		for (int x = 0; x < 16; x++)
		{
			for (int y = 0; y < 5; y++)
			{
				if (ECObjstacleScript.ECHarray[x,y] == 1)
				{
					if(ECShowInt==1 || ECShowInt==4 || ECShowInt==7)
					{
						GUI.DrawTexture(ECObjstacleScript.ECHrect[x,y] , ResourceManeger.ECLineH1 );
					}else if(ECShowInt==2 || ECShowInt==5 || ECShowInt==8)
					{
						GUI.DrawTexture(ECObjstacleScript.ECHrect[x,y] , ResourceManeger.ECLineH2 );
					}else if(ECShowInt==3 || ECShowInt==6 || ECShowInt==9)
					{
						GUI.DrawTexture(ECObjstacleScript.ECHrect[x,y] , ResourceManeger.ECLineH3 );
						ElectricClickBool=true;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// The timer icon shows while RedTimerBool is false and RedTimerOn is 1. The five lasers show
	/// whenever RedTimerBool is false. The holder is always drawn, using RLHolderRtTexture on
	/// levels 58, 59, 60 and 67.
	/// </summary>
	void AddRedObstacle() {
		
		if(RedTimerBool==false && RedTimerOn==1)
		{
			GUI.DrawTexture(RedObjstacleScript.RedTimerRect , ResourceManeger.RedTimerTexture );
		}
		
		if((LevelSelectionScript.playedLevel == 58) ||
		   (LevelSelectionScript.playedLevel == 59) ||
		   (LevelSelectionScript.playedLevel == 60) ||
		   (LevelSelectionScript.playedLevel == 67))
		{
			
			GUI.DrawTexture(RedObjstacleScript.RedHolderRect , ResourceManeger.RLHolderRtTexture );
			
		}else{
			GUI.DrawTexture(RedObjstacleScript.RedHolderRect , ResourceManeger.RLHolderTexture );
		}
		
		if(RedTimerBool==false){
			for (int x = 0; x < 5; x++)
			{
				GUI.DrawTexture(RedObjstacleScript.RedLaserRect[x] , ResourceManeger.RLHorizontalTexture );
			}
		}
	}
	
	/// <summary>
	/// Same drawing as AddRedObstacle, but the RLHolderRtTexture holder is used on a different set
	/// of levels, all above 100.
	/// </summary>
	void ScrollAddRedObstacle() {
		
		if(RedTimerBool==false && RedTimerOn==1)
		{
			GUI.DrawTexture(RedObjstacleScript.RedTimerRect , ResourceManeger.RedTimerTexture );
		}
		
		if((LevelSelectionScript.playedLevel == 103) ||
		   (LevelSelectionScript.playedLevel == 104) ||
		   (LevelSelectionScript.playedLevel == 108) ||
		   (LevelSelectionScript.playedLevel == 109) ||
		   (LevelSelectionScript.playedLevel == 123) ||
		   (LevelSelectionScript.playedLevel == 128) ||
		   (LevelSelectionScript.playedLevel == 129) ||
		   (LevelSelectionScript.playedLevel == 134) ||
		   (LevelSelectionScript.playedLevel == 147) ||
		   (LevelSelectionScript.playedLevel == 148))
		{
			
			GUI.DrawTexture(RedObjstacleScript.RedHolderRect , ResourceManeger.RLHolderRtTexture );
			
		}else{
			GUI.DrawTexture(RedObjstacleScript.RedHolderRect , ResourceManeger.RLHolderTexture );
		}
		
		if(RedTimerBool==false){
			for (int x = 0; x < 5; x++)
			{
				GUI.DrawTexture(RedObjstacleScript.RedLaserRect[x] , ResourceManeger.RLHorizontalTexture );
			}
		}
	}
	
	
	/// <summary>
	/// Works like ScrollAddRedObstacle, but with the orange flags, rects and textures, and its own
	/// list of levels for OLHolderRtTexture.
	/// </summary>
	void ScrollAddOrangeObstacle() {
		
		if(OrangeTimerBool==false && OrangeTimerOn==1)
		{
			GUI.DrawTexture(OrangeObjstacleScript.OrangeTimerRect , ResourceManeger.OrangeTimerTexture );
		}
		
		if((LevelSelectionScript.playedLevel == 130) ||
		   (LevelSelectionScript.playedLevel == 131) ||
		   (LevelSelectionScript.playedLevel == 132) ||
		   (LevelSelectionScript.playedLevel == 134) ||
		   (LevelSelectionScript.playedLevel == 135) ||
		   (LevelSelectionScript.playedLevel == 136))
		{
			
			GUI.DrawTexture(OrangeObjstacleScript.OrangeHolderRect , ResourceManeger.OLHolderRtTexture );
			
		}else{
			GUI.DrawTexture(OrangeObjstacleScript.OrangeHolderRect , ResourceManeger.OLHolderTexture );
		}
		
		if(OrangeTimerBool==false){
			for (int x = 0; x < 5; x++)
			{
				GUI.DrawTexture(OrangeObjstacleScript.OrangeLaserRect[x] , ResourceManeger.OLHorizontalTexture );
			}
		}
	}
	
	/// <summary>
	/// Only draws, in the rects' current positions; AddMoveBlueObstacle is what moves them.
	/// </summary>
	void AddBlueObstacle() {
		for (int x = 0; x < 8; x++)
		{
			for (int y = 0; y < 5; y++)
			{
				if (BlueObjstacleScript.arrayHorizontal[x,y] == 1)
				{
					GUI.DrawTexture(BlueObjstacleScript.rectHorizontal[x,y] , ResourceManeger.BlueLineHorizontal );//h
					
				}
			}
		}
	}
	
	/// <summary>
	/// For each active cell, moves the visible rect and its collision rect by the same step. Each
	/// rect has its own bounds and direction flag, so the two stay together only if their bounds
	/// match.
	/// </summary>
	void AddMoveBlueObstacle() {
		for (int x = 0; x < 8; x++)
		{
			for (int y = 0; y < 5; y++)
			{
				if (BlueObjstacleScript.arrayHorizontal[x,y] == 1)
				{
					MovingBlueObstacle(ref BlueObjstacleScript.rectHorizontal[x,y],MovObjFloat ,BlueObjstacleScript.destinationPosition[x,y],BlueObjstacleScript.startingPosition[x,y],ref BlueObjstacleScript.checkBoolArray[x,y]);
					MovingBlueObstacleCollision(ref BlueObjstacleScript.rectCollisionHorizontal[x,y],MovObjFloat ,BlueObjstacleScript.destinationPositionCollision[x,y],BlueObjstacleScript.startingPositionCollision[x,y],ref BlueObjstacleScript.checkBoolArrayCollision[x,y]);
				}
			}
		}
	}
	
	/// <summary>
	/// Moves the rect up and down between startpos and dest. Each call moves
	/// Screen.height*speed/800 pixels, with no frame time, so the speed depends on how often it is
	/// called. With start 100, dest 110 and a step of 4, y goes 100→104→108→112; the flag then
	/// turns false and y falls back to 100, where the flag turns true again. It can pass a bound by
	/// up to one step.
	/// </summary>
	void MovingBlueObstacle(ref Rect moveRect, float speed, float dest, float startpos, ref bool desbool) {
		if (moveRect.y<dest) {
			if(desbool){
				moveRect.y += (Screen.height*speed)/800.0f;
			}
		}
		if (moveRect.y>=startpos && desbool==false) {
			moveRect.y -= (Screen.height*speed)/800.0f;
		}
		if (moveRect.y>=dest) {
			desbool=false;
		}else if (moveRect.y<=startpos) {
			desbool=true;
		}
	}
	
	/// <summary>
	/// Same as MovingBlueObstacle except the first test uses &lt;=, so a rect sitting exactly at
	/// dest with the flag true still takes one more step down before the flag flips.
	/// </summary>
	void MovingBlueObstacleCollision(ref Rect moveRect, float speed, float dest, float startpos, ref bool desbool) {
		if (moveRect.y<=dest) {
			if(desbool){
				moveRect.y += (Screen.height*speed)/800.0f;
			}
		}
		if (moveRect.y>=startpos && desbool==false) {
			moveRect.y -= (Screen.height*speed)/800.0f;
		}
		if (moveRect.y>=dest) {
			desbool=false;
		}else if (moveRect.y<=startpos) {
			desbool=true;
		}
	}
	
	/// <summary>
	/// The ring's top and bottom halves are drawn by separate methods, so other textures can be
	/// drawn between the two layers.
	/// </summary>
	void ScrollAddGreenRingUpObstacle() {
		for (int x = 0; x < 16; x++)
		{
			for (int y = 0; y < 5; y++)
			{
				if (GreenRingObjstacleScript.arrayHorizontal[x,y] == 1)
				{
					GUI.DrawTexture(GreenRingObjstacleScript.rectHorizontalUp[x,y] , ResourceManeger.GreenRingUpTexture );
				}
			}
		}
	}
	
	void ScrollAddGreenRingDownObstacle() {
		for (int x = 0; x < 16; x++)
		{
			for (int y = 0; y < 5; y++)
			{
				if (GreenRingObjstacleScript.arrayHorizontal[x,y] == 1)
				{
					GUI.DrawTexture(GreenRingObjstacleScript.rectHorizontalDown[x,y] , ResourceManeger.GreenRingDownTexture );//h
				}
			}
		}
	}
	
	/// <summary>
	/// The bottom ring rect's bounds and flag control both ring halves. The two collision rects
	/// move separately, using their own bounds and flag.
	/// </summary>
	void ScrollMoveAddGreenRingDownObstacle() {
		for (int x = 0; x < 16; x++)
		{
			for (int y = 0; y < 5; y++)
			{
				if (GreenRingObjstacleScript.arrayHorizontal[x,y] == 1)
				{
					ScrollMovingGreenRingObstacle(ref GreenRingObjstacleScript.rectHorizontalDown[x,y],ref GreenRingObjstacleScript.rectHorizontalUp[x,y],RingObjFloat ,GreenRingObjstacleScript.destinationPositionDown[x,y],GreenRingObjstacleScript.startingPositionDown[x,y],ref GreenRingObjstacleScript.checkBoolArrayDown[x,y]);
					ScrollMovingGreenRingObstacleCollision(ref GreenRingObjstacleScript.rectCollisionHorizontalFirst[x,y], ref GreenRingObjstacleScript.rectCollisionHorizontalSecond[x,y], RingObjFloat ,GreenRingObjstacleScript.destinationPositionCollision[x,y],GreenRingObjstacleScript.startingPositionCollision[x,y],ref GreenRingObjstacleScript.checkBoolArrayCollision[x,y]);
				}
			}
		}
	}
	
	/// <summary>
	/// Both rects move by the same amount on each call, so the gap between the halves stays the
	/// same; only moveRect is checked against the bounds.
	/// </summary>
	void ScrollMovingGreenRingObstacle(ref Rect moveRect, ref Rect moveRectUp, float speed, float dest, float startpos, ref bool desbool) {
		if (moveRect.y<=dest) {
			if(desbool){
				moveRect.y += (Screen.height*speed)/800.0f;
				moveRectUp.y += (Screen.height*speed)/800.0f;
			}
		}
		if (moveRect.y>=startpos && desbool==false) {
			moveRect.y -= (Screen.height*speed)/800.0f;
			moveRectUp.y -= (Screen.height*speed)/800.0f;
		}
		if (moveRect.y>=dest) {
			desbool=false;
		}else if (moveRect.y<=startpos) {
			desbool=true;
		}
	}
	
	/// <summary>
	/// Works the same way for the pair of collision rects: the second rect just follows the first.
	/// </summary>
	void ScrollMovingGreenRingObstacleCollision(ref Rect moveRect,  ref Rect moveRectSecond, float speed, float dest, float startpos, ref bool desbool) {
		if (moveRect.y<=dest) {
			if(desbool){
				moveRect.y += (Screen.height*speed)/800.0f;
				moveRectSecond.y += (Screen.height*speed)/800.0f;
			}
		}
		if (moveRect.y>=startpos && desbool==false) {
			moveRect.y -= (Screen.height*speed)/800.0f;
			moveRectSecond.y -= (Screen.height*speed)/800.0f;
		}
		if (moveRect.y>=dest) {
			desbool=false;
		}else if (moveRect.y<=startpos) {
			desbool=true;
		}
	}
	
	void ScrollAddBlueObstacle() {
		for (int x = 0; x < 16; x++)
		{
			for (int y = 0; y < 5; y++)
			{
				if (BlueObjstacleScript.arrayHorizontal[x,y] == 1)
				{
					GUI.DrawTexture(BlueObjstacleScript.rectHorizontal[x,y] , ResourceManeger.BlueLineHorizontal );//h
					
				}
			}
		}
	}
	
	/// <summary>
	/// The 16-column version of AddMoveBlueObstacle. Here the bounds are passed by ref, but the
	/// helpers only read them.
	/// </summary>
	void ScrollMoveAddBlueObstacle() {
		for (int x = 0; x < 16; x++)
		{
			for (int y = 0; y < 5; y++)
			{
				if (BlueObjstacleScript.arrayHorizontal[x,y] == 1)
				{
					ScrollMovingBlueObstacle(ref BlueObjstacleScript.rectHorizontal[x,y],MovObjFloat ,ref BlueObjstacleScript.destinationPosition[x,y],ref BlueObjstacleScript.startingPosition[x,y],ref BlueObjstacleScript.checkBoolArray[x,y]);
					ScrollMovingBlueObstacleCollision(ref BlueObjstacleScript.rectCollisionHorizontal[x,y],MovObjFloat ,ref BlueObjstacleScript.destinationPositionCollision[x,y],ref BlueObjstacleScript.startingPositionCollision[x,y],ref BlueObjstacleScript.checkBoolArrayCollision[x,y]);
				}
			}
		}
	}
	
	/// <summary>
	/// Same logic as MovingBlueObstacleCollision: the &lt;= test, the step size and the direction
	/// flips all match.
	/// </summary>
	void ScrollMovingBlueObstacle(ref Rect moveRect, float speed, ref float dest, ref float startpos, ref bool desbool) {
		if (moveRect.y<=dest) {
			if(desbool){
				moveRect.y += (Screen.height*speed)/800.0f;
			}
		}
		if (moveRect.y>=startpos && desbool==false) {
			moveRect.y -= (Screen.height*speed)/800.0f;
		}
		if (moveRect.y>=dest) {
			desbool=false;
		}else if (moveRect.y<=startpos) {
			desbool=true;
		}
	}
	
	void ScrollMovingBlueObstacleCollision(ref Rect moveRect, float speed, ref float dest, ref float startpos, ref bool desbool) {
		if (moveRect.y<=dest) {
			if(desbool){
				moveRect.y += (Screen.height*speed)/800.0f;
			}
		}
		if (moveRect.y>=startpos && desbool==false) {
			moveRect.y -= (Screen.height*speed)/800.0f;
		}
		if (moveRect.y>=dest) {
			desbool=false;
		}else if (moveRect.y<=startpos) {
			desbool=true;
		}
	}
	
	/// <summary>
	/// Green lines never move: 8x5 horizontal cells and 8x6 vertical cells, each drawn where its
	/// grid value is 1.
	/// </summary>
	void AddGreenObstacle() {
		for (int x = 0; x < 8; x++)
		{
			for (int y = 0; y < 5; y++)
			{
				if (GreenObjstacleScript.arrayHorizontal[x,y] == 1)
				{
					GUI.DrawTexture(GreenObjstacleScript.rectHorizontal[x,y] , ResourceManeger.GreenLineHorizontal );//h
				}
			} 
		}
		
		for (int x = 0; x < 8; x++)
		{
			for (int y = 0; y < 6; y++)
			{
				if (GreenObjstacleScript.arrayVertical[x,y] == 1)
				{
					GUI.DrawTexture(GreenObjstacleScript.rectVertical[x,y] , ResourceManeger.GreenLineVertical );//v
				}
			}
		}
	}
	
	/// <summary>
	/// The same drawing as AddGreenObstacle, but across 16 columns, so both green grids must be at
	/// least that wide.
	/// </summary>
	void addScrollGreenObstacle() {
		for (int x = 0; x < 16; x++)
		{
			for (int y = 0; y < 5; y++)
			{
				if (GreenObjstacleScript.arrayHorizontal[x,y] == 1)
				{
					GUI.DrawTexture(GreenObjstacleScript.rectHorizontal[x,y] , ResourceManeger.GreenLineHorizontal );//h
				}
			}
		}
		
		for (int x = 0; x < 16; x++)
		{
			for (int y = 0; y < 6; y++)
			{
				if (GreenObjstacleScript.arrayVertical[x,y] == 1)
				{
					GUI.DrawTexture(GreenObjstacleScript.rectVertical[x,y] , ResourceManeger.GreenLineVertical );//v
				}
			}
		}
	}
	
	void AddTargets() {
		
		GUI.DrawTexture(TargetScript.TargetRect , ResourceManeger.Target );	
	}
	
	/// <summary>
	/// Splits the decimal digits of ST into a string array, one digit per element. ST=125 builds
	/// "1,2,5,", which splits to {"1","2","5",""}; the trailing comma adds an empty last element. A
	/// negative ST, or an ID other than 0 or 1, leaves both arrays unchanged.
	/// </summary>
	void CalculateImage_Value_Clock(int ST, int ID) {
		
		if (ST >= 0)
		{
			string st = ST.ToString();
			string newstr = string.Empty;
			for(int i = 0; i < st.Length; i++)
			{
				// st[i] is a char, but adding the "," string turns the result into a string, so
				// each digit is added as text.
				newstr += st[i]+",";
			}
			if (ID==0)
			{
				// ","[0] is the comma character, so this calls Split with a single separator.
				ChangeLevelArray = newstr.Split(","[0]);
			}else if (ID==1)
			{
				ChangeTimerArray = newstr.Split(","[0]);
			}
		}
	}
}
