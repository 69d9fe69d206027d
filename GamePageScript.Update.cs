/*
 * Runs the game page's per-frame play logic and the timers around it. A coroutine that restarts
 * itself steps the character's animation frame counters, at an interval it sets itself. Update
 * first runs the entry counters and a death drop. When not paused, it then calls MoveCharacter and
 * tests the character's horizontal and vertical rects against the obstacle sets enabled for the
 * played level, writing GameOverBool, the red and orange timer flags and CaptureTarget. Helpers
 * swing tutorial hands and a target rect between two bounds, and one-shot coroutines toggle
 * tutorial button flags after 0.2 s.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public partial class GamePageScript:MonoBehaviour
{
	/// <summary>
	/// Animation clock. It waits SetTime seconds, advances the frame counter of the state chosen by
	/// StateAnimation, and zeroes the counters of the other states, so a switch of state starts the
	/// new animation from frame 0. Each branch also writes SetTime, so the new interval applies on
	/// the next pass: 0.06 s for states 0 to 2, 0.03 s for state 3, and 0.01 s for states 4 and 5.
	/// </summary>
	IEnumerator StartAnimationState()
	{
		// SetTime is read when this wait is created, so a value written during the wait only
		// affects the following pass.
		yield return new WaitForSeconds (SetTime);
		
		// ChangeState 0 and 1 are the entry phases counted in Update. Until Update sets
		// ChangeState to 2, the switch is skipped, but the coroutine still reschedules itself. A
		// StateAnimation outside 0 to 5 also leaves every counter unchanged.
		if (ChangeState > 1) {
			switch (StateAnimation) {
			case 0:
				// Idle loops. With IdleAnimationStop = 3 the counter runs 0, 1, 2, 3, 0, 1 and so
				// on, one step per 0.06 s.
				if (IdleAnimationStart < IdleAnimationStop) {
					IdleAnimationStart++;
				} else {
					IdleAnimationStart = 0;
				}
				// While idle, every other counter and NormalCount are held at 0 on each tick, not
				// just once on entry.
				LeftAnimationStart = 0;
				RightAnimationStart = 0;
				NormalAnimationStart = 0;
				DieAnimationStart = 0;
				SetTime = 0.06f;
				NormalCount = 0;
				break;

			case 1:
				// Left frames advance up to LeftAnimationStop and then hold on the last frame
				// instead of wrapping.
				if (LeftAnimationStart < LeftAnimationStop) {
					LeftAnimationStart++;
				}
				IdleAnimationStart = 0;
				RightAnimationStart = 0;
				NormalAnimationStart = 0;
				DieAnimationStart = 0;
				SetTime = 0.06f;
				NormalCount = 0;
				break;

			case 2:
				// Right frames follow the same hold-on-last-frame rule as the left state.
				if (RightAnimationStart < RightAnimationStop) {
					RightAnimationStart++;
				}
				IdleAnimationStart = 0;
				LeftAnimationStart = 0;
				NormalAnimationStart = 0;
				DieAnimationStart = 0;
				SetTime = 0.06f;
				NormalCount = 0;
				break;

			// State 3 plays its frames in bursts. NormalCount first counts 20 ticks of 0.03 s
			// (about 0.6 s) as a pause, and the frame advances on the same tick that reaches 20.
			case 3:
				if (NormalCount < 20) {
					NormalCount++;
				}
				// Trace with NormalAnimationStop = 2. Ticks 1 to 19 only count. Tick 20 moves the
				// frame to 1 and tick 21 to 2. Tick 22 finds the frame equal to the stop and
				// resets both counters, so the next 20 ticks are a pause again. A frame value
				// above the stop matches neither branch and stays as it is.
				if (NormalAnimationStart < NormalAnimationStop && NormalCount >= 20) {
					NormalAnimationStart++;
				} else if (NormalAnimationStart == NormalAnimationStop) {
					NormalAnimationStart = 0;
					NormalCount = 0;
				}
				IdleAnimationStart = 0;
				LeftAnimationStart = 0;
				RightAnimationStart = 0;
				DieAnimationStart = 0;
				SetTime = 0.03f;
				break;

			// State 4 holds every frame counter at 0 and ticks fastest. Unlike the other branches,
			// it leaves NormalCount as it was.
			case 4:
				IdleAnimationStart = 0;
				LeftAnimationStart = 0;
				RightAnimationStart = 0;
				NormalAnimationStart = 0;
				DieAnimationStart = 0;
				SetTime = 0.01f;
				break;

			// Death frames advance to DieAnimationStop and hold there. The matching position drop
			// is done per rendered frame in Update through DieCount.
			case 5:
				if (DieAnimationStart < DieAnimationStop) {
					DieAnimationStart++;
				}
				IdleAnimationStart = 0;
				LeftAnimationStart = 0;
				RightAnimationStart = 0;
				NormalAnimationStart = 0;
				SetTime = 0.01f;
				NormalCount = 0;
				break;
			}
		}
		// Restarts the loop by name, so it keeps running pass after pass. The string overload of
		// StopCoroutine acts only on coroutines started with that same string on this behaviour;
		// the new instance then waits on the SetTime just written above.
		StopCoroutine ("StartAnimationState");
		StartCoroutine ("StartAnimationState");
	}
	/// <summary>
	/// Called by Unity once per frame. Order matters here. The entry counters and the death drop
	/// run first and ignore the pause flag; Update keeps being called when Time.timeScale is 0, so
	/// they still advance while paused. Next, movement and every collision test run. Only then may
	/// the shield or CHStopCollision cancel a hit, before the target check reads GameOverBool.
	/// </summary>
	private void Update()
	{
		// Entry phase: ChangeState 0 counts LeftAnimationStart and 1 counts RightAnimationStart,
		// once per rendered frame rather than per coroutine tick. From 0 the counter reaches 26
		// after 26 frames, and the 27th frame sets ChangeState to 2, which hands the counters over
		// to StartAnimationState.
		if (ChangeState == 0) {
			if (LeftAnimationStart < 26) {
				LeftAnimationStart++;
			} else {
				ChangeState =2;
			}
		} else if (ChangeState == 1) {
			if (RightAnimationStart < 26) {
				RightAnimationStart++;
			} else {
				ChangeState =2;
			}
		} 
		// Death drop lasting 12 frames. Each frame adds Screen.height * CharacterSpeedFloat / 800
		// to the y of the rope, body and shadow rects together, a step given for an 800-pixel-high
		// reference screen. With Screen.height 1600 and CharacterSpeedFloat 2 that is 4 per frame
		// and 48 in total. DieCount is only raised here, so while it stays at 12 no further drop
		// happens.
		if (DieCount < 12 && StateAnimation == 5 && ChangeState > 1) {
			DieCount++;
			CharacterScript.CharacterRectRope.y += (Screen.height * CharacterSpeedFloat) / 800;
			CharacterScript.CharacterRect.y += (Screen.height * CharacterSpeedFloat) / 800;
			CharacterScript.CharacterShadow.y += (Screen.height * CharacterSpeedFloat) / 800;
		} 

		// The whole play block needs GamePauseBool false; the else branch at the end only handles
		// the pause slide.
		if (GamePauseBool == false) {
			// Levels 101 to 150 scan 16 grid rows; every other level, including 0 or out-of-range
			// values, scans 8. Both branches call MoveCharacter before testing, so collisions use
			// this frame's new position. The arrays read in this branch must be at least 16 rows
			// deep, or indexing throws.
			if (LevelSelectionScript.playedLevel >= 101 && LevelSelectionScript.playedLevel <= 150) {

				MoveCharacter ();
				// j walks rows and i columns. Column 5 is used only by the vertical grids. Every
				// horizontal grid and both laser arrays are read only for i < 5, so they need five
				// columns while the vertical grids need six.
				for (int j = 0; j < 16; j++) {
					for (int i = 0; i < 6; i++) {
						if (i < 5) {
							// A cell counts only where the array holds exactly 1. Each live cell
							// is tested against both the horizontal and the vertical character
							// rect. Every test is guarded by !GameOverBool because the call's
							// result is assigned, not OR-ed: a later miss would otherwise
							// overwrite an earlier hit with false. After the first hit, the rest
							// of the scan only skips.
							if (GreenObjstacleScript.arrayHorizontal [j, i] == 1 && GameOverBool == false) {

								if (!GameOverBool) {
									// rectangle_collision takes the obstacle rect first and the
									// character rect second, each passed as x, y, width, height.
									GameOverBool = rectangle_collision (GreenObjstacleScript.rectCollisionHorizontal [j, i].x, 
									                                    GreenObjstacleScript.rectCollisionHorizontal [j, i].y, 
									                                    GreenObjstacleScript.rectCollisionHorizontal [j, i].width,
									                                    GreenObjstacleScript.rectCollisionHorizontal [j, i].height, 
									                                    CharacterScript.CharacterRectHorizontal.x, 
									                                    CharacterScript.CharacterRectHorizontal.y, 
									                                    CharacterScript.CharacterRectHorizontal.width, 
									                                    CharacterScript.CharacterRectHorizontal.height);
								}

								if (!GameOverBool) {
									GameOverBool = rectangle_collision (GreenObjstacleScript.rectCollisionHorizontal [j, i].x, 
									                                    GreenObjstacleScript.rectCollisionHorizontal [j, i].y,
									                                    GreenObjstacleScript.rectCollisionHorizontal [j, i].width, 
									                                    GreenObjstacleScript.rectCollisionHorizontal [j, i].height, 
									                                    CharacterScript.CharacterRectVertical.x, 
									                                    CharacterScript.CharacterRectVertical.y, 
									                                    CharacterScript.CharacterRectVertical.width, 
									                                    CharacterScript.CharacterRectVertical.height);
								}
							}
							
							// Blue cells count only in the listed ranges of this branch. Levels
							// 107, 121 to 125, 132, 141 and 145 skip them even if
							// BlueObjstacleScript marks cells.
							if ((LevelSelectionScript.playedLevel >= 101 && LevelSelectionScript.playedLevel <= 106) ||
							    (LevelSelectionScript.playedLevel >= 108 && LevelSelectionScript.playedLevel <= 120) || 
							    (LevelSelectionScript.playedLevel >= 126 && LevelSelectionScript.playedLevel <= 131) || 
							    (LevelSelectionScript.playedLevel >= 133 && LevelSelectionScript.playedLevel <= 140) || 
							    (LevelSelectionScript.playedLevel >= 142 && LevelSelectionScript.playedLevel <= 144) || 
							    (LevelSelectionScript.playedLevel >= 146 && LevelSelectionScript.playedLevel <= 150)) {
								if (BlueObjstacleScript.arrayHorizontal [j, i] == 1 && GameOverBool == false) {
									if (!GameOverBool) {
										GameOverBool = rectangle_collision (BlueObjstacleScript.rectCollisionHorizontal [j, i].x, 
										                                    BlueObjstacleScript.rectCollisionHorizontal [j, i].y, 
										                                    BlueObjstacleScript.rectCollisionHorizontal [j, i].width,
										                                    BlueObjstacleScript.rectCollisionHorizontal [j, i].height, 
										                                    CharacterScript.CharacterRectHorizontal.x, 
										                                    CharacterScript.CharacterRectHorizontal.y, 
										                                    CharacterScript.CharacterRectHorizontal.width, 
										                                    CharacterScript.CharacterRectHorizontal.height);
									}

									if (!GameOverBool) {
										GameOverBool = rectangle_collision (BlueObjstacleScript.rectCollisionHorizontal [j, i].x, 
										                                    BlueObjstacleScript.rectCollisionHorizontal [j, i].y,
										                                    BlueObjstacleScript.rectCollisionHorizontal [j, i].width, 
										                                    BlueObjstacleScript.rectCollisionHorizontal [j, i].height, 
										                                    CharacterScript.CharacterRectVertical.x, 
										                                    CharacterScript.CharacterRectVertical.y, 
										                                    CharacterScript.CharacterRectVertical.width, 
										                                    CharacterScript.CharacterRectVertical.height);
									}
								}
							}
							
							// Red group for levels 103 to 140 and 146 to 150. While RedTimerBool
							// is true the whole group is skipped, laser and holder included, in
							// this frame and in later ones.
							if ((LevelSelectionScript.playedLevel >= 103 && LevelSelectionScript.playedLevel <= 140) ||
							    (LevelSelectionScript.playedLevel >= 146 && LevelSelectionScript.playedLevel <= 150)) {
								if (RedTimerBool == false) {
									// The laser is indexed by column only. The same laser entry is
									// therefore tested again on each row pass, with the same rects
									// and the same result.
									if (RedObjstacleScript.RedLaserArray [i] == 1 && GameOverBool == false) {
										GameOverBool = rectangle_collision (RedObjstacleScript.RedLaserCollisionRect [i].x, 
										                                    RedObjstacleScript.RedLaserCollisionRect [i].y, 
										                                    RedObjstacleScript.RedLaserCollisionRect [i].width, 
										                                    RedObjstacleScript.RedLaserCollisionRect [i].height, 
										                                    CharacterScript.CharacterRectVertical.x, 
										                                    CharacterScript.CharacterRectVertical.y, 
										                                    CharacterScript.CharacterRectVertical.width, 
										                                    CharacterScript.CharacterRectVertical.height);
									}

									// The holder rect depends on neither j nor i, so it is tested
									// on every loop pass of this group until a hit ends the scan.
									if (!GameOverBool) {
										GameOverBool = rectangle_collision (RedObjstacleScript.RedHolderRect.x, 
										                                    RedObjstacleScript.RedHolderRect.y, 
										                                    RedObjstacleScript.RedHolderRect.width, 
										                                    RedObjstacleScript.RedHolderRect.height, 
										                                    CharacterScript.CharacterRectVertical.x, 
										                                    CharacterScript.CharacterRectVertical.y, 
										                                    CharacterScript.CharacterRectVertical.width, 
										                                    CharacterScript.CharacterRectVertical.height);
									}

									// The timer rect is checked only when RedTimerOn is 1, and its
									// result goes to RedTimerBool, not GameOverBool. Because the
									// group itself requires RedTimerBool false, a true result
									// shuts the group off from the next cell onward. For the same
									// reason, a later miss cannot overwrite that true.
									if (!GameOverBool && RedTimerOn == 1) {
										RedTimerBool = rectangle_collision (RedObjstacleScript.RedTimerRect.x, 
										                                    RedObjstacleScript.RedTimerRect.y, 
										                                    RedObjstacleScript.RedTimerRect.width, 
										                                    RedObjstacleScript.RedTimerRect.height, 
										                                    CharacterScript.CharacterRectVertical.x, 
										                                    CharacterScript.CharacterRectVertical.y, 
										                                    CharacterScript.CharacterRectVertical.width, 
										                                    CharacterScript.CharacterRectVertical.height);
									}
								}	
							}
							
							// EC horizontal cells count only in the listed levels of this branch.
							if ((LevelSelectionScript.playedLevel >= 105 && LevelSelectionScript.playedLevel <= 107) ||
							    (LevelSelectionScript.playedLevel >= 110 && LevelSelectionScript.playedLevel <= 111) || 
							    (LevelSelectionScript.playedLevel == 113) || 
							    (LevelSelectionScript.playedLevel >= 116 && LevelSelectionScript.playedLevel <= 120) || 
							    (LevelSelectionScript.playedLevel >= 131 && LevelSelectionScript.playedLevel <= 133) || 
							    (LevelSelectionScript.playedLevel == 135) || 
							    (LevelSelectionScript.playedLevel >= 138 && LevelSelectionScript.playedLevel <= 140)) {
								// While ECShowInt equals 10, both tests below are skipped, so at
								// that value a set cell cannot end the game even though ECHarray
								// still marks it.
								if (ECObjstacleScript.ECHarray [j, i] == 1 && GameOverBool == false) {
									
									if (!GameOverBool && ECShowInt != 10) {
										GameOverBool = rectangle_collision (ECObjstacleScript.ECHrect [j, i].x, 
										                                    ECObjstacleScript.ECHrect [j, i].y, 
										                                    ECObjstacleScript.ECHrect [j, i].width, 
										                                    ECObjstacleScript.ECHrect [j, i].height, 
										                                    CharacterScript.CharacterRectHorizontal.x, 
										                                    CharacterScript.CharacterRectHorizontal.y, 
										                                    CharacterScript.CharacterRectHorizontal.width, 
										                                    CharacterScript.CharacterRectHorizontal.height);
										
									}
									
									if (!GameOverBool && ECShowInt != 10) {
										GameOverBool = rectangle_collision (ECObjstacleScript.ECHrect [j, i].x, 
										                                    ECObjstacleScript.ECHrect [j, i].y, 
										                                    ECObjstacleScript.ECHrect [j, i].width, 
										                                    ECObjstacleScript.ECHrect [j, i].height, 
										                                    CharacterScript.CharacterRectVertical.x, 
										                                    CharacterScript.CharacterRectVertical.y, 
										                                    CharacterScript.CharacterRectVertical.width, 
										                                    CharacterScript.CharacterRectVertical.height);
										
									}
								}
							}
							
							// Orange group for levels 121 to 140, built like the red one: a laser
							// per column, a holder rect, and a timer rect. When OrangeTimerOn is
							// 1, a timer hit sets OrangeTimerBool, which disables this group for
							// the rest of the scan and for later frames while it stays true.
							if ((LevelSelectionScript.playedLevel >= 121 && LevelSelectionScript.playedLevel <= 140) && 
							    OrangeTimerBool == false) {
								if (OrangeObjstacleScript.OrangeLaserArray [i] == 1 && GameOverBool == false) {
									GameOverBool = rectangle_collision (OrangeObjstacleScript.OrangeLaserCollisionRect [i].x, 
									                                    OrangeObjstacleScript.OrangeLaserCollisionRect [i].y, 
									                                    OrangeObjstacleScript.OrangeLaserCollisionRect [i].width, 
									                                    OrangeObjstacleScript.OrangeLaserCollisionRect [i].height, 
									                                    CharacterScript.CharacterRectVertical.x, 
									                                    CharacterScript.CharacterRectVertical.y, 
									                                    CharacterScript.CharacterRectVertical.width, 
									                                    CharacterScript.CharacterRectVertical.height);
								}

								if (!GameOverBool) {
									GameOverBool = rectangle_collision (OrangeObjstacleScript.OrangeHolderRect.x, 
									                                    OrangeObjstacleScript.OrangeHolderRect.y, 
									                                    OrangeObjstacleScript.OrangeHolderRect.width, 
									                                    OrangeObjstacleScript.OrangeHolderRect.height, 
									                                    CharacterScript.CharacterRectVertical.x, 
									                                    CharacterScript.CharacterRectVertical.y, 
									                                    CharacterScript.CharacterRectVertical.width, 
									                                    CharacterScript.CharacterRectVertical.height);
								}

								if (!GameOverBool && OrangeTimerOn == 1) {
									OrangeTimerBool = rectangle_collision (OrangeObjstacleScript.OrangeTimerRect.x, 
									                                       OrangeObjstacleScript.OrangeTimerRect.y, 
									                                       OrangeObjstacleScript.OrangeTimerRect.width, 
									                                       OrangeObjstacleScript.OrangeTimerRect.height, 
									                                       CharacterScript.CharacterRectVertical.x, 
									                                       CharacterScript.CharacterRectVertical.y, 
									                                       CharacterScript.CharacterRectVertical.width, 
									                                       CharacterScript.CharacterRectVertical.height);
								}	
							}
							
							// Green ring cells for levels 141 to 150 carry two collision rects,
							// First and Second. Each is tested against both character rects, so
							// one set cell costs up to four tests.
							if ((LevelSelectionScript.playedLevel >= 141 && LevelSelectionScript.playedLevel <= 150)) {
								if (GreenRingObjstacleScript.arrayHorizontal [j, i] == 1 && GameOverBool == false) {
									if (!GameOverBool) {
										GameOverBool = rectangle_collision (GreenRingObjstacleScript.rectCollisionHorizontalFirst [j, i].x, 
										                                    GreenRingObjstacleScript.rectCollisionHorizontalFirst [j, i].y, 
										                                    GreenRingObjstacleScript.rectCollisionHorizontalFirst [j, i].width, 
										                                    GreenRingObjstacleScript.rectCollisionHorizontalFirst [j, i].height, 
										                                    CharacterScript.CharacterRectHorizontal.x, 
										                                    CharacterScript.CharacterRectHorizontal.y, 
										                                    CharacterScript.CharacterRectHorizontal.width, 
										                                    CharacterScript.CharacterRectHorizontal.height);
									}
									
									if (!GameOverBool) {
										GameOverBool = rectangle_collision (GreenRingObjstacleScript.rectCollisionHorizontalFirst [j, i].x, 
										                                    GreenRingObjstacleScript.rectCollisionHorizontalFirst [j, i].y,
										                                    GreenRingObjstacleScript.rectCollisionHorizontalFirst [j, i].width, 
										                                    GreenRingObjstacleScript.rectCollisionHorizontalFirst [j, i].height, 
										                                    CharacterScript.CharacterRectVertical.x, 
										                                    CharacterScript.CharacterRectVertical.y, 
										                                    CharacterScript.CharacterRectVertical.width, 
										                                    CharacterScript.CharacterRectVertical.height);
									}

									if (!GameOverBool) {
										GameOverBool = rectangle_collision (GreenRingObjstacleScript.rectCollisionHorizontalSecond [j, i].x, 
										                                    GreenRingObjstacleScript.rectCollisionHorizontalSecond [j, i].y, 
										                                    GreenRingObjstacleScript.rectCollisionHorizontalSecond [j, i].width, 
										                                    GreenRingObjstacleScript.rectCollisionHorizontalSecond [j, i].height, 
										                                    CharacterScript.CharacterRectHorizontal.x, 
										                                    CharacterScript.CharacterRectHorizontal.y, 
										                                    CharacterScript.CharacterRectHorizontal.width, 
										                                    CharacterScript.CharacterRectHorizontal.height);
									}
									
									if (!GameOverBool) {
										GameOverBool = rectangle_collision (GreenRingObjstacleScript.rectCollisionHorizontalSecond [j, i].x, 
										                                    GreenRingObjstacleScript.rectCollisionHorizontalSecond [j, i].y,
										                                    GreenRingObjstacleScript.rectCollisionHorizontalSecond [j, i].width, 
										                                    GreenRingObjstacleScript.rectCollisionHorizontalSecond [j, i].height, 
										                                    CharacterScript.CharacterRectVertical.x, 
										                                    CharacterScript.CharacterRectVertical.y, 
										                                    CharacterScript.CharacterRectVertical.width, 
										                                    CharacterScript.CharacterRectVertical.height);
									}
								}
							}
						}
						
						// Vertical green cells sit outside the i < 5 block. They are read for all
						// six columns and in every level of the branch.
						if (GreenObjstacleScript.arrayVertical [j, i] == 1 && GameOverBool == false) {
							if (!GameOverBool) {
								GameOverBool = rectangle_collision (GreenObjstacleScript.rectCollisionVertical [j, i].x, 
								                                    GreenObjstacleScript.rectCollisionVertical [j, i].y, 
								                                    GreenObjstacleScript.rectCollisionVertical [j, i].width, 
								                                    GreenObjstacleScript.rectCollisionVertical [j, i].height, 
								                                    CharacterScript.CharacterRectHorizontal.x, 
								                                    CharacterScript.CharacterRectHorizontal.y, 
								                                    CharacterScript.CharacterRectHorizontal.width, 
								                                    CharacterScript.CharacterRectHorizontal.height);
							}
							
							if (!GameOverBool) {
								GameOverBool = rectangle_collision (GreenObjstacleScript.rectCollisionVertical [j, i].x, 
								                                    GreenObjstacleScript.rectCollisionVertical [j, i].y, 
								                                    GreenObjstacleScript.rectCollisionVertical [j, i].width, 
								                                    GreenObjstacleScript.rectCollisionVertical [j, i].height, 
								                                    CharacterScript.CharacterRectVertical.x, 
								                                    CharacterScript.CharacterRectVertical.y, 
								                                    CharacterScript.CharacterRectVertical.width, 
								                                    CharacterScript.CharacterRectVertical.height);
							}
						}
					}
				}
			} else {
				// Lower levels scan only rows 0 to 7. The same guard rule applies: once
				// GameOverBool is true, later tests skip.
				MoveCharacter ();
				for (int j = 0; j < 8; j++) {
					for (int i = 0; i < 6; i++) {
						if (i < 5) {
							if (GreenObjstacleScript.arrayHorizontal [j, i] == 1 && GameOverBool == false) {
								
								if (!GameOverBool) {
									GameOverBool = rectangle_collision (GreenObjstacleScript.rectCollisionHorizontal [j, i].x, 
									                                    GreenObjstacleScript.rectCollisionHorizontal [j, i].y, 
									                                    GreenObjstacleScript.rectCollisionHorizontal [j, i].width,
									                                    GreenObjstacleScript.rectCollisionHorizontal [j, i].height, 
									                                    CharacterScript.CharacterRectHorizontal.x, 
									                                    CharacterScript.CharacterRectHorizontal.y, 
									                                    CharacterScript.CharacterRectHorizontal.width, 
									                                    CharacterScript.CharacterRectHorizontal.height);
								}
								
								if (!GameOverBool) {
									GameOverBool = rectangle_collision (GreenObjstacleScript.rectCollisionHorizontal [j, i].x, 
									                                    GreenObjstacleScript.rectCollisionHorizontal [j, i].y,
									                                    GreenObjstacleScript.rectCollisionHorizontal [j, i].width, 
									                                    GreenObjstacleScript.rectCollisionHorizontal [j, i].height, 
									                                    CharacterScript.CharacterRectVertical.x, 
									                                    CharacterScript.CharacterRectVertical.y, 
									                                    CharacterScript.CharacterRectVertical.width, 
									                                    CharacterScript.CharacterRectVertical.height);
								}
							}
							
							// Blue cells count in levels 16 to 40, 51 to 60, 71 to 80 and 91 to
							// 100.
							if ((LevelSelectionScript.playedLevel >= 16 && LevelSelectionScript.playedLevel <= 40) || 
							    (LevelSelectionScript.playedLevel >= 51 && LevelSelectionScript.playedLevel <= 60) || 
							    (LevelSelectionScript.playedLevel >= 71 && LevelSelectionScript.playedLevel <= 80) || 
							    (LevelSelectionScript.playedLevel >= 91 && LevelSelectionScript.playedLevel <= 100)) {
								if (BlueObjstacleScript.arrayHorizontal [j, i] == 1 && GameOverBool == false) {
									if (!GameOverBool) {
										GameOverBool = rectangle_collision (BlueObjstacleScript.rectCollisionHorizontal [j, i].x, 
										                                    BlueObjstacleScript.rectCollisionHorizontal [j, i].y, 
										                                    BlueObjstacleScript.rectCollisionHorizontal [j, i].width,
										                                    BlueObjstacleScript.rectCollisionHorizontal [j, i].height, 
										                                    CharacterScript.CharacterRectHorizontal.x, 
										                                    CharacterScript.CharacterRectHorizontal.y, 
										                                    CharacterScript.CharacterRectHorizontal.width, 
										                                    CharacterScript.CharacterRectHorizontal.height);
									}
									
									if (!GameOverBool) {
										GameOverBool = rectangle_collision (BlueObjstacleScript.rectCollisionHorizontal [j, i].x, 
										                                    BlueObjstacleScript.rectCollisionHorizontal [j, i].y, 
										                                    BlueObjstacleScript.rectCollisionHorizontal [j, i].width, 
										                                    BlueObjstacleScript.rectCollisionHorizontal [j, i].height, 
										                                    CharacterScript.CharacterRectVertical.x, 
										                                    CharacterScript.CharacterRectVertical.y, 
										                                    CharacterScript.CharacterRectVertical.width, 
										                                    CharacterScript.CharacterRectVertical.height);
									}
								}
							}
							
							// Levels 41 to 60 use the red group with a timer test that does not
							// look at RedTimerOn. Levels 61 to 80 below run the same laser and
							// holder tests but check the timer only when RedTimerOn is 1.
							if ((LevelSelectionScript.playedLevel >= 41 && LevelSelectionScript.playedLevel <= 60) &&
							    RedTimerBool == false) {
								if (RedObjstacleScript.RedLaserArray [i] == 1 && GameOverBool == false) {
									GameOverBool = rectangle_collision (RedObjstacleScript.RedLaserCollisionRect [i].x, 
									                                    RedObjstacleScript.RedLaserCollisionRect [i].y, 
									                                    RedObjstacleScript.RedLaserCollisionRect [i].width, 
									                                    RedObjstacleScript.RedLaserCollisionRect [i].height, 
									                                    CharacterScript.CharacterRectVertical.x, 
									                                    CharacterScript.CharacterRectVertical.y, 
									                                    CharacterScript.CharacterRectVertical.width, 
									                                    CharacterScript.CharacterRectVertical.height);
								}

								if (!GameOverBool) {
									GameOverBool = rectangle_collision (RedObjstacleScript.RedHolderRect.x, 
									                                    RedObjstacleScript.RedHolderRect.y, 
									                                    RedObjstacleScript.RedHolderRect.width, 
									                                    RedObjstacleScript.RedHolderRect.height, 
									                                    CharacterScript.CharacterRectVertical.x, 
									                                    CharacterScript.CharacterRectVertical.y, 
									                                    CharacterScript.CharacterRectVertical.width, 
									                                    CharacterScript.CharacterRectVertical.height);
								}

								// A timer hit here sets RedTimerBool whatever RedTimerOn holds. As
								// above, the true value then keeps this whole group off while it
								// lasts.
								if (!GameOverBool) {
									RedTimerBool = rectangle_collision (RedObjstacleScript.RedTimerRect.x, 
									                                    RedObjstacleScript.RedTimerRect.y, 
									                                    RedObjstacleScript.RedTimerRect.width, 
									                                    RedObjstacleScript.RedTimerRect.height, 
									                                    CharacterScript.CharacterRectVertical.x, 
									                                    CharacterScript.CharacterRectVertical.y, 
									                                    CharacterScript.CharacterRectVertical.width, 
									                                    CharacterScript.CharacterRectVertical.height);
								}	
							}

							// This group reads the same red laser, holder and timer rects as the
							// 41 to 60 group; only the RedTimerOn condition differs.
							if ((LevelSelectionScript.playedLevel >= 61 && LevelSelectionScript.playedLevel <= 80) &&
							    RedTimerBool == false) {
								if (RedObjstacleScript.RedLaserArray [i] == 1 && GameOverBool == false) {
									GameOverBool = rectangle_collision (RedObjstacleScript.RedLaserCollisionRect [i].x, 
									                                    RedObjstacleScript.RedLaserCollisionRect [i].y, 
									                                    RedObjstacleScript.RedLaserCollisionRect [i].width, 
									                                    RedObjstacleScript.RedLaserCollisionRect [i].height, 
									                                    CharacterScript.CharacterRectVertical.x, 
									                                    CharacterScript.CharacterRectVertical.y, 
									                                    CharacterScript.CharacterRectVertical.width, 
									                                    CharacterScript.CharacterRectVertical.height);
								}

								if (!GameOverBool) {
									GameOverBool = rectangle_collision (RedObjstacleScript.RedHolderRect.x, 
									                                    RedObjstacleScript.RedHolderRect.y, 
									                                    RedObjstacleScript.RedHolderRect.width, 
									                                    RedObjstacleScript.RedHolderRect.height, 
									                                    CharacterScript.CharacterRectVertical.x, 
									                                    CharacterScript.CharacterRectVertical.y, 
									                                    CharacterScript.CharacterRectVertical.width, 
									                                    CharacterScript.CharacterRectVertical.height);
								}

								if (!GameOverBool && RedTimerOn == 1) {
									RedTimerBool = rectangle_collision (RedObjstacleScript.RedTimerRect.x, 
									                                    RedObjstacleScript.RedTimerRect.y, 
									                                    RedObjstacleScript.RedTimerRect.width, 
									                                    RedObjstacleScript.RedTimerRect.height, 
									                                    CharacterScript.CharacterRectVertical.x, 
									                                    CharacterScript.CharacterRectVertical.y, 
									                                    CharacterScript.CharacterRectVertical.width, 
									                                    CharacterScript.CharacterRectVertical.height);
								}	
							}

							// Levels 81 to 100 test EC cells in both orientations: ECHarray here
							// for i < 5 and ECVarray below for all six columns. Both are skipped
							// while ECShowInt is 10.
							if ((LevelSelectionScript.playedLevel >= 81 && LevelSelectionScript.playedLevel <= 100)) {
								if (ECObjstacleScript.ECHarray [j, i] == 1 && GameOverBool == false) {
									
									if (!GameOverBool && ECShowInt != 10) {
										GameOverBool = rectangle_collision (ECObjstacleScript.ECHrect [j, i].x, 
										                                    ECObjstacleScript.ECHrect [j, i].y, 
										                                    ECObjstacleScript.ECHrect [j, i].width, 
										                                    ECObjstacleScript.ECHrect [j, i].height, 
										                                    CharacterScript.CharacterRectHorizontal.x, 
										                                    CharacterScript.CharacterRectHorizontal.y, 
										                                    CharacterScript.CharacterRectHorizontal.width, 
										                                    CharacterScript.CharacterRectHorizontal.height);
										
									}

									if (!GameOverBool && ECShowInt != 10) {
										GameOverBool = rectangle_collision (ECObjstacleScript.ECHrect [j, i].x, 
										                                    ECObjstacleScript.ECHrect [j, i].y, 
										                                    ECObjstacleScript.ECHrect [j, i].width, 
										                                    ECObjstacleScript.ECHrect [j, i].height, 
										                                    CharacterScript.CharacterRectVertical.x, 
										                                    CharacterScript.CharacterRectVertical.y, 
										                                    CharacterScript.CharacterRectVertical.width, 
										                                    CharacterScript.CharacterRectVertical.height);
										
									}
								}
							}
						}
						
						if (GreenObjstacleScript.arrayVertical [j, i] == 1 && GameOverBool == false) {
							if (!GameOverBool) {
								GameOverBool = rectangle_collision (GreenObjstacleScript.rectCollisionVertical [j, i].x, 
								                                    GreenObjstacleScript.rectCollisionVertical [j, i].y, 
								                                    GreenObjstacleScript.rectCollisionVertical [j, i].width, 
								                                    GreenObjstacleScript.rectCollisionVertical [j, i].height, 
								                                    CharacterScript.CharacterRectHorizontal.x, 
								                                    CharacterScript.CharacterRectHorizontal.y, 
								                                    CharacterScript.CharacterRectHorizontal.width, 
								                                    CharacterScript.CharacterRectHorizontal.height);
							}
							
							if (!GameOverBool) {
								GameOverBool = rectangle_collision (GreenObjstacleScript.rectCollisionVertical [j, i].x, 
								                                    GreenObjstacleScript.rectCollisionVertical [j, i].y, 
								                                    GreenObjstacleScript.rectCollisionVertical [j, i].width, 
								                                    GreenObjstacleScript.rectCollisionVertical [j, i].height, 
								                                    CharacterScript.CharacterRectVertical.x, 
								                                    CharacterScript.CharacterRectVertical.y, 
								                                    CharacterScript.CharacterRectVertical.width, 
								                                    CharacterScript.CharacterRectVertical.height);
							}
						}
						
						// Vertical EC cells follow the same level range and the same ECShowInt
						// rule as the horizontal ones, but are read for column 5 too.
						if ((LevelSelectionScript.playedLevel >= 81 && LevelSelectionScript.playedLevel <= 100)) {
							if (ECObjstacleScript.ECVarray [j, i] == 1 && GameOverBool == false) {
								
								if (!GameOverBool && ECShowInt != 10) {
									GameOverBool = rectangle_collision (ECObjstacleScript.ECVrect [j, i].x, 
									                                    ECObjstacleScript.ECVrect [j, i].y, 
									                                    ECObjstacleScript.ECVrect [j, i].width, 
									                                    ECObjstacleScript.ECVrect [j, i].height, 
									                                    CharacterScript.CharacterRectHorizontal.x, 
									                                    CharacterScript.CharacterRectHorizontal.y, 
									                                    CharacterScript.CharacterRectHorizontal.width, 
									                                    CharacterScript.CharacterRectHorizontal.height);
									
								}
								
								if (!GameOverBool && ECShowInt != 10) {
									GameOverBool = rectangle_collision (ECObjstacleScript.ECVrect [j, i].x, 
									                                    ECObjstacleScript.ECVrect [j, i].y, 
									                                    ECObjstacleScript.ECVrect [j, i].width, 
									                                    ECObjstacleScript.ECVrect [j, i].height, 
									                                    CharacterScript.CharacterRectVertical.x, 
									                                    CharacterScript.CharacterRectVertical.y, 
									                                    CharacterScript.CharacterRectVertical.width, 
									                                    CharacterScript.CharacterRectVertical.height);
									
								}
							}
						}
					}
				}
			}

			// Applied after the scan, so the tests still ran and a hit still cut the scan short,
			// but a shield clears any hit found this frame. It does not undo RedTimerBool or
			// OrangeTimerBool set during the scan.
			if (ShieldBool) {
				GameOverBool = false;
			}
			
			// CHStopCollision equal to 1 cancels a hit in the same way. Both overrides run every
			// frame, and the next frame rescans, so GameOverBool stays false only while either
			// condition holds.
			if (CHStopCollision == 1) {
				GameOverBool = false;
			}
			
			// Once RedTimerBool is true in level 61, TRedTimeRedBool and THandDownBool are
			// cleared; level 41 clears TRedBool and THandRightBool instead. This repeats every
			// frame while RedTimerBool stays true.
			if (LevelSelectionScript.playedLevel == 61 && RedTimerBool) {
				TRedTimeRedBool = false;
				THandDownBool = false;
			} 
			
			if (LevelSelectionScript.playedLevel == 41 && RedTimerBool) {
				TRedBool = false;
				THandRightBool = false;
			}
			
			// CaptureTarget latches: it is only written while false, so once true it stays true
			// here. A frame that ends with GameOverBool true skips the test. After the overrides
			// above, a shielded hit therefore still allows capture.
			if (CaptureTarget == false) {
				if (!GameOverBool) {
					// Only the character rect's height is reduced, by Screen.height * 30 / 800: 30
					// on an 800-high screen and 60 on a 1600-high one. The edge at y stays in
					// place while the far edge moves in.
					CaptureTarget = rectangle_collision (TargetScript.TargetRect.x, 
					                                     TargetScript.TargetRect.y, 
					                                     TargetScript.TargetRect.width, 
					                                     TargetScript.TargetRect.height, 
					                                     CharacterScript.CharacterRectHorizontal.x, 
					                                     CharacterScript.CharacterRectHorizontal.y, 
					                                     CharacterScript.CharacterRectHorizontal.width, 
					                                     CharacterScript.CharacterRectHorizontal.height-((Screen.height*30f)/800f));
				}
			}
		} else if (GamePauseBool == true) {
			// While paused, shiftx eases toward 0 and the game clock stops only when shiftx has
			// settled at 0, so the pause slide can finish before time freezes.
			shiftx = Mathf.Lerp (shiftx, 0, 10 * Time.deltaTime);
			// Lerp with t = 10 * Time.deltaTime removes that share of the remaining gap each
			// frame. At 60 frames per second that is about a sixth (100, 83.3, 69.4 and so on),
			// and Lerp clamps t at 1, so a long frame lands on 0 at once. Approximately needs a
			// very small gap, and snapping to exactly 0 before freezing time leaves no residue.
			if (Mathf.Approximately (shiftx, 0)) {
				shiftx = 0;
				Time.timeScale = 0;
			}
		}
	}
	
	/// <summary>
	/// Moves THandDownRect.y back and forth between Hstartpos and Hdestpos. THandDownBool is the
	/// direction: true raises y, false lowers it. Each call moves one step of Screen.height * 0.2 /
	/// 800 (0.4 on a 1600-high screen), so the speed follows how often the caller runs it.
	/// </summary>
	private void TutorialHandDownFunction(float Hstartpos, float Hdestpos)
	{
		// At most one of the two moves runs per call, since both read the flag before the checks
		// below change it.
		if (THandDownRect.y <= Hdestpos && THandDownBool == true) {
			THandDownRect.y += ((Screen.height*0.2f)/800);
		}
		
		if (THandDownRect.y >= Hstartpos && THandDownBool == false) {
			THandDownRect.y -= ((Screen.height*0.2f)/800);
		}
		
		// Direction flips after the move, so y can pass a bound by up to one step. Trace with
		// bounds 100 and 101, step 0.4, flag true: y goes 100, 100.4, 100.8, 101.2, the flag turns
		// false, and y walks back to about 100 before turning again. Hstartpos must be below
		// Hdestpos for the rect to keep moving.
		if (THandDownRect.y >= Hdestpos) {
			THandDownBool = false;
		} else if (THandDownRect.y <= Hstartpos) {
			THandDownBool = true;
		}
	}
	
	/// <summary>
	/// Same back-and-forth for THandRightRect.x between startpos and destpos. The step is
	/// Screen.width * 0.2 / 480 per call, with 0.2 given for a 480-wide reference screen, and
	/// THandRightBool true moves toward destpos.
	/// </summary>
	private void TutorialRightHandFunction(float startpos, float destpos)
	{
		if (THandRightRect.x <= destpos && THandRightBool == true) {
			THandRightRect.x += ((Screen.width*0.2f)/480);
		}
		
		if (THandRightRect.x >= startpos && THandRightBool == false) {
			THandRightRect.x -= ((Screen.width*0.2f)/480);
		}
		
		// Bounds are checked after the move, as in the hand-down version, so x may pass a bound by
		// less than one step before turning.
		if (THandRightRect.x >= destpos) {
			THandRightBool = false;
		} else if (THandRightRect.x <= startpos) {
			THandRightBool = true;
		}
	}
	
	/// <summary>
	/// Swings the y of the rect passed by ref between Hstartpos and Hdestpos, with the same step
	/// and turn rule as the tutorial hand. The direction lives in the single TargetMoveBool field,
	/// so any rects moved through this method share and flip one flag.
	/// </summary>
	private void TargetMoveFunction(ref Rect TargetMoveRect, float Hstartpos, float Hdestpos)
	{
		// Rect is a struct, so the ref parameter is what carries the new y back into the caller's
		// variable.
		if (TargetMoveRect.y <= Hdestpos && TargetMoveBool == true) {
			TargetMoveRect.y += ((Screen.height*0.2f)/800);
		}
		
		if (TargetMoveRect.y >= Hstartpos && TargetMoveBool == false) {
			TargetMoveRect.y -= ((Screen.height*0.2f)/800);
		}
		
		if (TargetMoveRect.y >= Hdestpos) {
			TargetMoveBool = false;
		} else if (TargetMoveRect.y <= Hstartpos) {
			TargetMoveBool = true;
		}
	}
	
	/// <summary>
	/// One-shot blink step. After 0.2 s it flips BtnDownBool2 and sets BtnDownBool1 true in either
	/// branch. It does not restart itself, so each blink needs a new StartCoroutine call.
	/// WaitForSeconds runs on scaled time, so while Time.timeScale is 0 the wait does not finish.
	/// </summary>
	IEnumerator TDownBtnBlink()
	{
		yield return new WaitForSeconds(0.2f);
		
		// The else-if covers every case the first test leaves, so each run toggles BtnDownBool2
		// exactly once.
		if (BtnDownBool2 == true) {
			BtnDownBool2 = false;
			BtnDownBool1 = true;
		} 
		
		else if (BtnDownBool2 == false) {
			BtnDownBool2 = true;
			BtnDownBool1 = true;
		}
	}
	
	/// <summary>
	/// Right-button variant: after the same scaled 0.2 s wait, BtnRightBool2 flips and
	/// BtnRightBool1 is set true.
	/// </summary>
	IEnumerator TRightBtnBlink()
	{
		yield return new WaitForSeconds(0.2f);
		
		if (BtnRightBool2 == true) {
			BtnRightBool2 = false;
			BtnRightBool1 = true;
		} 
		
		else if (BtnRightBool2 == false) {
			BtnRightBool2 = true;
			BtnRightBool1 = true;
		}
	}
	
	/// <summary>
	/// Speed-button variant: BtnSpeedBool2 flips after 0.2 s and BtnSpeedBool1 becomes true in both
	/// branches.
	/// </summary>
	IEnumerator TSpeedBtnBlink()
	{
		yield return new WaitForSeconds(0.2f);
		
		if (BtnSpeedBool2 == true) {
			BtnSpeedBool2 = false;
			BtnSpeedBool1 = true;
		} 
		
		else if (BtnSpeedBool2 == false) {
			BtnSpeedBool2 = true;
			BtnSpeedBool1 = true;
		}
	}
	
	/// <summary>
	/// Left-button variant with the same one-shot rule: one flip of BtnLeftBool2 per started
	/// coroutine.
	/// </summary>
	IEnumerator TLeftBtnBlink()
	{
		yield return new WaitForSeconds(0.2f);
		
		if (BtnLeftBool2 == true) {
			BtnLeftBool2 = false;
			BtnLeftBool1 = true;
		} 
		
		else if (BtnLeftBool2 == false) {
			BtnLeftBool2 = true;
			BtnLeftBool1 = true;
		}
	}
	
	/// <summary>
	/// Up-button variant: BtnUpBool2 toggles after 0.2 s, BtnUpBool1 is set true, and nothing
	/// reschedules it.
	/// </summary>
	IEnumerator TUpBtnBlink()
	{
		yield return new WaitForSeconds(0.2f);
		
		if (BtnUpBool2 == true) {
			BtnUpBool2 = false;
			BtnUpBool1 = true;
		} 
		
		else if (BtnUpBool2 == false) {
			BtnUpBool2 = true;
			BtnUpBool1 = true;
		}
	}
}
