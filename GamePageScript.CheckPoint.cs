/*
 * Snapshots the level's moving geometry into PlayerPrefs and later writes it back, so play can
 * resume from a checkpoint. saveCheckPointStatus stores the character rectangles plus the y
 * positions of the background, the target and each obstacle family. getCheckPointStatus reads the
 * same keys back into the same static fields, under the same level-range and occupancy gates. The
 * two methods must keep their keys and conditions in step. CharacterBlink is a small
 * counter-driven helper for the character after a checkpoint.
 */
using UnityEngine;

public partial class GamePageScript : MonoBehaviour {

	/// <summary>
	/// Writes one checkpoint: the level and mode, full x/y for five character rectangles, and only
	/// y values for everything else. Obstacle values are written only for the level ranges and grid
	/// cells that use them.
	/// </summary>
	void saveCheckPointStatus(){

		// getCheckPointStatus does not read these two keys back. The mode is copied from the
		// "CurrentLevelMode" pref, not from a field.
		PlayerPrefs.SetInt ("CheckPoint_Level", LevelSelectionScript.playedLevel);
        PlayerPrefs.SetInt("CheckPoint_Mode", PlayerPrefs.GetInt("CurrentLevelMode"));
        // Each of the five character rectangles gets its own pair of X/Y keys. getCheckPointStatus
        // restores all ten values one for one.
        PlayerPrefs.SetFloat ("Chk_CharacterX", CharacterScript.CharacterRect.x);
		PlayerPrefs.SetFloat ("Chk_CharacterY", CharacterScript.CharacterRect.y);

		PlayerPrefs.SetFloat ("Chk_CharacterHX", CharacterScript.CharacterRectHorizontal.x);
		PlayerPrefs.SetFloat ("Chk_CharacterHY", CharacterScript.CharacterRectHorizontal.y);

		PlayerPrefs.SetFloat ("Chk_CharacterVX", CharacterScript.CharacterRectVertical.x);
		PlayerPrefs.SetFloat ("Chk_CharacterVY", CharacterScript.CharacterRectVertical.y);

		PlayerPrefs.SetFloat ("Chk_CharacterRopeX", CharacterScript.CharacterRectRope.x);
		PlayerPrefs.SetFloat ("Chk_CharacterRopeY", CharacterScript.CharacterRectRope.y);
		PlayerPrefs.SetFloat ("Chk_CharacterShadowX", CharacterScript.CharacterShadow.x);
		PlayerPrefs.SetFloat ("Chk_CharacterShadowY", CharacterScript.CharacterShadow.y);


		// ChkKeyRect is read back from the keys written just above, so it ends up at the current
		// CharacterRectVertical x and y.
		ChkKeyRect.x = PlayerPrefs.GetFloat("Chk_CharacterVX");
		ChkKeyRect.y = PlayerPrefs.GetFloat("Chk_CharacterVY");

		// The flag is raised before the rest of the snapshot has been written.
		CheckPtSameLevelBool = true;

		// Only y is stored for the background and target rectangles, so restoring leaves their x
		// as it already is.
		PlayerPrefs.SetFloat("Chk_BgRect1Y", BgRect1.y);
		PlayerPrefs.SetFloat("Chk_BgRectvaultY", BgRectvault.y);

		PlayerPrefs.SetFloat("Chk_TargetRectY", TargetScript.TargetRect.y);
		PlayerPrefs.SetFloat("Chk_TargetStandRectY", TargetScript.TargetStandRect.y);

		// The red obstacle is saved for levels 103 to 140 and 146 to 150. For example, 107 and 132
		// are included, but 141 to 145 are not.
		if(((LevelSelectionScript.playedLevel >=103) && (LevelSelectionScript.playedLevel <=140)) || ((LevelSelectionScript.playedLevel >=146) && (LevelSelectionScript.playedLevel <=150))) {
			PlayerPrefs.SetFloat("Chk_RedTimerRectY", RedObjstacleScript.RedTimerRect.y);
			PlayerPrefs.SetFloat("Chk_RedTimerCountRectY", RedObjstacleScript.RedTimerCountRect.y);
			PlayerPrefs.SetFloat("Chk_RedHolderRectY", RedObjstacleScript.RedHolderRect.y);
			// There are five lasers, keyed by index: "Chk_RedLaserRectY0" through
			// "Chk_RedLaserRectY4", with a matching collision key for each.
			for (int x = 0; x < 5; x++) {
				PlayerPrefs.SetFloat("Chk_RedLaserRectY"+x, RedObjstacleScript.RedLaserRect[x].y);
				PlayerPrefs.SetFloat("Chk_RedLaserCollisionRectY"+x, RedObjstacleScript.RedLaserCollisionRect[x].y);
			}
		}

		// The orange obstacle is saved only for levels 121 to 140, so level 107 skips it and level
		// 132 includes it.
		if(((LevelSelectionScript.playedLevel >=121) && (LevelSelectionScript.playedLevel <=140)))
		{
			PlayerPrefs.SetFloat("Chk_OrangeTimerRectY", OrangeObjstacleScript.OrangeTimerRect.y);
			PlayerPrefs.SetFloat("Chk_OrangeTimerCountRectY", OrangeObjstacleScript.OrangeTimerCountRect.y);
			PlayerPrefs.SetFloat("Chk_OrangeHolderRectY", OrangeObjstacleScript.OrangeHolderRect.y);
			for (int x = 0; x < 5; x++) {
				PlayerPrefs.SetFloat("Chk_OrangeLaserRectY"+x, OrangeObjstacleScript.OrangeLaserRect[x].y);
				PlayerPrefs.SetFloat("Chk_OrangeLaserCollisionRectY"+x, OrangeObjstacleScript.OrangeLaserCollisionRect[x].y);
			}
		}

		// The grid has 16 rows and 6 columns. Keys append row and column, so row 3, column 2 gives
		// "Chk_GrectHorizontalY3_2".
		for (int i = 0; i < 16; i++) {
			for (int j = 0; j < 6; j++) {
				// Horizontal-style grids use only columns 0 to 4. Column 5 is visited only for the
				// vertical green check below.
				if(j < 5) {
					// A cell is saved only when its occupancy array holds 1, so empty cells create
					// no keys.
					if(GreenObjstacleScript.arrayHorizontal[i,j] == 1)
					{
						PlayerPrefs.SetFloat("Chk_GrectHorizontalY"+i+"_"+j, GreenObjstacleScript.rectHorizontal[i,j].y);
						PlayerPrefs.SetFloat("Chk_GrectCollisionHorizontalY"+i+"_"+j, GreenObjstacleScript.rectCollisionHorizontal[i,j].y);
					}
					// The blue ranges leave gaps at 107, 121 to 125, 132, 141 and 145. For
					// example, level 107 saves no blue cells, but level 106 does.
					if(((LevelSelectionScript.playedLevel >= 101) && (LevelSelectionScript.playedLevel <= 106)) || ((LevelSelectionScript.playedLevel >= 108) && (LevelSelectionScript.playedLevel <= 120)) || 
					   ((LevelSelectionScript.playedLevel >= 126) && (LevelSelectionScript.playedLevel <= 131)) || ((LevelSelectionScript.playedLevel >= 133) && (LevelSelectionScript.playedLevel <= 140)) || 
					   ((LevelSelectionScript.playedLevel >= 142) && (LevelSelectionScript.playedLevel <= 144)) || ((LevelSelectionScript.playedLevel >= 146) && (LevelSelectionScript.playedLevel <= 150)))
					{
						if(BlueObjstacleScript.arrayHorizontal[i,j] == 1)
						{
							PlayerPrefs.SetFloat("Chk_startingPositionY"+i+"_"+j, BlueObjstacleScript.startingPosition[i,j]);
							PlayerPrefs.SetFloat("Chk_destinationPositionY"+i+"_"+j, BlueObjstacleScript.destinationPosition[i,j]);
							PlayerPrefs.SetFloat("Chk_startingPositionCollisionY"+i+"_"+j, BlueObjstacleScript.startingPositionCollision[i,j]);
							PlayerPrefs.SetFloat("Chk_destinationPositionCollisionY"+i+"_"+j, BlueObjstacleScript.destinationPositionCollision[i,j]);
						}
					}
					// For example, level 107 falls in 105 to 107 and saves occupied EC cells,
					// while level 108 saves none. Only the y of ECHrect is stored.
					if((LevelSelectionScript.playedLevel >= 105 && LevelSelectionScript.playedLevel <=  107) || (LevelSelectionScript.playedLevel >= 110 && LevelSelectionScript.playedLevel <= 111) ||
					   (LevelSelectionScript.playedLevel == 113) || (LevelSelectionScript.playedLevel >= 116 && LevelSelectionScript.playedLevel <= 120) || 
					   (LevelSelectionScript.playedLevel >= 131 && LevelSelectionScript.playedLevel <=  133) || (LevelSelectionScript.playedLevel == 135) || 
					   (LevelSelectionScript.playedLevel >= 138 && LevelSelectionScript.playedLevel <=  140))
					{
						if(ECObjstacleScript.ECHarray[i,j] == 1)
						{
							PlayerPrefs.SetFloat("Chk_ECHrectY"+i+"_"+j, ECObjstacleScript.ECHrect[i,j].y);
						}
					}
					// Green ring cells are saved for levels 141 to 150. Each occupied cell stores
					// six values: up, down and collision, for both the starting and the
					// destination positions.
					if((LevelSelectionScript.playedLevel >= 141 && LevelSelectionScript.playedLevel <= 150) && (GreenRingObjstacleScript.arrayHorizontal[i,j] == 1)) {
						PlayerPrefs.SetFloat("Chk_GRstartingPositionUpY"+i+"_"+j, GreenRingObjstacleScript.startingPositionUp[i,j]);
						PlayerPrefs.SetFloat("Chk_GRstartingPositionDownY"+i+"_"+j, GreenRingObjstacleScript.startingPositionDown[i,j]);
						PlayerPrefs.SetFloat("Chk_GRstartingPositionCollisionY"+i+"_"+j, GreenRingObjstacleScript.startingPositionCollision[i,j]);
						PlayerPrefs.SetFloat("Chk_GRdestinationPositionUpY"+i+"_"+j, GreenRingObjstacleScript.destinationPositionUp[i,j]);
						PlayerPrefs.SetFloat("Chk_GRdestinationPositionDownY"+i+"_"+j, GreenRingObjstacleScript.destinationPositionDown[i,j]);
						PlayerPrefs.SetFloat("Chk_GRdestinationPositionCollisionY"+i+"_"+j, GreenRingObjstacleScript.destinationPositionCollision[i,j]);

					}
				}
				// Vertical green cells use all six columns, so column 5 is reached here even
				// though the block above skips it.
				if(GreenObjstacleScript.arrayVertical[i,j] == 1) {
					PlayerPrefs.SetFloat("Chk_GrectVerticalY"+i+"_"+j, GreenObjstacleScript.rectVertical[i,j].y);
					PlayerPrefs.SetFloat("Chk_GrectCollisionVerticalY"+i+"_"+j, GreenObjstacleScript.rectCollisionVertical[i,j].y);
				}
			}
		}
	}

	/// <summary>
	/// Restores the snapshot written by saveCheckPointStatus into the same static fields. The level
	/// and mode are not read here.
	/// </summary>
	void getCheckPointStatus() {

		// If a key was never written, PlayerPrefs.GetFloat returns 0. A restore without a prior
		// save would therefore move these rectangles to 0.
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

		// Only the y coordinates are restored, matching what was saved.
		BgRect1.y = PlayerPrefs.GetFloat ("Chk_BgRect1Y");
		BgRectvault.y = PlayerPrefs.GetFloat ("Chk_BgRectvaultY");

		TargetScript.TargetRect.y = PlayerPrefs.GetFloat("Chk_TargetRectY");
		TargetScript.TargetStandRect.y = PlayerPrefs.GetFloat("Chk_TargetStandRectY");

		// These level ranges match the save side exactly. Changing one side without the other
		// would read keys that were never written, which come back as 0.
		if(((LevelSelectionScript.playedLevel >=103) && (LevelSelectionScript.playedLevel <=140)) || ((LevelSelectionScript.playedLevel >=146) && (LevelSelectionScript.playedLevel <=150))) {
			RedObjstacleScript.RedTimerRect.y = PlayerPrefs.GetFloat("Chk_RedTimerRectY");
			RedObjstacleScript.RedTimerCountRect.y = PlayerPrefs.GetFloat("Chk_RedTimerCountRectY");
			RedObjstacleScript.RedHolderRect.y = PlayerPrefs.GetFloat("Chk_RedHolderRectY");
			for (int x = 0; x < 5; x++) {
				RedObjstacleScript.RedLaserRect[x].y = PlayerPrefs.GetFloat("Chk_RedLaserRectY"+x);
				RedObjstacleScript.RedLaserCollisionRect[x].y = PlayerPrefs.GetFloat("Chk_RedLaserCollisionRectY"+x);
			}
		}
		
		if(((LevelSelectionScript.playedLevel >=121) && (LevelSelectionScript.playedLevel <=140)))
		{
			OrangeObjstacleScript.OrangeTimerRect.y = PlayerPrefs.GetFloat("Chk_OrangeTimerRectY");
			OrangeObjstacleScript.OrangeTimerCountRect.y = PlayerPrefs.GetFloat("Chk_OrangeTimerCountRectY");
			OrangeObjstacleScript.OrangeHolderRect.y = PlayerPrefs.GetFloat("Chk_OrangeHolderRectY");
			for (int x = 0; x < 5; x++) {
				OrangeObjstacleScript.OrangeLaserRect[x].y = PlayerPrefs.GetFloat("Chk_OrangeLaserRectY"+x);
				OrangeObjstacleScript.OrangeLaserCollisionRect[x].y = PlayerPrefs.GetFloat("Chk_OrangeLaserCollisionRectY"+x);
			}
		}

		// The key names and the 16×6 / j<5 layout must match the save loop so that each cell reads
		// its own value.
		for (int i = 0; i < 16; i++) {
			for (int j = 0; j < 6; j++) {
				if(j < 5) {
					// The gate uses the occupancy arrays as they are now. They must mark the same
					// cells as at save time, or cells are skipped or read as 0.
					if(GreenObjstacleScript.arrayHorizontal[i,j] == 1)
					{
						GreenObjstacleScript.rectHorizontal[i,j].y = PlayerPrefs.GetFloat("Chk_GrectHorizontalY"+i+"_"+j);
						GreenObjstacleScript.rectCollisionHorizontal[i,j].y = PlayerPrefs.GetFloat("Chk_GrectCollisionHorizontalY"+i+"_"+j);
					}
					if(((LevelSelectionScript.playedLevel >= 101) && (LevelSelectionScript.playedLevel <= 106)) || ((LevelSelectionScript.playedLevel >= 108) && (LevelSelectionScript.playedLevel <= 120)) || 
					   ((LevelSelectionScript.playedLevel >= 126) && (LevelSelectionScript.playedLevel <= 131)) || ((LevelSelectionScript.playedLevel >= 133) && (LevelSelectionScript.playedLevel <= 140)) || 
					   ((LevelSelectionScript.playedLevel >= 142) && (LevelSelectionScript.playedLevel <= 144)) || ((LevelSelectionScript.playedLevel >= 146) && (LevelSelectionScript.playedLevel <= 150)))
					{
						if(BlueObjstacleScript.arrayHorizontal[i,j] == 1)
						{
							BlueObjstacleScript.startingPosition[i,j] = PlayerPrefs.GetFloat("Chk_startingPositionY"+i+"_"+j);
							BlueObjstacleScript.destinationPosition[i,j] = PlayerPrefs.GetFloat("Chk_destinationPositionY"+i+"_"+j);
							BlueObjstacleScript.startingPositionCollision[i,j] = PlayerPrefs.GetFloat("Chk_startingPositionCollisionY"+i+"_"+j);
							BlueObjstacleScript.destinationPositionCollision[i,j] = PlayerPrefs.GetFloat("Chk_destinationPositionCollisionY"+i+"_"+j);
						}
					}
					if((LevelSelectionScript.playedLevel >= 105 && LevelSelectionScript.playedLevel <=  107) || (LevelSelectionScript.playedLevel >= 110 && LevelSelectionScript.playedLevel <= 111) ||
					   (LevelSelectionScript.playedLevel == 113) || (LevelSelectionScript.playedLevel >= 116 && LevelSelectionScript.playedLevel <= 120) || 
					   (LevelSelectionScript.playedLevel >= 131 && LevelSelectionScript.playedLevel <=  133) || (LevelSelectionScript.playedLevel == 135) || 
					   (LevelSelectionScript.playedLevel >= 138 && LevelSelectionScript.playedLevel <=  140))
					{
						if(ECObjstacleScript.ECHarray[i,j] == 1)
						{
							ECObjstacleScript.ECHrect[i,j].y = PlayerPrefs.GetFloat("Chk_ECHrectY"+i+"_"+j);
						}
					}
					if((LevelSelectionScript.playedLevel >= 141 && LevelSelectionScript.playedLevel <= 150) && (GreenRingObjstacleScript.arrayHorizontal[i,j] == 1)) {
						GreenRingObjstacleScript.startingPositionUp[i,j] = PlayerPrefs.GetFloat("Chk_GRstartingPositionUpY"+i+"_"+j);
						GreenRingObjstacleScript.startingPositionDown[i,j] = PlayerPrefs.GetFloat("Chk_GRstartingPositionDownY"+i+"_"+j);
						GreenRingObjstacleScript.startingPositionCollision[i,j] = PlayerPrefs.GetFloat("Chk_GRstartingPositionCollisionY"+i+"_"+j);
						GreenRingObjstacleScript.destinationPositionUp[i,j] = PlayerPrefs.GetFloat("Chk_GRdestinationPositionUpY"+i+"_"+j);
						GreenRingObjstacleScript.destinationPositionDown[i,j] = PlayerPrefs.GetFloat("Chk_GRdestinationPositionDownY"+i+"_"+j);
						GreenRingObjstacleScript.destinationPositionCollision[i,j] = PlayerPrefs.GetFloat("Chk_GRdestinationPositionCollisionY"+i+"_"+j);
					}
				}
				if(GreenObjstacleScript.arrayVertical[i,j] == 1) {
					GreenObjstacleScript.rectVertical[i,j].y = PlayerPrefs.GetFloat("Chk_GrectVerticalY"+i+"_"+j);
					GreenObjstacleScript.rectCollisionVertical[i,j].y = PlayerPrefs.GetFloat("Chk_GrectCollisionVerticalY"+i+"_"+j);
				}
			}
		}
	}

	/// <summary>
	/// Calls RotateCharacter on even counts below 60. Odd counts below 60 do nothing.
	/// </summary>
	void CharacterBlink() {
		// With CharacterShowInt at 58, this branch runs. At 59, neither branch runs. At 60 or
		// above, the branch below runs every time.
		if((CharacterShowInt % 2 == 0) && (CharacterShowInt < 60) )
		{
			RotateCharacter();
		}
		else if(CharacterShowInt >= 60)
		{
			RotateCharacter();
			// From 60 onward, the rotation runs on every call and CHStopCollision is set to 2.
			CHStopCollision = 2;
		}
	}

}
