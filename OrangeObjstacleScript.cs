/*
 * Computes, for the chosen orange level, the screen rectangles of a timer, its count label, a
 * holder and a row of five laser segments, each laser in a drawn form and a thinner collision
 * form, and publishes them through static fields for other scripts to read. InitializeOrangeLevel
 * is the entry point: it first runs OrangeLevelArray, which picks per-level base positions from
 * LevelSelectionScript.playedLevel, then turns those bases into rects. Every coordinate is written
 * against a 480 by 800 reference layout and scaled by Screen.width and Screen.height, so the
 * layout stretches with the display. All state is static, so one level's layout is shared by every
 * instance and replaced on the next call.
 */
using UnityEngine;

public class OrangeObjstacleScript : MonoBehaviour
{
	/// <summary>
	/// Top-left corner of the timer rect in pixels, set per level by OrangeLevelArray and read by
	/// InitializeOrangeLevel; the count label rect is offset from this same corner.
	/// </summary>
	private static float TimerWidth;
	private static float TimerHeight;

	/// <summary>
	/// Top-left of the holder rect. The x is either 0 or 457/480 of the width, and with the 23/480
	/// holder width the latter puts its right edge exactly on the screen edge (457 + 23 = 480).
	/// </summary>
	private static float HolderWidth;
	private static float HolderHeight;

	/// <summary>
	/// Running x of the next drawn laser segment: it starts at 16/480, and InitializeOrangeLevel
	/// adds one segment width per slot, so after the loop it holds the end of the row rather than
	/// its start.
	/// </summary>
	private static float OrangeLaserWidth;
	private static float OrangeLaserHeight;

	/// <summary>
	/// Running x for the collision strips, kept in step with the drawn lasers. Its y sits a few
	/// reference units below the drawn laser's y, so the 3-unit strip falls inside the 16-unit
	/// drawn band (level 121: drawn 1407 to 1423, strip 1412.5 to 1415.5).
	/// </summary>
	private static float OrangeLaserWidthCollision;
	private static float OrangeLaserHeightCollision;


	/// <summary>
	/// Timer rect, 36 by 36 reference units at the level's timer corner.
	/// </summary>
	public static Rect OrangeTimerRect;
	/// <summary>
	/// Per-level count assigned by OrangeLevelArray, from 8 to 40 across the levels shown; nothing
	/// in this class changes it afterwards.
	/// </summary>
	public static int OrangeTimerCount;
	/// <summary>
	/// Label rect for the count, 40 by 40, shifted 25 right and 20 up from the timer corner. On a
	/// 480 by 800 screen, level 121 gives the timer at (225, 1050) and the label at (250, 1030).
	/// </summary>
	public static Rect OrangeTimerCountRect;

	public static Rect OrangeHolderRect;

	/// <summary>
	/// Five drawn laser segments indexed by slot; a slot whose OrangeLaserArray entry is not 1
	/// stays an all-zero Rect.
	/// </summary>
	public static Rect[] OrangeLaserRect;
	/// <summary>
	/// Collision strips matching OrangeLaserRect slot for slot, with the same x and width but only
	/// 3/800 of the screen height.
	/// </summary>
	public static Rect[] OrangeLaserCollisionRect;

	/// <summary>
	/// Per-slot switch with five entries, where 1 means the slot gets rects; every level branch
	/// below sets all five to 1.
	/// </summary>
	public static int[] OrangeLaserArray;
	
//----------------------- WHEN THE SCENE STARTS -----------------------	
	
	void Start () 
	{
	}
	
//----------------------- CALLS ONCE A FRAME -----------------------	
	
	void Update () 
	{
	}
	
	/// <summary>
	/// Builds every published rect for the current level. LevelSelectionScript.playedLevel must
	/// already be set, since the base positions come from it. Screen.width and Screen.height are
	/// read again on each call, so calling it after a resolution change rebuilds the layout at the
	/// new size.
	/// </summary>
	public static void InitializeOrangeLevel()
	{
		// Fills the static base positions first, because everything below reads them. Resetting
		// the laser x fields here keeps repeated calls from pushing the row further right. For a
		// playedLevel outside 121 to 140 nothing is reassigned, so the values left by the previous
		// call, x fields already advanced, are reused.
		OrangeLevelArray();

		OrangeTimerRect = new Rect(TimerWidth, 
		                           TimerHeight, 
		                           Screen.width * 36f/480f,
		                           Screen.height * 36f/800f);

		OrangeHolderRect = new Rect(HolderWidth, 
		                            HolderHeight, 
		                            Screen.width * 23f/480f, 
		                            Screen.height * 20f/800f);

		// A fresh array on each call, so slots skipped by OrangeLaserArray come back as zero Rects
		// instead of keeping old values.
		OrangeLaserCollisionRect = new Rect[5];
		for(int i=0; i<5; i++)
		{
			if(OrangeLaserArray[i] == 1)
			{
				OrangeLaserCollisionRect[i] = new Rect(OrangeLaserWidthCollision, 
				                                       OrangeLaserHeightCollision, 
				                                       Screen.width * 90f/480f, 
				                                       Screen.height * 3f/800f);
			}
			// Advances for every slot, active or not, so each slot keeps a fixed column. On a
			// 480-wide screen the five columns start at 16, 106, 196, 286 and 376, and the row
			// ends at 466.
			OrangeLaserWidthCollision += Screen.width * 90f/480f;
		}

		OrangeLaserRect = new Rect[5];
		for(int i=0; i<5; i++)
		{
			if(OrangeLaserArray[i] == 1)
			{
				// Uses the same columns as the collision strips but is 16/800 tall, so the drawn
				// and collision rects for one slot share x and width.
				OrangeLaserRect[i] = new Rect(OrangeLaserWidth, 
				                              OrangeLaserHeight, 
				                              Screen.width * 90f/480f, 
				                              Screen.height * 16f/800f);
			}
			// After five passes this leaves OrangeLaserWidth at 16 + 5 × 90 = 466 reference units,
			// which only the next OrangeLevelArray call resets.
			OrangeLaserWidth += Screen.width * 90f/480f;
		}
	}

	/// <summary>
	/// Chooses base positions, timer count and laser pattern for levels 121 to 140 by testing
	/// LevelSelectionScript.playedLevel in order. Each branch assigns the same set of fields and
	/// differs only in its numbers. Heights above 800 reference units give a y beyond
	/// Screen.height, past the first screen height of the layout.
	/// </summary>
	static void OrangeLevelArray()
	{
		if(LevelSelectionScript.playedLevel == 121)
		{
			TimerWidth = Screen.width * 225f/480f;
			TimerHeight = Screen.height * 1050f/800f;

			// The count label rect is built here rather than in InitializeOrangeLevel, from the
			// timer corner assigned just above.
			OrangeTimerCount = 8;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);

			HolderWidth = Screen.width * 0f/480f;
			// In most levels the holder y is 3 reference units above the laser y (1404 against
			// 1407 here).
			HolderHeight = Screen.height * 1404f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1407f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			// Collision y is the laser y plus 5.5 reference units in most levels (1407 + 5.5 =
			// 1412.5). The integer 800 divisor still gives float division because the numerator is
			// a float.
			OrangeLaserHeightCollision = Screen.height * (1412.5f)/800;

			// All five slots are active, so both loops in InitializeOrangeLevel build five rects.
			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 122)
		{
			TimerWidth = Screen.width * 45f/480f;
			TimerHeight = Screen.height * 848f/800f;

			OrangeTimerCount = 8;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);

			HolderWidth = Screen.width * 0f/480f;
			HolderHeight = Screen.height * 1297f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1300f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1306.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 123)
		{
			TimerWidth = Screen.width * 225f/480f;
			TimerHeight = Screen.height * 1050f/800f;

			OrangeTimerCount = 12;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);

			HolderWidth = Screen.width * 0f/480f;
			HolderHeight = Screen.height * 1329f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1332f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1338.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 124)
		{
			TimerWidth = Screen.width * 135f/480f;
			// A timer y of 340/800 falls within the first screen height, unlike the earlier
			// levels, whose timer y exceeds 800.
			TimerHeight = Screen.height * 340f/800f;

			OrangeTimerCount = 14;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);

			HolderWidth = Screen.width * 0f/480f;
			HolderHeight = Screen.height * 1297f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1300f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1306.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 125)
		{
			TimerWidth = Screen.width * 45f/480f;
			TimerHeight = Screen.height * 340f/800f;

			OrangeTimerCount = 24;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);

			HolderWidth = Screen.width * 0f/480f;
			HolderHeight = Screen.height * 1297f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1300f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1306.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 126)
		{
			TimerWidth = Screen.width * 315f/480f;
			TimerHeight = Screen.height * 848f/800f;

			OrangeTimerCount = 12;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);

			HolderWidth = Screen.width * 0f/480f;
			HolderHeight = Screen.height * 1404f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1407f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1413.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 127)
		{
			TimerWidth = Screen.width * 315f/480f;
			TimerHeight = Screen.height * 1050f/800f;

			OrangeTimerCount = 20;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);

			HolderWidth = Screen.width * 0f/480f;
			HolderHeight = Screen.height * 1257f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1260f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1266.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 128)
		{
			TimerWidth = Screen.width * 405f/480f;
			TimerHeight = Screen.height * 538f/800f;

			OrangeTimerCount = 10;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);

			HolderWidth = Screen.width * 0f/480f;
			HolderHeight = Screen.height * 1257f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1260f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1266.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 129)
		{
			TimerWidth = Screen.width * 415f/480f;
			TimerHeight = Screen.height * 650f/800f;

			OrangeTimerCount = 14;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);

			HolderWidth = Screen.width * 0f/480f;
			HolderHeight = Screen.height * 1347f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1350f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1356.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 130)
		{
			TimerWidth = Screen.width * 225f/480f;
			TimerHeight = Screen.height * 1050f/800f;

			OrangeTimerCount = 24;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);
			
			// This level puts the holder flush with the right edge, as do levels 131, 132, 134,
			// 135 and 136; the remaining levels use x 0.
			HolderWidth = Screen.width * 457f/480f;
			HolderHeight = Screen.height * 1257f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1260f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1266.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 131)
		{
			TimerWidth = Screen.width * 315f/480f;
			TimerHeight = Screen.height * 1260f/800f;

			OrangeTimerCount = 14;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);
			
			HolderWidth = Screen.width * 457f/480f;
			HolderHeight = Screen.height * 1347f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1350f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1356.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 132)
		{
			TimerWidth = Screen.width * 135f/480f;
			TimerHeight = Screen.height * 1050f/800f;

			OrangeTimerCount = 8;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);
			
			HolderWidth = Screen.width * 457f/480f;
			HolderHeight = Screen.height * 1347f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1350f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1356.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 133)
		{
			TimerWidth = Screen.width * 405f/480f;
			TimerHeight = Screen.height * 762f/800f;

			OrangeTimerCount = 8;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);

			HolderWidth = Screen.width * 0f/480f;
			HolderHeight = Screen.height * 1257f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1260f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1266.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 134)
		{
			TimerWidth = Screen.width * 315f/480f;
			TimerHeight = Screen.height * 848f/800f;

			// 40 is the largest count among these levels.
			OrangeTimerCount = 40;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);
			
			HolderWidth = Screen.width * 457f/480f;
			HolderHeight = Screen.height * 940f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 943f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (949.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 135)
		{
			TimerWidth = Screen.width * 405f/480f;
			TimerHeight = Screen.height * 742f/800f;

			OrangeTimerCount = 25;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);
			
			HolderWidth = Screen.width * 457f/480f;
			HolderHeight = Screen.height * 1143f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1146f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1152.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 136)
		{
			TimerWidth = Screen.width * 315f/480f;
			TimerHeight = Screen.height * 350f/800f;

			OrangeTimerCount = 30;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);
			
			HolderWidth = Screen.width * 457f/480f;
			HolderHeight = Screen.height * 847f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 852f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (858.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 137)
		{
			TimerWidth = Screen.width * 405f/480f;
			TimerHeight = Screen.height * 544f/800f;

			OrangeTimerCount = 18;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);

			HolderWidth = Screen.width * 0f/480f;
			HolderHeight = Screen.height * 1447f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1450f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1456.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 138)
		{
			TimerWidth = Screen.width * 405f/480f;
			TimerHeight = Screen.height * 838f/800f;

			OrangeTimerCount = 12;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);

			HolderWidth = Screen.width * 0f/480f;
			HolderHeight = Screen.height * 1237f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1240f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1246.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}

		else if(LevelSelectionScript.playedLevel == 139)
		{
			TimerWidth = Screen.width * 405f/480f;
			TimerHeight = Screen.height * 538f/800f;

			OrangeTimerCount = 20;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);

			HolderWidth = Screen.width * 0f/480f;
			HolderHeight = Screen.height * 1237f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1240f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1246.5f)/800;

			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
		
		else if(LevelSelectionScript.playedLevel == 140)
		{
			// Levels 139 and 140 share every position and differ only in OrangeTimerCount (20
			// against 30).
			TimerWidth = Screen.width * 405f/480f;
			TimerHeight = Screen.height * 538f/800f;

			OrangeTimerCount = 30;
			OrangeTimerCountRect = new Rect(TimerWidth+Screen.width*25f/480f, TimerHeight-Screen.height*20f/800f, 
			                                Screen.width * 40f/480f, 
			                                Screen.height * 40f/800f);
			
			HolderWidth = Screen.width * 0f/480f;
			HolderHeight = Screen.height * 1237f/800f;

			OrangeLaserWidth = Screen.width * 16f/480f;
			OrangeLaserHeight = Screen.height * 1240f/800f;

			OrangeLaserWidthCollision = Screen.width * 16f/480f;
			OrangeLaserHeightCollision = Screen.height * (1246.5f)/800;

			// This is the last branch, so any playedLevel not matched above leaves every field as
			// it was.
			OrangeLaserArray = new int[5]{1,1,1,1,1};
		}
	}
}
