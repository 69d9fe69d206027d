/*
 * Handles the player's per-frame movement and the game-control selection screen. MoveCharacter
 * reads the four direction flags and moves the character's five linked rects. On levels 101 to
 * 150, vertical input instead scrolls every placed object through UpMoveScrollableObstacles or
 * DownMoveScrollableObstacles, and scrollFloat tracks how far the view has scrolled. The control
 * screen is prepared by Control_Start and then drawn by Control_OnGUI, whose three buttons set
 * exactly one of the GameControlScript scheme flags. rectangle_collision is a standalone
 * box-overlap test.
 */
using UnityEngine;

public partial class GamePageScript : MonoBehaviour {

	#region
	// ########################################    SCRIPTING    ########################################
	//Character Movement
	//This function is for all character movement and moves all objstacle also
	void MoveCharacter(){
		// Levels 101 to 150 are the scrolling levels, where every step is scaled from an 800-high,
		// 480-wide reference screen. For example, with Screen.height 1600 and CharacterSpeedFloat
		// 2, a vertical step is 1600*2/800 = 4 pixels. The else branch further down uses
		// CharacterSpeedFloat unscaled.
		if(LevelSelectionScript.playedLevel>=101 && LevelSelectionScript.playedLevel<=150){
			// The else-if chain lets only one direction act per call, with priority Up, then Down,
			// then Left, then Right. Nothing moves once GameOverBool is set.
			if(UpButton &&!GameOverBool){
				// GUI y grows downward, so a smaller y means higher on screen. The world scrolls
				// only while scrollFloat is above zero and the character is at or above the
				// 500/800 line. In every other case the character moves itself.
				if((scrollFloat>(Screen.height*0f/800) && (CharacterScript.CharacterRect.y<=(Screen.height*500f/800))) ){
					noUpScroll = false;
				}else{
					noUpScroll = true;
				}  
				
				// if noUpScroll bool true charater move towards upside else all obstacle move down side with character
				if(noUpScroll){
					
					// The top limit is 10/800 of the screen height. At the limit the press does
					// nothing and StateAnimation is left unchanged.
					if(CharacterScript.CharacterRect.y >(Screen.height*10f/800)){
						//Character move towards up
						CharacterScript.CharacterRect.y-= (Screen.height*CharacterSpeedFloat/800);
						// The horizontal, vertical, rope and shadow rects are moved by the same
						// amount as CharacterRect so they stay aligned with it. Any new character
						// rect must be shifted in all eight direction blocks.
						CharacterScript.CharacterRectHorizontal.y-= (Screen.height*CharacterSpeedFloat/800);
						CharacterScript.CharacterRectVertical.y-= (Screen.height*CharacterSpeedFloat/800);
						CharacterScript.CharacterRectRope.y-= (Screen.height*CharacterSpeedFloat/800);
						CharacterScript.CharacterShadow.y-= (Screen.height*CharacterSpeedFloat/800);
						
						
						// StateAnimation 3 is used for both up and down movement. SetTime is only
						// assigned in the scrolling branch.
						StateAnimation=3;
						SetTime =0.03f;
					}
				}else if(!noUpScroll){ 
					//All obstacle move down side with character Up side	
					UpMoveScrollableObstacles();
					
					//Bg scroll move Down
					scrollFloat-=(Screen.height*CharacterSpeedFloat/800);	
					
					// In this case the character stays where it is and only the world and
					// scrollFloat move, so Up still shows the moving animation.
					StateAnimation=3;
					SetTime =0.03f;
				}
				
				
			}else if(DownButton &&!GameOverBool){
				// The character moves itself when it is in the upper area or when scrollFloat has
				// reached a full screen height. Otherwise the world scrolls. Together with the Up
				// test, this keeps scrollFloat roughly between 0 and Screen.height, with at most
				// one step of overshoot.
				if(CharacterScript.CharacterRect.y<=(Screen.height*500f/800) ||(scrollFloat>=(Screen.height*800f/800) )){
					noDownScroll = true;
				}else{
					noDownScroll = false;
				}
				
				// if noDownScroll bool true charater move towards downside else all obstacle move Upside with character
				if(noDownScroll){
					// The bottom limit is 692/800 of the screen height.
					if(CharacterScript.CharacterRect.y <(Screen.height*692f/800) ){
						//Character move towards Down
						CharacterScript.CharacterRect.y+= (Screen.height*CharacterSpeedFloat/800);
						CharacterScript.CharacterRectHorizontal.y+= (Screen.height*CharacterSpeedFloat/800);
						CharacterScript.CharacterRectVertical.y+= (Screen.height*CharacterSpeedFloat/800);
						CharacterScript.CharacterRectRope.y+= (Screen.height*CharacterSpeedFloat/800);
						CharacterScript.CharacterShadow.y+= (Screen.height*CharacterSpeedFloat/800);
						
						
						StateAnimation=3;
						SetTime =0.03f;
					}
				}else if(!noDownScroll){ 
					//All obstacle move Up side with character down side
					DownMoveScrollableObstacles()	;
					
					//Bg scroll Load next bg after need scroll
					scrollFloat+=(Screen.height*CharacterSpeedFloat/800);
					
					StateAnimation=3;
					SetTime =0.03f;
				}
				
				
				
			}else if(LeftButton &&!GameOverBool){
				// The horizontal limits are 1/480 and 415/480 of the screen width. Horizontal
				// movement never scrolls the world.
				if((CharacterScript.CharacterRect.x>(Screen.width*1f/480))){
					CharacterScript.CharacterRect.x-= (Screen.width*CharacterSpeedFloat/480);
					CharacterScript.CharacterRectHorizontal.x-= (Screen.width*CharacterSpeedFloat/480);
					CharacterScript.CharacterRectVertical.x-= (Screen.width*CharacterSpeedFloat/480);
					CharacterScript.CharacterRectRope.x-= (Screen.width*CharacterSpeedFloat/480);
					CharacterScript.CharacterShadow.x-= (Screen.width*CharacterSpeedFloat/480);
					
					
					// 1 is the left-facing animation state and 2 is the right-facing one.
					StateAnimation=1;
				}
				
			}else if(RightButton &&!GameOverBool){
				if((CharacterScript.CharacterRect.x<(Screen.width*415f/480))){
					CharacterScript.CharacterRect.x+= (Screen.width*CharacterSpeedFloat/480);	
					CharacterScript.CharacterRectHorizontal.x+= (Screen.width*CharacterSpeedFloat/480);
					CharacterScript.CharacterRectVertical.x+= (Screen.width*CharacterSpeedFloat/480);
					CharacterScript.CharacterRectRope.x+= (Screen.width*CharacterSpeedFloat/480);
					CharacterScript.CharacterShadow.x+= (Screen.width*CharacterSpeedFloat/480);
					
					StateAnimation=2;
				}
			}
			
			// This level list has to match the blue-obstacle list inside both scroll methods.
			// Otherwise blue obstacles would be updated on levels where they are not scrolled, or
			// the reverse. These updates stop once nextSceneBool is set.
			if(LevelSelectionScript.playedLevel>=101 && LevelSelectionScript.playedLevel<=106 || (LevelSelectionScript.playedLevel>=108 && LevelSelectionScript.playedLevel<=120) || (LevelSelectionScript.playedLevel>=126 && LevelSelectionScript.playedLevel<=131) || (LevelSelectionScript.playedLevel>=133 && LevelSelectionScript.playedLevel<=140) || (LevelSelectionScript.playedLevel>=142 && LevelSelectionScript.playedLevel<=144) ||(LevelSelectionScript.playedLevel>=146 && LevelSelectionScript.playedLevel<=150)){
				if(!nextSceneBool){
					ScrollMoveAddBlueObstacle();
				}
			}
			
			// Green ring obstacles are only used on levels 141 to 150, which is the same range the
			// scroll methods shift them on.
			if(LevelSelectionScript.playedLevel>=141 && LevelSelectionScript.playedLevel<=150){
				if(!nextSceneBool){
				ScrollMoveAddGreenRingDownObstacle();
				}
			}
			
		}else{
		
			// This is the non-scrolling path for levels outside 101 to 150. Steps here are raw
			// CharacterSpeedFloat pixels and are not scaled to the screen size. The screen bounds
			// are the same as in the scrolling path.
			if(UpButton &&!GameOverBool){
				if(CharacterScript.CharacterRect.y >(Screen.height*10f/800)){
					//Character move towards up
					CharacterScript.CharacterRect.y-= CharacterSpeedFloat;
					CharacterScript.CharacterRectHorizontal.y-= CharacterSpeedFloat;
					CharacterScript.CharacterRectVertical.y-= CharacterSpeedFloat;
					CharacterScript.CharacterRectRope.y-= CharacterSpeedFloat;
					CharacterScript.CharacterShadow.y-= CharacterSpeedFloat;
					
					
					StateAnimation=3;
					
				}
			}else if(DownButton &&!GameOverBool){
				if(CharacterScript.CharacterRect.y <(Screen.height*692f/800) ){
					//Character move towards Down
					CharacterScript.CharacterRect.y+= CharacterSpeedFloat;
					CharacterScript.CharacterRectHorizontal.y+= CharacterSpeedFloat;
					CharacterScript.CharacterRectVertical.y+= CharacterSpeedFloat;
					CharacterScript.CharacterRectRope.y+= CharacterSpeedFloat;
					CharacterScript.CharacterShadow.y+= CharacterSpeedFloat;
					
					
					StateAnimation=3;
				}
			}else if(LeftButton &&!GameOverBool){
				if((CharacterScript.CharacterRect.x>(Screen.width*1f/480))){
					CharacterScript.CharacterRect.x-= CharacterSpeedFloat;
					CharacterScript.CharacterRectHorizontal.x-= CharacterSpeedFloat;
					CharacterScript.CharacterRectVertical.x-= CharacterSpeedFloat;
					CharacterScript.CharacterRectRope.x-= CharacterSpeedFloat;
					CharacterScript.CharacterShadow.x-= CharacterSpeedFloat;
					
					
					StateAnimation=1;
				}
				
			}else if(RightButton &&!GameOverBool){
				if((CharacterScript.CharacterRect.x<(Screen.width*415f/480))){
					CharacterScript.CharacterRect.x+= CharacterSpeedFloat;	
					CharacterScript.CharacterRectHorizontal.x+= CharacterSpeedFloat;
					CharacterScript.CharacterRectVertical.x+= CharacterSpeedFloat;
					CharacterScript.CharacterRectRope.x+= CharacterSpeedFloat;
					CharacterScript.CharacterShadow.x+= CharacterSpeedFloat;
					
					StateAnimation=2;
				}
			}
			
			// Non-scrolling levels that contain blue obstacles update them through
			// AddMoveBlueObstacle rather than the scroll variant.
			if(LevelSelectionScript.playedLevel>=16 && LevelSelectionScript.playedLevel<=40 || (LevelSelectionScript.playedLevel>=51 && LevelSelectionScript.playedLevel<=60) || (LevelSelectionScript.playedLevel>=71 && LevelSelectionScript.playedLevel<=80) || (LevelSelectionScript.playedLevel>=91 && LevelSelectionScript.playedLevel<=100)){
				if(nextSceneBool==false){
					AddMoveBlueObstacle();
				}
			}
			
		}
		
	}
	
	
	//All obstacle move down side with character Up side
	void UpMoveScrollableObstacles(){

		// The checkpoint key rect is shifted only when CheckPtSameLevelBool is set.
		if(CheckPtSameLevelBool){
			ChkKeyRect.y+=(Screen.height*CharacterSpeedFloat/800);
		}

		// Obstacles sit in a 16 by 6 grid, and a cell value of 1 marks a placed obstacle.
		// Horizontal arrays are only read for columns 0 to 4, while vertical green obstacles use
		// all six columns.
		for(int i=0;i<16;i++){
			for(int j=0;j<6;j++){
				// GreenObstacle horizontal move towards down side
				if(j<5) {
					if(GreenObjstacleScript.arrayHorizontal[i,j]==1){
						// Each visible rect is moved together with its collision rect, so hit
						// tests stay lined up with what is drawn.
						GreenObjstacleScript.rectHorizontal[i,j].y +=(Screen.height*CharacterSpeedFloat/800);
						GreenObjstacleScript.rectCollisionHorizontal[i,j].y +=(Screen.height*CharacterSpeedFloat/800);
					}
				
					//Blue Generally all obstacle Horizontal Move
					if(LevelSelectionScript.playedLevel>=101 && LevelSelectionScript.playedLevel<=106 || (LevelSelectionScript.playedLevel>=108 && LevelSelectionScript.playedLevel<=120) || (LevelSelectionScript.playedLevel>=126 && LevelSelectionScript.playedLevel<=131) || (LevelSelectionScript.playedLevel>=133 && LevelSelectionScript.playedLevel<=140) || (LevelSelectionScript.playedLevel>=142 && LevelSelectionScript.playedLevel<=144) ||(LevelSelectionScript.playedLevel>=146 && LevelSelectionScript.playedLevel<=150)){
						if(BlueObjstacleScript.arrayHorizontal[i,j]==1){
							
							// The blue obstacle's start and destination positions are shifted as
							// well as its rects. Without this, its back-and-forth travel would
							// pull it back to coordinates that have not been scrolled.
							BlueObjstacleScript.startingPosition[i,j] +=(Screen.height*CharacterSpeedFloat/800);
							BlueObjstacleScript.destinationPosition[i,j] +=(Screen.height*CharacterSpeedFloat/800);
							BlueObjstacleScript.rectHorizontal[i,j].y +=(Screen.height*CharacterSpeedFloat/800);
							BlueObjstacleScript.startingPositionCollision[i,j] +=(Screen.height*CharacterSpeedFloat/800);
							BlueObjstacleScript.destinationPositionCollision[i,j] +=(Screen.height*CharacterSpeedFloat/800);
							BlueObjstacleScript.rectCollisionHorizontal[i,j].y +=(Screen.height*CharacterSpeedFloat/800);
							
						}
					}
				
					//EC obstacle move towards down side
					if( (LevelSelectionScript.playedLevel>=105 && LevelSelectionScript.playedLevel<=107) || (LevelSelectionScript.playedLevel>=110 && LevelSelectionScript.playedLevel<=111) || (LevelSelectionScript.playedLevel==113) || (LevelSelectionScript.playedLevel>=116 && LevelSelectionScript.playedLevel<=120) || (LevelSelectionScript.playedLevel>=131 && LevelSelectionScript.playedLevel<=133) || (LevelSelectionScript.playedLevel==135) || (LevelSelectionScript.playedLevel>=138 && LevelSelectionScript.playedLevel<=140)){
					  // The EC obstacle level list differs from the blue list and appears again,
					  // identically, in DownMoveScrollableObstacles.
					  if(ECObjstacleScript.ECHarray[i,j]==1){
						ECObjstacleScript.ECHrect[i,j].y +=(Screen.height*CharacterSpeedFloat/800);
						}
					}
				
					//GreenRingObstacle Horizontal Move
					if(LevelSelectionScript.playedLevel>=141 && LevelSelectionScript.playedLevel<=150){
						if(GreenRingObjstacleScript.arrayHorizontal[i,j]==1){
							
							// Both halves of the green ring have their travel endpoints and
							// collision endpoints shifted, along with both drawn rects and both
							// collision rects.
							GreenRingObjstacleScript.startingPositionUp[i,j]+=(Screen.height*CharacterSpeedFloat/800);	
							GreenRingObjstacleScript.startingPositionDown[i,j]+=(Screen.height*CharacterSpeedFloat/800);
							GreenRingObjstacleScript.destinationPositionUp[i,j]+=(Screen.height*CharacterSpeedFloat/800);
							GreenRingObjstacleScript.destinationPositionDown[i,j]+=(Screen.height*CharacterSpeedFloat/800);
							GreenRingObjstacleScript.rectHorizontalUp[i,j].y+=(Screen.height*CharacterSpeedFloat/800);
							GreenRingObjstacleScript.rectHorizontalDown[i,j].y+=(Screen.height*CharacterSpeedFloat/800);
							GreenRingObjstacleScript.startingPositionCollision[i,j]+=(Screen.height*CharacterSpeedFloat/800);
							GreenRingObjstacleScript.destinationPositionCollision[i,j]+=(Screen.height*CharacterSpeedFloat/800);
							GreenRingObjstacleScript.rectCollisionHorizontalFirst[i,j].y+=(Screen.height*CharacterSpeedFloat/800);
							GreenRingObjstacleScript.rectCollisionHorizontalSecond[i,j].y+=(Screen.height*CharacterSpeedFloat/800);
						}
					}
					
				}
				// GreenObstacle Vertical move towards downn side
				if(GreenObjstacleScript.arrayVertical[i,j]==1){
					GreenObjstacleScript.rectVertical[i,j].y+=(Screen.height*CharacterSpeedFloat/800);
					GreenObjstacleScript.rectCollisionVertical[i,j].y +=(Screen.height*CharacterSpeedFloat/800);
				}
			}	
		}
		
		// The target, its stand and both background rects move with the grid, so the whole level
		// shifts as a single unit.
		TargetScript.TargetRect.y+=(Screen.height*CharacterSpeedFloat/800);
		TargetScript.TargetStandRect.y+=(Screen.height*CharacterSpeedFloat/800);
		
		BgRect1.y+=(Screen.height*CharacterSpeedFloat/800);
		BgRectvault.y+=(Screen.height*CharacterSpeedFloat/800);
		
		if(LevelSelectionScript.playedLevel>=103 && LevelSelectionScript.playedLevel<=140 || LevelSelectionScript.playedLevel>=146 && LevelSelectionScript.playedLevel<=150){
			// The red timer rects are shifted only while RedTimerBool is false and RedTimerOn
			// equals 1. The holder and all five lasers are shifted whenever the level is in range.
			if(RedTimerBool==false && RedTimerOn==1){
				RedObjstacleScript.RedTimerRect.y+=(Screen.height*CharacterSpeedFloat/800);
				RedObjstacleScript.RedTimerCountRect.y+=(Screen.height*CharacterSpeedFloat/800);
			}
			
			RedObjstacleScript.RedHolderRect.y+=(Screen.height*CharacterSpeedFloat/800);
			for(int i=0;i<5;i++){
				RedObjstacleScript.RedLaserRect[i].y+=(Screen.height*CharacterSpeedFloat/800);
				RedObjstacleScript.RedLaserCollisionRect[i].y+=(Screen.height*CharacterSpeedFloat/800);
			}
		}
		
		// Orange lasers are used on levels 121 to 140 and have five lasers, like the red ones.
		if(LevelSelectionScript.playedLevel>=121 && LevelSelectionScript.playedLevel<=140){
			if(OrangeTimerBool==false && OrangeTimerOn==1){
				OrangeObjstacleScript.OrangeTimerRect.y+=(Screen.height*CharacterSpeedFloat/800);
				OrangeObjstacleScript.OrangeTimerCountRect.y+=(Screen.height*CharacterSpeedFloat/800);
			}
			
			OrangeObjstacleScript.OrangeHolderRect.y+=(Screen.height*CharacterSpeedFloat/800);
			for(int i=0;i<5;i++){
				OrangeObjstacleScript.OrangeLaserRect[i].y+=(Screen.height*CharacterSpeedFloat/800);
				OrangeObjstacleScript.OrangeLaserCollisionRect[i].y+=(Screen.height*CharacterSpeedFloat/800);
			}
		}
	}
	
	//All obstacle move Up side with character down side
	void DownMoveScrollableObstacles(){

		// This method mirrors UpMoveScrollableObstacles with the sign reversed. The level ranges
		// and the set of objects it shifts must stay the same in both methods, or repeated up and
		// down scrolling will leave objects out of place.
		if(CheckPtSameLevelBool){
			ChkKeyRect.y-=(Screen.height*CharacterSpeedFloat/800);
		}

		// Same grid walk as the upward scroll: horizontal arrays for columns 0 to 4, vertical
		// arrays for all six.
		for(int i=0;i<16;i++){
			for(int j=0;j<6;j++){
				// GreenObstacle horizontal move towards up side
				if(j<5){
					if(GreenObjstacleScript.arrayHorizontal[i,j]==1){
						GreenObjstacleScript.rectHorizontal[i,j].y -=(Screen.height*CharacterSpeedFloat/800);
						GreenObjstacleScript.rectCollisionHorizontal[i,j].y -=(Screen.height*CharacterSpeedFloat/800);
					}
				
					//Blue Generally all obstacle Horizontal Move
					if(LevelSelectionScript.playedLevel>=101 && LevelSelectionScript.playedLevel<=106 || (LevelSelectionScript.playedLevel>=108 && LevelSelectionScript.playedLevel<=120) || (LevelSelectionScript.playedLevel>=126 && LevelSelectionScript.playedLevel<=131) || (LevelSelectionScript.playedLevel>=133 && LevelSelectionScript.playedLevel<=140) || (LevelSelectionScript.playedLevel>=142 && LevelSelectionScript.playedLevel<=144) ||(LevelSelectionScript.playedLevel>=146 && LevelSelectionScript.playedLevel<=150)){
						if(BlueObjstacleScript.arrayHorizontal[i,j]==1){
							
							// Travel endpoints are moved here too, so the blue obstacle's movement
							// range scrolls along with it.
							BlueObjstacleScript.startingPosition[i,j]-=(Screen.height*CharacterSpeedFloat/800);
							BlueObjstacleScript.destinationPosition[i,j]-=(Screen.height*CharacterSpeedFloat/800);
							BlueObjstacleScript.rectHorizontal[i,j].y-=(Screen.height*CharacterSpeedFloat/800);
							BlueObjstacleScript.startingPositionCollision[i,j]-=(Screen.height*CharacterSpeedFloat/800);
							BlueObjstacleScript.destinationPositionCollision[i,j]-=(Screen.height*CharacterSpeedFloat/800);
							BlueObjstacleScript.rectCollisionHorizontal[i,j].y-=(Screen.height*CharacterSpeedFloat/800);
							
						}
					}
				
					//EC obstacle move towards up side
					if( (LevelSelectionScript.playedLevel>=105 && LevelSelectionScript.playedLevel<=107) || (LevelSelectionScript.playedLevel>=110 && LevelSelectionScript.playedLevel<=111) || (LevelSelectionScript.playedLevel==113) ||( LevelSelectionScript.playedLevel>=116 && LevelSelectionScript.playedLevel<=120) ||( LevelSelectionScript.playedLevel>=131 && LevelSelectionScript.playedLevel<=133) ||( LevelSelectionScript.playedLevel==135) ||(LevelSelectionScript.playedLevel>=138 && LevelSelectionScript.playedLevel<=140)){
						// Same EC level list as in the upward scroll, written with different
						// spacing.
						if(ECObjstacleScript.ECHarray[i,j]==1){
							ECObjstacleScript.ECHrect[i,j].y-=(Screen.height*CharacterSpeedFloat/800);
						}
					}
				
					//GreenRingObstacle Horizontal Move
					if(LevelSelectionScript.playedLevel>=141 && LevelSelectionScript.playedLevel<=150){
						if(GreenRingObjstacleScript.arrayHorizontal[i,j]==1){
							
							// Green ring endpoints and rects are shifted by the same step as all
							// other objects.
							GreenRingObjstacleScript.startingPositionUp[i,j]-=(Screen.height*CharacterSpeedFloat/800);	
							GreenRingObjstacleScript.startingPositionDown[i,j]-=(Screen.height*CharacterSpeedFloat/800);
							GreenRingObjstacleScript.destinationPositionUp[i,j]-=(Screen.height*CharacterSpeedFloat/800);
							GreenRingObjstacleScript.destinationPositionDown[i,j]-=(Screen.height*CharacterSpeedFloat/800);
							GreenRingObjstacleScript.rectHorizontalUp[i,j].y-=(Screen.height*CharacterSpeedFloat/800);
							GreenRingObjstacleScript.rectHorizontalDown[i,j].y-=(Screen.height*CharacterSpeedFloat/800);
							GreenRingObjstacleScript.startingPositionCollision[i,j]-=(Screen.height*CharacterSpeedFloat/800);
							GreenRingObjstacleScript.destinationPositionCollision[i,j]-=(Screen.height*CharacterSpeedFloat/800);
							GreenRingObjstacleScript.rectCollisionHorizontalFirst[i,j].y-=(Screen.height*CharacterSpeedFloat/800);
							GreenRingObjstacleScript.rectCollisionHorizontalSecond[i,j].y-=(Screen.height*CharacterSpeedFloat/800);
						}
					}
					
				}
				// GreenObstacle Vertical move towards up side
				if(GreenObjstacleScript.arrayVertical[i,j]==1){
					GreenObjstacleScript.rectVertical[i,j].y-=(Screen.height*CharacterSpeedFloat/800);
					GreenObjstacleScript.rectCollisionVertical[i,j].y-=(Screen.height*CharacterSpeedFloat/800);
				}
			}	
		}
		
		// The target, stand and background rects move up along with the obstacles.
		TargetScript.TargetRect.y-=(Screen.height*CharacterSpeedFloat/800);
		TargetScript.TargetStandRect.y-=(Screen.height*CharacterSpeedFloat/800);
		
		BgRect1.y-=(Screen.height*CharacterSpeedFloat/800);
		BgRectvault.y-=(Screen.height*CharacterSpeedFloat/800);
		
		// Same red-obstacle level ranges and timer conditions as the upward scroll.
		if(LevelSelectionScript.playedLevel>=103 && LevelSelectionScript.playedLevel<=140 || LevelSelectionScript.playedLevel>=146 && LevelSelectionScript.playedLevel<=150){
			if(RedTimerBool==false && RedTimerOn==1){
				RedObjstacleScript.RedTimerRect.y-=(Screen.height*CharacterSpeedFloat/800);
				RedObjstacleScript.RedTimerCountRect.y-=(Screen.height*CharacterSpeedFloat/800);
			}
			
			RedObjstacleScript.RedHolderRect.y-=(Screen.height*CharacterSpeedFloat/800);
			for(int i=0;i<5;i++){
				RedObjstacleScript.RedLaserRect[i].y-=(Screen.height*CharacterSpeedFloat/800);
				RedObjstacleScript.RedLaserCollisionRect[i].y-=(Screen.height*CharacterSpeedFloat/800);
			}
		}
		
		// Orange obstacles are shifted only on levels 121 to 140.
		if(LevelSelectionScript.playedLevel>=121 && LevelSelectionScript.playedLevel<=140){
			if(OrangeTimerBool==false && OrangeTimerOn==1){
				OrangeObjstacleScript.OrangeTimerRect.y-=(Screen.height*CharacterSpeedFloat/800);
				OrangeObjstacleScript.OrangeTimerCountRect.y-=(Screen.height*CharacterSpeedFloat/800);
			}
			
			OrangeObjstacleScript.OrangeHolderRect.y-=(Screen.height*CharacterSpeedFloat/800);
			for(int i=0;i<5;i++){
				OrangeObjstacleScript.OrangeLaserRect[i].y-=(Screen.height*CharacterSpeedFloat/800);
				OrangeObjstacleScript.OrangeLaserCollisionRect[i].y-=(Screen.height*CharacterSpeedFloat/800);
			}
		}
	}
	
	
	
	//for enemy and Character collision
	bool rectangle_collision(float x_1, float y_1, float width_1, float height_1, float x_2, float y_2, float width_2, float height_2)
	{
		
		// This is an axis-aligned box overlap test. Boxes whose edges only touch count as
		// colliding because the tests are strict. For example, x_1=0, width_1=10 and x_2=10 gives
		// 0>x_2+width_2 false and 10<10 false, so the x axis counts as overlapping.
		return !(x_1 > (x_2+width_2) || (x_1+width_1) < x_2 || y_1 > (y_2+height_2) || (y_1+height_1) < y_2);
	}
	/// <summary>
	/// Draws one full-screen texture. Because it calls GUI.DrawTexture, it has to be called from
	/// GUI drawing code.
	/// </summary>
	void Pausebg_animation()
	{

			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),ResourceManeger.Black_BG);
	}
	
	#endregion Script
	
	#region Control
	//Function for whole control
	public void Control_OnGUI() {
		// Multi-touch is turned off while this screen is drawn.
		Input.multiTouchEnabled = false;
		
		// The background is drawn first, so the hand icons, buttons and highlights appear on top
		// of it.
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), ResourceManeger.GameControlBg);
		
		// The hand positions are derived from screen width. The middle and left hands swing
		// between 320 and 330 of 480, and the right hand swings between 110 and 120.
		MiddleHandFunction((Screen.width*320f/480),(Screen.width*330f/480));
		RightHandFunction((Screen.width*110f/480),(Screen.width*120f/480));
		LeftHandFunction((Screen.width*320f/480),(Screen.width*330f/480));
		
		
		// Each button has an empty label and takes its look from custom style 9. A press sets
		// exactly one of the three scheme flags, sets ControlPage to false, and calls
		// CreateControlButton.
		if(GUI.Button(new Rect(Screen.width*370f/480, Screen.height*256f/800,Screen.width*105f/480,Screen.height*51f/800), string.Empty, ControlSkin.customStyles[9])){
			if(MainPageScript.Sound==1){
				// A click sound plays only when MainPageScript.Sound equals 1.
				audio.PlayOneShot(btnClick);
			}
			GameControlScript.LeftControlBool = false;
			GameControlScript.MiddleControlBool = true;
			GameControlScript.RightControlBool = false;
			ControlPage = false;
			ControlButtonScript.CreateControlButton();
		}
		// The selection image is drawn over whichever button matches the current flag, so exactly
		// one button appears selected at a time.
		if(GameControlScript.MiddleControlBool){
			GUI.DrawTexture(new Rect(Screen.width*370f/480, Screen.height*256f/800,Screen.width*105f/480,Screen.height*51f/800), ResourceManeger.SelectButtonImage);
		}
		
		// The middle-height button selects the Right control scheme.
		if(GUI.Button(new Rect(Screen.width*5f/480, Screen.height*473f/800,Screen.width*105f/480,Screen.height*51f/800), string.Empty, ControlSkin.customStyles[9])){
			if(MainPageScript.Sound==1){
				audio.PlayOneShot(btnClick);
			}
			GameControlScript.LeftControlBool = false;
			GameControlScript.MiddleControlBool = false;
			GameControlScript.RightControlBool = true;
			ControlPage = false;
			ControlButtonScript.CreateControlButton();
		}
		if(GameControlScript.RightControlBool){
			GUI.DrawTexture(new Rect(Screen.width*5f/480, Screen.height*473f/800,Screen.width*105f/480,Screen.height*51f/800), ResourceManeger.SelectButtonImage);
		}
		
		// The bottom button selects the Left control scheme.
		if(GUI.Button(new Rect(Screen.width*370f/480, Screen.height*681f/800,Screen.width*105f/480,Screen.height*51f/800), string.Empty, ControlSkin.customStyles[9])){
			if(MainPageScript.Sound==1){
				audio.PlayOneShot(btnClick);
			}
			GameControlScript.LeftControlBool = true;
			GameControlScript.MiddleControlBool = false;
			GameControlScript.RightControlBool = false;
			ControlPage = false;
			ControlButtonScript.CreateControlButton();
		}
		if(GameControlScript.LeftControlBool){
			GUI.DrawTexture(new Rect(Screen.width*370f/480, Screen.height*681f/800,Screen.width*105f/480,Screen.height*51f/800), ResourceManeger.SelectButtonImage);
		}
		
	}
	
	/// <summary>
	/// Moves the hand image back and forth between startpos and destpos by 0.2/480 of the screen
	/// width per call. MiddleHandBool gives the direction. With a 480-wide screen, a 10-pixel swing
	/// takes about 50 calls each way.
	/// </summary>
	void MiddleHandFunction(float startpos,float destpos){
		GUI.DrawTexture(MiddleHandRect, ResourceManeger.RightHand);
		if(MiddleHandRect.x<=destpos && MiddleHandBool == true){
			MiddleHandRect.x+=(Screen.width*0.2f/480);
		}if(MiddleHandRect.x>=startpos && MiddleHandBool == false){
			MiddleHandRect.x-=(Screen.width*0.2f/480);
		}
		// The flag is flipped only after x reaches an end, so x can go slightly past startpos or
		// destpos by up to one step.
		if(MiddleHandRect.x>=destpos){
			MiddleHandBool = false; 
		}else if(MiddleHandRect.x<=startpos){
			MiddleHandBool=true;
		}	

	}	
		
	/// <summary>
	/// Same back-and-forth movement as the middle hand, but it draws the LeftHand image and uses
	/// RightHandRect and RightHandBool.
	/// </summary>
	void RightHandFunction(float startpos,float destpos){
		GUI.DrawTexture(RightHandRect, ResourceManeger.LeftHand);
		if(RightHandRect.x<=destpos && RightHandBool == true){
			RightHandRect.x+=(Screen.width*0.2f/480);
		}if(RightHandRect.x>=startpos && RightHandBool == false){
			RightHandRect.x-=(Screen.width*0.2f/480);
		}
		// RightHandBool starts false in Control_Start, so this hand first moves left from 120
		// toward 110.
		if(RightHandRect.x>=destpos){
			RightHandBool = false; 
		}else if(RightHandRect.x<=startpos){
			RightHandBool = true;
		}				
	}
	
	/// <summary>
	/// Same back-and-forth movement, drawing the RightHand image and using its own rect and flag.
	/// </summary>
	void LeftHandFunction(float startpos,float destpos){
		GUI.DrawTexture(LeftHandRect, ResourceManeger.RightHand);
		if(LeftHandRect.x<=destpos && LeftHandBool == true){
			LeftHandRect.x+=(Screen.width*0.2f/480);
		}if(LeftHandRect.x>=startpos && LeftHandBool == false){
			LeftHandRect.x-=(Screen.width*0.2f/480);
		}
		if(LeftHandRect.x>=destpos){
			LeftHandBool = false; 
		}else if(LeftHandRect.x<=startpos){
			LeftHandBool = true;
		}
				
		
	}
	
	/// <summary>
	/// Loads the control-screen textures and sets the starting position and direction of each hand.
	/// This has to run before Control_OnGUI, which draws these rects and moves them.
	/// </summary>
	void Control_Start(){
		ResourceManeger.LoadGameControlResources();
		ResourceManeger.LoadSelectButtonResources();
		
		MiddleHandBool = true;
		// The hand y values of 265, 484 and 689 sit slightly below the tops of the matching
		// buttons at 256, 473 and 681. The starting x values are the same ones Control_OnGUI
		// passes in as startpos or destpos.
		MiddleHandRect = new Rect(Screen.width*320f/480, Screen.height*265f/800,Screen.width*41f/480,Screen.height*31f/800);
		RightHandBool = false;
		RightHandRect = new Rect(Screen.width*120f/480, Screen.height*484f/800,Screen.width*41f/480,Screen.height*31f/800);
		LeftHandBool = true;
		LeftHandRect = new Rect(Screen.width*320f/480, Screen.height*689f/800,Screen.width*41f/480,Screen.height*31f/800);		
	}
	#endregion ControlPage
}
