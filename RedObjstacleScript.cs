/*
 * Computes the pixel rectangles for one level's red obstacle: a timer, a holder, and a row of up
 * to five laser segments, each with one rect for drawing and one for collision. InitializeRedLevel
 * first calls RedLevelArray. That method picks a branch by LevelSelectionScript.playedLevel and
 * fills the private static position fields and the on/off pattern in RedLaserArray. From level 61
 * upward it also sets a timer count and the rect that goes with it. InitializeRedLevel then reads
 * those fields to build RedTimerRect, RedHolderRect and the two five-slot laser arrays. Every size
 * and position is written on a 480 by 800 reference layout and scaled to the current Screen.width
 * and Screen.height. All state is static, so every caller shares one set of values, and the next
 * call overwrites them.
 */
using UnityEngine;

/// <summary>
/// The class derives from MonoBehaviour, but all of its fields and its two working methods are
/// static. InitializeRedLevel can therefore be called through the class name without an attached
/// instance, and its results are read the same way, as RedObjstacleScript.RedHolderRect and so on.
/// </summary>
public class RedObjstacleScript : MonoBehaviour {
	
	//RedObjstacle (//used to create red obj stacles)
	
	private static float TimerWidth;
	/// <summary>
	/// TimerWidth (the line above) and TimerHeight are the x and y of the timer's top-left corner,
	/// in pixels. RedLevelArray writes them from reference values out of 480 and 800. RedTimerRect
	/// reads them, and from level 61 on RedTimerCountRect reads them too.
	/// </summary>
	private static float TimerHeight;
	
	/// <summary>
	/// HolderWidth and HolderHeight hold the x and y position of the holder, not its size. The
	/// holder's width and height are fixed in InitializeRedLevel at 23 by 20 reference units.
	/// </summary>
	private static float HolderWidth;
	/// <summary>
	/// The holder's y is set per level. It lies a few reference units above the laser row's y: 585
	/// against 590 for level 41, and 587 against 590 for level 42.
	/// </summary>
	private static float HolderHeight;
	
	/// <summary>
	/// RedLaserWidth is the x where the first laser image segment starts. The image loop in
	/// InitializeRedLevel adds one slot width to it per slot. After a call it therefore holds the
	/// start plus 450 reference units, until RedLevelArray assigns it again.
	/// </summary>
	private static float RedLaserWidth;
	/// <summary>
	/// RedLaserHeight is the single top y shared by all five image segments, so the segments form
	/// one horizontal row.
	/// </summary>
	private static float RedLaserHeight;
	
	//collision laser
	private static float RedLaserWidthCollision;
	/// <summary>
	/// RedLaserWidthCollision and RedLaserHeightCollision are the collision row's own start point.
	/// They are kept apart from the image start, so the thin collision strip can sit lower, inside
	/// the taller image. The collision loop advances the x field in place, the same way the image
	/// loop advances RedLaserWidth.
	/// </summary>
	private static float RedLaserHeightCollision;
	
	/// <summary>
	/// RedTimerRect is the timer's rect, 36 by 36 reference units at (TimerWidth, TimerHeight). It
	/// is rebuilt on every InitializeRedLevel call.
	/// </summary>
	public static Rect RedTimerRect;
	
	/// <summary>
	/// Only the branches for level 61 and above assign RedTimerCount. For levels 41 to 60, this
	/// value and RedTimerCountRect keep whatever an earlier call left. If nothing has set them yet,
	/// they hold the field defaults of 0 and a Rect of all zeros. Nothing in this class changes the
	/// count after it is assigned.
	/// </summary>
	public static int RedTimerCount;
	/// <summary>
	/// RedTimerCountRect is built inside RedLevelArray, not in InitializeRedLevel. It sits 25
	/// reference units right of and 20 units above the timer's corner, and measures 40 by 40. For
	/// level 61 on a 480x800 screen, the timer corner (220, 335) gives the rect (245, 315, 40, 40).
	/// </summary>
	public static Rect RedTimerCountRect;
	
	/// <summary>
	/// RedHolderRect is rebuilt on every InitializeRedLevel call from the HolderWidth and
	/// HolderHeight set by RedLevelArray.
	/// </summary>
	public static Rect RedHolderRect;
	/// <summary>
	/// RedLaserRect holds five image rects, where index i belongs to laser slot i. A new array is
	/// allocated on each call. A slot whose RedLaserArray entry is not 1 therefore holds the
	/// default Rect, with x, y, width and height all 0, and keeps nothing from the previous level.
	/// </summary>
	public static Rect[] RedLaserRect;
	/// <summary>
	/// RedLaserCollisionRect holds the collision strips, with the same five-slot indexing and the
	/// same rule for empty slots as RedLaserRect. Index i in both arrays refers to the same laser
	/// segment.
	/// </summary>
	public static Rect[] RedLaserCollisionRect;
	
	/// <summary>
	/// RedLaserArray is the per-slot switch for the five laser segments. Only the value 1 creates
	/// rects for a slot; any other value leaves the slot at the default Rect. InitializeRedLevel
	/// reads indices 0 to 4, so the array must be non-null and hold at least five entries before
	/// the loops run.
	/// </summary>
	public static int[] RedLaserArray;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// InitializeRedLevel rebuilds every public rect for the current level.
	/// LevelSelectionScript.playedLevel should equal a level that RedLevelArray handles. For any
	/// other value, no field is reassigned. The rects are then rebuilt from the previous level's
	/// values, and the laser x fields start from where the last call's loops left them, which is
	/// 450 reference units further right.
	/// </summary>
	public static void InitializeRedLevel(){
		// This call must come first. Every rect built below reads fields it assigns, and it also
		// resets the two laser x fields that the loops at the end of the previous call moved
		// forward.
		RedLevelArray();
		
		//RED OBJSTACLE
		
		RedTimerRect = new Rect(TimerWidth, TimerHeight, Screen.width *
		36f / 480, Screen.height * 36f / 800);
		
		// The holder is 23 by 20 reference units. With HolderWidth at 0 it spans x 0 to 23. With
		// 457 it spans 457 to 480 and ends exactly at the right edge of the reference width,
		// because 457 + 23 = 480.
		RedHolderRect = new Rect(HolderWidth, HolderHeight, Screen.width
		* 23f / 480, Screen.height * 20f / 800);
		
		//collision array
		RedLaserCollisionRect = new Rect[5];
		
		// This loop lays out five collision strips side by side. Each slot is 90 reference units
		// wide. Starting from x 16, the slots begin at 16, 106, 196, 286 and 376, and the last one
		// ends at 466 of the 480-wide reference.
		for ( int i = 0; i < 5; i++ ) {
			
			// Only slots marked 1 get a rect. For the pattern {1, 1, 1, 0, 0}, indices 3 and 4
			// keep the all-zero default from the freshly allocated array.
			if (RedLaserArray [i] == 1) {
				// The collision strip is 3 reference units high, while the image is 16. For level
				// 41 the image top is 590 and the collision top is 596.5, so the strip spans 596.5
				// to 599.5. That centres it on the image's middle line at 598, because 590 + (16 -
				// 3) / 2 = 596.5.
				RedLaserCollisionRect [i] = new Rect (RedLaserWidthCollision,
					RedLaserHeightCollision, Screen.width * 90f / 480, Screen.height * 3f / 800);
			}
			
			// The x advances even when a slot is off, so each index always maps to the same
			// horizontal position. If the step were skipped for empty slots, the later segments
			// would slide left into the gap. The step changes the static field itself.
			RedLaserWidthCollision = RedLaserWidthCollision + (Screen.width * 90f / 480);
			}
		
		//image
		RedLaserRect = new Rect[5];
		
		// This loop uses the same five-slot layout as the collision loop, but reads the separate
		// image start point. Each loop advances only its own x field, so swapping the two loops
		// gives the same result.
		for ( int i = 0; i < 5; i++ ) {
			
			// This test uses the same on/off rule as the collision loop, so every image segment
			// that exists has a matching collision strip at the same index.
			if (RedLaserArray [i] == 1) {
				// The image segment is 90 by 16 reference units. It shares its width and, when
				// both start x values match, its x with the collision strip at the same index, so
				// the strip lies horizontally inside the image.
				RedLaserRect [i] = new Rect (RedLaserWidth,
					RedLaserHeight, Screen.width * 90f / 480, Screen.height * 16f / 800);
			}
			
			// This mirrors the collision step. RedLaserWidth ends at its start plus 450 reference
			// units, for example 466 at a width of 480, and only the next RedLevelArray call
			// resets it.
			RedLaserWidth = RedLaserWidth + (Screen.width * 90f / 480);
		}
	}
	
	/// <summary>
	/// RedLevelArray is a lookup table keyed on LevelSelectionScript.playedLevel, with one else-if
	/// branch per level: 41 to 80, 103 to 140, and 146 to 150. Each branch sets the timer corner,
	/// the holder corner, both laser start points and RedLaserArray. Screen.width and Screen.height
	/// are read when the branch runs, so calling again after a resolution change recomputes every
	/// position.
	/// </summary>
	private static void RedLevelArray(){
		
		// Each coordinate below is a reference value divided by 480 or 800. The f suffix makes the
		// arithmetic float. With Screen.width at 720, the x of 310 becomes 720 * 310 / 480 = 465,
		// and no integer division drops the fraction.
		if (LevelSelectionScript.playedLevel == 41) {
			
			// Timer x for level 41. On a 480-wide screen the 36-unit timer then spans x 310 to
			// 346.
			TimerWidth = Screen.width * 310f / 480;
			// Timer y for level 41. On an 800-tall screen the timer spans y 335 to 371.
			TimerHeight = Screen.height * 335f / 800;
			
			// A holder x of 0 puts the holder at the left edge. Because any width times 0 is 0,
			// this value is the same at every resolution.
			HolderWidth = Screen.width * 0f / 480;
			// The holder top is at reference 585, 5 units above the laser top of 590 below. The
			// holder is 20 tall, so it spans 585 to 605 and overlaps the laser image's 590 to 606
			// vertically.
			HolderHeight = Screen.height * 585f / 800;
			
			// The image row starts at reference x 16, which is inside the left holder's 0 to 23
			// span.
			RedLaserWidth = Screen.width * 16f / 480;
			// The laser image top for level 41. All five segments share it.
			RedLaserHeight = Screen.height * 590f / 800;
			
			// The collision row starts at the same x as the image row, so each strip lines up
			// horizontally with its image segment.
			RedLaserWidthCollision = Screen.width * 16f / 480;
			// 596.5 is the image top of 590 plus 6.5, which centres the 3-unit strip inside the
			// 16-unit image.
			RedLaserHeightCollision = Screen.height * 596.5f / 800;
			
			// All five slots are on, so the row covers reference x 16 to 466 with no gaps.
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 42) {
			
			// Level 42 differs from level 41 in its timer position, (315, 525) against (310, 335),
			// and in its holder y. The laser row is identical.
			TimerWidth = Screen.width * 315f / 480;
			TimerHeight = Screen.height * 525f / 800;
			
			HolderWidth = Screen.width * 0f / 480;
			// The holder top is 587 here, 3 reference units above the laser top of 590, where
			// level 41 used 585.
			HolderHeight = Screen.height * 587f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 590f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 596.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 43) {
			
			// The timer sits near the left side at reference x 45, so it spans 45 to 81 on a
			// 480-wide screen.
			TimerWidth = Screen.width * 45f / 480;
			TimerHeight = Screen.height * 440f / 800;
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 587f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 590f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 596.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 44) {
			
			TimerWidth = Screen.width * 45f / 480;
			TimerHeight = Screen.height * 440f / 800;
			
			HolderWidth = Screen.width * 0f / 480;
			// From level 44, the holder, image and collision y values are each 50 reference units
			// lower than in level 43: 587 to 637, 590 to 640, and 596.5 to 646.5. The row moves
			// down as a unit.
			HolderHeight = Screen.height * 637f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			// 640 plus the 16-unit height puts the image bottom at 656. The collision strip below
			// still sits 6.5 units under the image top.
			RedLaserHeight = Screen.height * 640f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 646.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 45) {
			
			TimerWidth = Screen.width * 315f / 480;
			TimerHeight = Screen.height * 525f / 800;
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 637f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 640f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 646.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 46) {
			
			TimerWidth = Screen.width * 315f / 480;
			// Timer y of 235 for level 46. This is the highest timer position among the branches
			// that do not set a count.
			TimerHeight = Screen.height * 235f / 800;
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 637f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 640f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 646.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 47) {
			
			// Timer x of 405, so the timer spans 405 to 441 of the 480 reference width.
			TimerWidth = Screen.width * 405f / 480;
			TimerHeight = Screen.height * 525f / 800;
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 637f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 640f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 646.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 48) {
			
			// Level 48 puts the timer at (125, 430). The holder and laser rows are the same as in
			// levels 44 to 47.
			TimerWidth = Screen.width * 125f / 480;
			TimerHeight = Screen.height * 430f / 800;
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 637f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 640f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 646.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 49) {
			
			TimerWidth = Screen.width * 130f / 480;
			TimerHeight = Screen.height * 240f / 800;
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 587f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 590f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 596.5f / 800;
			
			// Only the first three slots are on. Rects exist for reference x 16 to 286, and
			// indices 3 and 4 stay as zero-sized Rects. The loops still step past them, so nothing
			// is shifted.
			RedLaserArray = new int[]{1, 1, 1, 0, 0};
			
			} else if (LevelSelectionScript.playedLevel == 50) {
			
			TimerWidth = Screen.width * 315f / 480;
			TimerHeight = Screen.height * 435f / 800;
			
			HolderWidth = Screen.width * 0f / 480;
			// The holder top is 597, and the laser and collision tops below are 600 and 606.5. The
			// same 3 and 6.5 offsets seen elsewhere apply to a row 10 units lower than level 49's.
			HolderHeight = Screen.height * 597f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 600f / 800;
			
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 606.5f / 800;
			
			
			RedLaserArray = new int[]{1, 1, 1, 0, 0};
			
			} else if (LevelSelectionScript.playedLevel == 51) {
			
			TimerWidth = Screen.width * 405f / 480;
			TimerHeight = Screen.height * 335f / 800;
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 587f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 590f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 596.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 52) {
			
			TimerWidth = Screen.width * 45f / 480;
			TimerHeight = Screen.height * 525f / 800;
			
			HolderWidth = Screen.width * 0f / 480;
			// The holder top is 567, the highest holder position so far. The laser tops below
			// follow at 570 and 576.5.
			HolderHeight = Screen.height * 567f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 570f / 800;
			
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 576.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 53) {
			
			TimerWidth = Screen.width * 315f / 480;
			TimerHeight = Screen.height * 630f / 800;
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 597f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 600f / 800;
			
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 606.5f / 800;
			
			
			// Three slots are on, as in level 49, but the row sits at the 600 and 606.5 y values
			// set just above.
			RedLaserArray = new int[]{1, 1, 1, 0, 0};
			
			} else if (LevelSelectionScript.playedLevel == 54) {
			
			TimerWidth = Screen.width * 45f / 480;
			TimerHeight = Screen.height * 525f / 800;
			
			HolderWidth = Screen.width * 0f / 480;
			// The holder top is 585, with the laser top at 588 and the collision top at 594.5.
			// These are the usual 3-unit and 6.5-unit offsets, applied to a row 2 units higher
			// than the 587/590 rows.
			HolderHeight = Screen.height * 585f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 588f / 800;
			
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 594.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 0, 0};
			
			} else if (LevelSelectionScript.playedLevel == 55) {
			
			TimerWidth = Screen.width * 315f / 480;
			TimerHeight = Screen.height *525f / 800;
			
			HolderWidth = Screen.width * 0f / 480;
			// The holder at 635, the image at 638 and the collision strip at 644.5 form the row
			// position that most branches from here to level 80 reuse.
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 56) {
			
			// Timer x of 220, so the timer spans 220 to 256 of the 480 reference width.
			TimerWidth = Screen.width * 220f / 480;
			TimerHeight = Screen.height * 435f / 800;
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 57) {
			
			TimerWidth = Screen.width * 220f / 480;
			TimerHeight = Screen.height * 335f / 800;
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 58) {
			
			TimerWidth = Screen.width * 130f / 480;
			TimerHeight = Screen.height * 240f / 800;
			
			// Level 58 moves the holder to the right edge, spanning 457 to 480, while the laser
			// row still starts at x 16.
			HolderWidth = Screen.width * 457f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			// The first two slots are off. Segments exist only in slots 2 to 4, at reference x 196
			// to 466, because the loops still advance x past the empty slots 0 and 1.
			RedLaserArray = new int[]{0, 0, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 59) {
			
			TimerWidth = Screen.width * 125f / 480;
			TimerHeight = Screen.height * 435f / 800;
			
			// With the holder at 457 and all five slots on, the last segment (376 to 466) overlaps
			// the holder's 457 to 480 span by 9 reference units.
			HolderWidth = Screen.width * 457f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 60) {
			
			TimerWidth = Screen.width * 220f / 480;
			TimerHeight = Screen.height * 435f / 800;
			
			HolderWidth = Screen.width * 457f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 61) {
			
			TimerWidth = Screen.width * 220f / 480;
			TimerHeight = Screen.height * 335f / 800;
			
			// Level 61 is the first branch that assigns RedTimerCount, here 6.
			RedTimerCount = 6;
			// This line must follow the TimerWidth and TimerHeight assignments above it, because
			// it reads them. Placed earlier, it would use the previous level's timer corner. Here
			// it gives (245, 315, 40, 40) at 480x800.
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			// The holder top at 439 puts this level's laser row much higher than the 587 to 637
			// range used by the earlier levels.
			HolderHeight = Screen.height * 439f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 442f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 448.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 62) {
			
			TimerWidth = Screen.width * 135f / 480;
			TimerHeight = Screen.height * 230f / 800;
			
			// Same count as level 61. The count rect for the timer at (135, 230) comes out at
			// (160, 210, 40, 40) in reference units.
			RedTimerCount = 6;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 63) {
			
			TimerWidth = Screen.width * 405f / 480;
			TimerHeight = Screen.height * 230f / 800;
			
			// Count 15. The timer at (405, 230) gives the count rect (430, 210, 40, 40), whose
			// right edge at 470 stays inside the 480 width.
			RedTimerCount = 15;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 64) {
			
			TimerWidth = Screen.width * 220f / 480;
			TimerHeight = Screen.height * 230f / 800;
			
			RedTimerCount = 22;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			
			HolderWidth = Screen.width * 0f / 480;
			// The holder at 335, the image at 338 and the collision strip at 344.5 form the
			// highest laser row in this table.
			HolderHeight = Screen.height * 335f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 338f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 344.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 65) {
			
			TimerWidth = Screen.width * 45f / 480;
			TimerHeight = Screen.height * 525f / 800;
			
			RedTimerCount = 20;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 66) {
			
			TimerWidth = Screen.width * 315f / 480;
			TimerHeight = Screen.height * 335f / 800;
			
			RedTimerCount = 10;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 67) {
			
			TimerWidth = Screen.width * 135f / 480;
			TimerHeight = Screen.height * 435f / 800;
			
			RedTimerCount = 16;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			// The holder moves to the right edge again, spanning 457 to 480.
			HolderWidth = Screen.width * 457f / 480;
			HolderHeight = Screen.height * 587f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 590f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 596.5f / 800;
			
			// Only slots 3 and 4 are on, covering reference x 286 to 466. The right holder's span
			// of 457 to 480 overlaps the end of slot 4.
			RedLaserArray = new int[]{0, 0, 0, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 68) {
			
			TimerWidth = Screen.width * 405f / 480;
			TimerHeight = Screen.height * 240f / 800;
			
			RedTimerCount = 24;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			// The holder at 537 and the laser tops of 540 and 546.5 keep the 3 and 6.5 offsets.
			HolderHeight = Screen.height * 537f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 540f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 546.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 69) {
			
			TimerWidth = Screen.width * 45f / 480;
			TimerHeight = Screen.height * 540f / 800;
			
			RedTimerCount = 18;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 70) {
			
			TimerWidth = Screen.width * 220f / 480;
			TimerHeight = Screen.height * 335f / 800;
			
			RedTimerCount = 20;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 587f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 590f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 596.5f / 800;
			
			// Only slots 0 and 1 are on, covering reference x 16 to 196. Slots 2 to 4 are
			// zero-sized Rects.
			RedLaserArray = new int[]{1, 1, 0, 0, 0};
			
			} else if (LevelSelectionScript.playedLevel == 71) {
			
			TimerWidth = Screen.width * 315f / 480;
			TimerHeight = Screen.height * 240f / 800;
			
			RedTimerCount = 20;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 537f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 540f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 546.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 72) {
			
			TimerWidth = Screen.width * 135f / 480;
			TimerHeight = Screen.height * 343f / 800;
			
			RedTimerCount = 12;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 587f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 590f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 596.5f / 800;
			
			// The same two-slot pattern as level 70, on the same 587/590/596.5 row.
			RedLaserArray = new int[]{1, 1, 0, 0, 0};
			
			} else if (LevelSelectionScript.playedLevel == 73) {
			
			TimerWidth = Screen.width * 135f / 480;
			TimerHeight = Screen.height * 343f / 800;
			
			RedTimerCount = 8;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 74) {
			
			TimerWidth = Screen.width * 135f / 480;
			TimerHeight = Screen.height * 530f / 800;
			
			RedTimerCount = 20;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 75) {
			
			TimerWidth = Screen.width * 135f / 480;
			TimerHeight = Screen.height * 530f / 800;
			
			RedTimerCount = 12;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 76) {
			
			TimerWidth = Screen.width * 405f / 480;
			// Timer y of 147 is the highest timer position in the table. The count rect above it
			// starts at y 127.
			TimerHeight = Screen.height * 147f / 800;
			
			RedTimerCount = 16;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 77) {
			
			TimerWidth = Screen.width * 220f / 480;
			TimerHeight = Screen.height * 435f / 800;
			
			RedTimerCount = 12;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 78) {
			
			TimerWidth = Screen.width * 220f / 480;
			TimerHeight = Screen.height * 535f / 800;
			
			RedTimerCount = 16;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 79) {
			
			TimerWidth = Screen.width * 220f / 480;
			TimerHeight = Screen.height * 435f / 800;
			
			RedTimerCount = 12;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 80) {
			
			TimerWidth = Screen.width * 220f / 480;
			TimerHeight = Screen.height * 435f / 800;
			
			RedTimerCount = 15;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 635f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 638f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 644.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 103) {
			
			// Level 103 follows level 80 directly. The numbers 81 to 102 have no branch, so for
			// those values nothing here is assigned.
			TimerWidth = Screen.width * 400f / 480;
			TimerHeight = Screen.height * 370f / 800;
			
			RedTimerCount = 20;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 457f / 480;
			// Reference y 1347 is larger than the 800 reference height. On an 800-pixel-tall
			// screen this y comes out at 1347 pixels, which is beyond Screen.height. Every branch
			// with a value over 800 likewise gives a y past Screen.height.
			HolderHeight = Screen.height * 1347f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1350f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1356.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 104) {
			
			TimerWidth = Screen.width * 135f / 480;
			TimerHeight = Screen.height * 370f / 800;
			
			RedTimerCount = 34;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 457f / 480;
			// The holder at 947 puts this row at about 1.18 times the screen height, since 947 /
			// 800 = 1.18375.
			HolderHeight = Screen.height * 947f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 950f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 956.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 105) {
			
			TimerWidth = Screen.width * 315f / 480;
			// Timer y of 742, so the count rect sits at reference (340, 722, 40, 40).
			TimerHeight = Screen.height * 742f / 800;
			
			RedTimerCount = 28;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1143f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1146f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1152.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 106) {
			
			TimerWidth = Screen.width * 405f / 480;
			TimerHeight = Screen.height * 543f / 800;
			
			RedTimerCount = 30;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1183f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1186f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1192.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 107) {
			
			TimerWidth = Screen.width * 225f / 480;
			TimerHeight = Screen.height * 340f / 800;
			
			RedTimerCount = 30;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 973f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 976f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 982.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 108) {
			
			TimerWidth = Screen.width * 225f / 480;
			TimerHeight = Screen.height * 544f / 800;
			
			RedTimerCount = 24;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 457f / 480;
			HolderHeight = Screen.height * 1048f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1051f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1057.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 109) {
			
			TimerWidth = Screen.width * 315f / 480;
			// Timer y of 848 is already past the 800 reference height. The count rect follows it
			// at y 828.
			TimerHeight = Screen.height * 848f / 800;
			
			RedTimerCount = 15;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 457f / 480;
			HolderHeight = Screen.height * 1143f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1146f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1152.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 110) {
			
			TimerWidth = Screen.width * 405f / 480;
			TimerHeight = Screen.height * 240f / 800;
			
			RedTimerCount = 22;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 849f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 852f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 858.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 111) {
			
			TimerWidth = Screen.width * 305f / 480;
			TimerHeight = Screen.height * 444f / 800;
			
			RedTimerCount = 10;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1329f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1332f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1338.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 112) {
			
			TimerWidth = Screen.width * 225f / 480;
			TimerHeight = Screen.height * 444f / 800;
			
			RedTimerCount = 16;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 950f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 953f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 959.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 113) {
			
			TimerWidth = Screen.width * 135f / 480;
			TimerHeight = Screen.height * 444f / 800;
			
			RedTimerCount = 36;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 850f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 853f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 859.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 114) {
			
			TimerWidth = Screen.width * 225f / 480;
			TimerHeight = Screen.height * 444f / 800;
			
			RedTimerCount = 14;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1044f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1047f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1053.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 115) {
			
			TimerWidth = Screen.width * 405f / 480;
			TimerHeight = Screen.height * 953f / 800;
			
			RedTimerCount = 12;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1349f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1352f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1358.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 116) {
			
			TimerWidth = Screen.width * 405f / 480;
			TimerHeight = Screen.height * 742f / 800;
			
			RedTimerCount = 15;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1149f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1152f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			// Here the collision top is 4.5 reference units below the image top of 1152, not 6.5.
			// The 3-unit strip therefore spans 1156.5 to 1159.5 within the image's 1152 to 1168.
			RedLaserHeightCollision = Screen.height * 1156.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 117) {
			
			TimerWidth = Screen.width * 225f / 480;
			TimerHeight = Screen.height * 339f / 800;
			
			RedTimerCount = 35;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1349f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1352f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1358.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 118) {
			
			TimerWidth = Screen.width * 225f / 480;
			TimerHeight = Screen.height * 444f / 800;
			
			RedTimerCount = 32;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 705f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 708f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 714.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 119) {
			
			TimerWidth = Screen.width * 225f / 480;
			TimerHeight = Screen.height * 545f / 800;
			
			RedTimerCount = 22;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1044f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1047f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1053.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 120) {
			
			TimerWidth = Screen.width * 225f / 480;
			TimerHeight = Screen.height * 444f / 800;
			
			RedTimerCount = 30;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 944f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 947f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 953.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 121) {
			
			TimerWidth = Screen.width * 225f / 480;
			TimerHeight = Screen.height * 350f / 800;
			
			RedTimerCount = 12;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 555f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 558f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 564.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 122) {
			
			TimerWidth = Screen.width * 415f / 480;
			TimerHeight = Screen.height * 848f / 800;
			
			RedTimerCount = 18;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 899f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 902f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 908.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 123) {
			
			TimerWidth = Screen.width * 225f / 480;
			TimerHeight = Screen.height * 508f / 800;
			
			RedTimerCount = 24;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 457f / 480;
			HolderHeight = Screen.height * 940f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 943f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 949.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 124) {
			
			TimerWidth = Screen.width * 315f / 480;
			TimerHeight = Screen.height * 350f / 800;
			
			RedTimerCount = 30;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1003f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1006f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1012.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 125) {
			
			TimerWidth = Screen.width * 405f / 480;
			TimerHeight = Screen.height * 538f / 800;
			
			RedTimerCount = 20;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1003f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1006f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1012.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 126) {
			
			TimerWidth = Screen.width * 225f / 480;
			TimerHeight = Screen.height * 350f / 800;
			
			RedTimerCount = 28;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 555f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 558f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 564.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 127) {
			
			TimerWidth = Screen.width * 405f / 480;
			TimerHeight = Screen.height * 350f / 800;
			
			RedTimerCount = 36;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 555f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 558f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 564.5f / 800;
			
			// Only slots 0 and 1 are on, as in levels 70 and 72, but with a count of 36 and the
			// 555/558/564.5 row.
			RedLaserArray = new int[]{1, 1, 0, 0, 0};
			
			} else if (LevelSelectionScript.playedLevel == 128) {
			
			TimerWidth = Screen.width * 135f / 480;
			TimerHeight = Screen.height * 538f / 800;
			
			RedTimerCount = 25;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 755f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 758f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 764.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 129) {
			
			TimerWidth = Screen.width * 45f / 480;
			TimerHeight = Screen.height * 444f / 800;
			
			RedTimerCount = 34;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 457f / 480;
			HolderHeight = Screen.height * 997f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1000f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1006.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 130) {
			
			TimerWidth = Screen.width * 405f / 480;
			TimerHeight = Screen.height * 444f / 800;
			
			RedTimerCount = 14;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1447f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1450f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1456.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 131) {
			
			TimerWidth = Screen.width * 45f / 480;
			TimerHeight = Screen.height * 350f / 800;
			
			RedTimerCount = 30;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 755f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 758f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 764.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 132) {
			
			TimerWidth = Screen.width * 45f / 480;
			TimerHeight = Screen.height * 350f / 800;
			
			RedTimerCount = 36;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 755f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 758f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 764.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 133) {
			
			TimerWidth = Screen.width * 45f / 480;
			TimerHeight = Screen.height * 650f / 800;
			
			RedTimerCount = 24;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 755f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 758f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 764.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 134) {
			
			TimerWidth = Screen.width * 225f / 480;
			TimerHeight = Screen.height * 1142f / 800;
			
			RedTimerCount = 20;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 457f / 480;
			HolderHeight = Screen.height * 1447f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1450f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1456.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 135) {
			
			TimerWidth = Screen.width * 405f / 480;
			TimerHeight = Screen.height * 240f / 800;
			
			// A count of 55 is the largest RedTimerCount in this table. Its rect sits at reference
			// (430, 220, 40, 40).
			RedTimerCount = 55;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 555f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			// The image top is 557, only 2 units below the holder top of 555, where most rows use
			// 3.
			RedLaserHeight = Screen.height * 557f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			// The collision top of 564.5 is 7.5 units below the image top here, so the strip spans
			// 564.5 to 567.5 inside the image's 557 to 573.
			RedLaserHeightCollision = Screen.height * 564.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 136) {
			
			TimerWidth = Screen.width * 225f / 480;
			TimerHeight = Screen.height * 444f / 800;
			
			RedTimerCount = 20;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 650f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 653f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 659.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 137) {
			
			TimerWidth = Screen.width * 225f / 480;
			TimerHeight = Screen.height * 240f / 800;
			
			RedTimerCount = 50;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 950f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 953f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 959.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 138) {
			
			TimerWidth = Screen.width * 135f / 480;
			TimerHeight = Screen.height * 838f / 800;
			
			RedTimerCount = 20;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 949f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 952f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 958.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 139) {
			
			TimerWidth = Screen.width * 45f / 480;
			TimerHeight = Screen.height * 538f / 800;
			
			RedTimerCount = 32;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1047f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1050f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1056.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 140) {
			
			TimerWidth = Screen.width * 45f / 480;
			TimerHeight = Screen.height * 538f / 800;
			
			RedTimerCount = 16;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1047f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1050f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1056.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 146) {
			
			// Level 146 follows level 140 directly. Numbers 141 to 145 have no branch and leave
			// every field unchanged.
			TimerWidth = Screen.width * 225f / 480;
			TimerHeight = Screen.height * 848f / 800;
			
			RedTimerCount = 20;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1404f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1407f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			// The collision top is 5.5 units below the image top of 1407, so the strip spans
			// 1412.5 to 1415.5.
			RedLaserHeightCollision = Screen.height * 1412.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 147) {
			
			TimerWidth = Screen.width * 225f / 480;
			TimerHeight = Screen.height * 907f / 800;
			
			RedTimerCount = 20;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			// The holder sits on the right edge, spanning 457 to 480, for this row at reference y
			// 1297.
			HolderWidth = Screen.width * 457f / 480;
			HolderHeight = Screen.height * 1297f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1300f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1306.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			}else if (LevelSelectionScript.playedLevel == 148) {
			
			TimerWidth = Screen.width * 220f / 480;
			TimerHeight = Screen.height * 1050f / 800;
			
			// A count of 8 for level 148. The timer at (220, 1050) gives the count rect (245,
			// 1030, 40, 40).
			RedTimerCount = 8;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1149f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1152f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1158.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			}else if (LevelSelectionScript.playedLevel == 149) {
			
			TimerWidth = Screen.width * 405f / 480;
			TimerHeight = Screen.height * 444f / 800;
			
			RedTimerCount = 10;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1447f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1450f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1456.5f / 800;
			
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			
			} else if (LevelSelectionScript.playedLevel == 150) {
			
			TimerWidth = Screen.width * 405f / 480;
			TimerHeight = Screen.height * 444f / 800;
			
			// Level 150 has the same timer corner and count as level 149. It differs only in its
			// row, with the holder at 1199 against 1447.
			RedTimerCount = 10;
			RedTimerCountRect = new Rect(TimerWidth + Screen.width*25f/480, TimerHeight-Screen.height*20f/800, Screen.width*40f/480, Screen.height*40f/800);
			
			HolderWidth = Screen.width * 0f / 480;
			HolderHeight = Screen.height * 1199f / 800;
			
			RedLaserWidth = Screen.width * 16f / 480;
			RedLaserHeight = Screen.height * 1202f / 800;
			
			RedLaserWidthCollision = Screen.width * 16f / 480;
			RedLaserHeightCollision = Screen.height * 1208.5f / 800;
			
			// This is the last branch. Levels above 150 match nothing and leave every field as the
			// previous call left it.
			RedLaserArray = new int[]{1, 1, 1, 1, 1};
			}
	
	}
	
	
}
