/*
 * Loads the textures, animation frame arrays and the one font used by ResourceManeger into its
 * static fields through Unity's synchronous Resources.Load, with paths relative to a Resources
 * folder and without file extensions. The first part runs unconditionally on each call and covers
 * backgrounds, laser obstacles, character animations, control buttons, alarm and clock images,
 * digit sprites and pause art. The last part picks one item image pair, Target and
 * AfterObtainTarget, from the level mode saved in PlayerPrefs under "CurrentLevelMode" and from
 * LevelSelectionScript.playedLevel. Both values must hold the wanted level before LoadResources is
 * called. Each of the three modes maps levels 1 to 150 to its own order of items.
 */
using UnityEngine;

public partial class ResourceManeger : MonoBehaviour
{

	/// <summary>
	/// Static and parameterless, so it can run before any ResourceManeger instance exists; it
	/// assigns fields and returns nothing. Each call repeats all the loads and allocates new
	/// arrays, so after a second call the fields point to new array objects and any reference taken
	/// earlier still points to the old array. Because Resources.Load is synchronous, the caller
	/// waits until every load in this method has finished, and the cost is the same on each call.
	/// </summary>
	public static void LoadResources() {
		// Resources.Load returns null when nothing exists at the path, and the as Texture cast
		// also yields null when the asset found is not a Texture. A misspelled path therefore
		// leaves its field null here without an exception, and the problem only appears where the
		// field is later read. Paths use forward slashes between folders and omit extensions, as
		// Resources.Load requires.
		Bg = Resources.Load ("BackgroundScene/Background_1") as Texture;
		// A second background texture from the same "BackgroundScene" folder as Bg; both are plain
		// Texture fields, so nothing in this method records which of them is shown.
		BgVault = Resources.Load ("BackgroundScene/Vault") as Texture;
		// ButtonItemBg and, further down, GCButtonBg are both read from "BackgroundScene", so
		// moving that folder means updating paths in both places.
		ButtonItemBg = Resources.Load ("BackgroundScene/selection") as Texture;
		// The green laser is loaded in both horizontal and vertical forms, while only a horizontal
		// texture is loaded for the blue laser, so this method provides no vertical blue field.
		GreenLineHorizontal = Resources.Load ("GreenObstacle/GreenLaserHorizontal") as Texture;
		GreenLineVertical = Resources.Load ("GreenObstacle/GreenLaserVertical") as Texture;
		BlueLineHorizontal = Resources.Load ("BlueObstacle/BlueLaserHorizontal") as Texture;
		
		// Each frame array is created with its exact frame count and then filled by a loop whose
		// limit repeats that count. Changing the number of frames means changing both numbers
		// together: a loop limit above the array size throws IndexOutOfRangeException, and a
		// smaller one leaves the trailing entries null.
		CharacterNormal = new Texture[5];
		// Array indices start at 0 but asset names start at 1, hence the +1: index 0 loads
		// "Character/Normal/1" and index 4 loads "Character/Normal/5". The int is joined as plain
		// decimal text with no padding, so the frame files must be named 1, 2, 3 rather than 01,
		// 02, 03.
		for(int CharacterNormalCount=0; CharacterNormalCount<5; CharacterNormalCount++)
			CharacterNormal[CharacterNormalCount] = Resources.Load ("Character/Normal/"+(CharacterNormalCount+1)) as Texture;
		// The left-facing animation has 27 frames, loaded from "Character/Left/1" through
		// "Character/Left/27" into indices 0 to 26.
		CharacterLeft = new Texture[27];
		// Each Resources.Load call is independent, so a gap in the numbered files, for example no
		// file 13, leaves only CharacterLeft[12] null while the other 26 frames still load.
		for(int CharacterLeftCount=0; CharacterLeftCount<27; CharacterLeftCount++)
			CharacterLeft[CharacterLeftCount] = Resources.Load ("Character/Left/"+(CharacterLeftCount+1)) as Texture;
		// The right-facing set mirrors the left one in count and naming, 27 frames from
		// "Character/Right/1" to "Character/Right/27", so both direction arrays span indices 0 to
		// 26.
		CharacterRight = new Texture[27];
		for(int CharacterRightCount=0; CharacterRightCount<27; CharacterRightCount++)
			CharacterRight[CharacterRightCount] = Resources.Load ("Character/Right/"+(CharacterRightCount+1)) as Texture;
		// A single rope texture rather than an animation; its position between the direction and
		// death sets is only statement order, and no later load depends on it.
		CharacterRope = Resources.Load ("Character/Rope") as Texture;
		// Six slots for the death animation, matching the loop limit below.
		CharacterDie = new Texture[6];
		// Death frames are numbered from 10 rather than 1: with the +10 offset, index 0 loads
		// "Character/Die/10" and index 5 loads "Character/Die/15". If the files were renumbered
		// from 1, the offset would have to change as well, or all six entries would come back
		// null.
		for(int CharacterDieCount=0; CharacterDieCount<6; CharacterDieCount++)
			CharacterDie[CharacterDieCount] = Resources.Load ("Character/Die/"+(CharacterDieCount+10)) as Texture;
		// Collecting is one fixed frame, "Character/Collecting/18", held in a single Texture field
		// instead of an array, so only that frame of the folder is loaded.
		CharacterCollecting = Resources.Load ("Character/Collecting/18") as Texture;
		// The collecting hand and the shadow are separate single textures, independent of the
		// collecting frame, so each of these fields can be null on its own if its file is missing.
		CharacterCollectingHand = Resources.Load ("Character/Collecting Hand") as Texture;
		CharacterShadow = Resources.Load ("Character/Shadow") as Texture;
		// Idle is the longest sequence, 40 frames from "Character/Idle/1" at index 0 to
		// "Character/Idle/40" at index 39. Counting all the character animation arrays, the method
		// performs 5 + 27 + 27 + 6 + 40 = 105 frame loads before it reaches the control buttons.
		CharacterIdle = new Texture[40];
		for(int CharacterIdleCount=0; CharacterIdleCount<40; CharacterIdleCount++)
			CharacterIdle[CharacterIdleCount] = Resources.Load ("Character/Idle/"+(CharacterIdleCount+1)) as Texture;

		// Each direction control has two textures, a normal one and a variant whose name ends in
		// "_S", stored in the matching Selected field. The two names of a pair must be kept in
		// step when the art is renamed, or one state of the button loads as null.
		UpButton = Resources.Load ("Controls/up") as Texture;
		UpButtonSelected = Resources.Load ("Controls/up_S") as Texture;
		DownButton = Resources.Load ("Controls/down") as Texture;
		DownButtonSelected = Resources.Load ("Controls/down_S") as Texture;
		LeftButton = Resources.Load ("Controls/Left") as Texture;
		LeftButtonSelected = Resources.Load ("Controls/Left_S") as Texture;
		RightButton = Resources.Load ("Controls/right") as Texture;
		RightButtonSelected = Resources.Load ("Controls/right_S") as Texture;
		// The speed-up pair departs from the direction buttons: the unselected texture is
		// "Controls/Speed_US" and the selected one "Controls/Speed_S", so both names carry a
		// suffix and the pair cannot be derived from a common base name plus "_S".
		SpeedUpButton = Resources.Load ("Controls/Speed_US") as Texture;
		SpeedUpButtonSelected = Resources.Load ("Controls/Speed_S") as Texture;

		// The alarm images come from two folders: the off and on states from "WarningAlert" and
		// RedAlarm from "Pause_New/Alarm_Blink". Watch is taken from the "Level no Text" folder
		// that also holds the level digits.
		AlarmOff = Resources.Load ("WarningAlert/Alarm_Off") as Texture;
		AlarmOn = Resources.Load ("WarningAlert/Alarm_On") as Texture;
		RedAlarm = Resources.Load ("Pause_New/Alarm_Blink") as Texture;
		Watch = Resources.Load ("Level no Text/Clock") as Texture;
		
		// LevelText is one label image; the digit images follow in two ten-entry arrays where the
		// index is the digit itself, so a caller can look up the image for digit d directly as
		// LevelNoText[d] or TimerNoText[d].
		LevelText = Resources.Load ("Level no Text/Level") as Texture;
		// Both digit arrays have exactly 10 entries, one for each decimal digit 0 to 9, and the
		// loop below runs to the same bound.
		LevelNoText = new Texture[10];
		TimerNoText = new Texture[10];
		// One loop fills both digit arrays at the same index, so after it runs LevelNoText[d] and
		// TimerNoText[d] each hold an image for digit d, with d from 0 to 9.
		for (int LevelCount=0; LevelCount<10; LevelCount++) 
		{
			// Level digits load from "Level no Text/0" to "Level no Text/9" with no offset, unlike
			// the 1-based character frames.
			LevelNoText[LevelCount] = Resources.Load ("Level no Text/" + LevelCount) as Texture;
			// String concatenation turns LevelCount into text before the literal "1" is appended,
			// so digit 0 loads "Timer_Text/01", digit 3 loads "Timer_Text/31" and digit 9 loads
			// "Timer_Text/91". This is text joining, not arithmetic, so the loaded name is never
			// the digit plus 1.
			TimerNoText[LevelCount] = Resources.Load ("Timer_Text/" + LevelCount + "1") as Texture;
		}
		// The only asset here loaded as a Font: a non-font asset at this path makes the as Font
		// cast give null. It is read from the same "WarningAlert" folder as the alarm images.
		Timer_font = Resources.Load ("WarningAlert/digital") as Font;
		
		// Pause and menu art: a button background, a control selection box from "PauseImages" and
		// the pause prompt from "Pause_New". Each is a single texture with no selected variant.
		GCButtonBg = Resources.Load ("BackgroundScene/button-bg") as Texture;
		ControlSelection = Resources.Load ("PauseImages/Control_Box") as Texture;
		PauseTexture = Resources.Load ("Pause_New/Pause_prompt") as Texture;
		
		// These four textures are loaded before the mode and level checks, so they are set on each
		// call even when the branches below assign nothing.
		TargetStand = Resources.Load ("Target/Stand") as Texture;
		// CheckKeyTexture is a fixed key image from "AfterObtain/Key", loaded whatever the level;
		// the per-level key item under "3_5_Keys" is a different file.
		CheckKeyTexture = Resources.Load ("AfterObtain/Key") as Texture;
		SkipperBanner = Resources.Load ("SkipLevel/Skip_Level") as Texture;
		ShieldTexture = Resources.Load ("Character/Shield_Cover") as Texture;
		// Picks the item image for the current level. Each else-if calls PlayerPrefs.GetInt again,
		// so the key is read up to three times; a missing key reads as 0, and any value other than
		// 1, 2 or 3 matches no block. In that case, and when playedLevel is outside 1 to 150,
		// Target and AfterObtainTarget are not assigned by this call and keep the values they held
		// before.
		if (PlayerPrefs.GetInt ("CurrentLevelMode") == 1) 
		{
			// Mode 1: levels 1 to 150 are tested one after another, so level n is found after n
			// comparisons of LevelSelectionScript.playedLevel, and level 150 after 150. Each
			// branch assigns both fields together, Target from the "Target" folder and
			// AfterObtainTarget from "AfterObtain", in most branches with the same file name in
			// both folders.
			if (LevelSelectionScript.playedLevel == 1) {
				// The abacus files serve level 1 here, level 4 in mode 2 and level 2 in mode 3;
				// renaming these assets means updating all three ladders, or those levels load
				// null.
				Target = Resources.Load ("Target/1_abacus") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_abacus") as Texture;
			} else if (LevelSelectionScript.playedLevel == 2) {
				// The cricket bat is level 2 here, level 3 in mode 2 and level 7 in mode 3, so the
				// early levels of the three modes draw on an overlapping set of items in different
				// orders.
				Target = Resources.Load ("Target/1_cricket-bat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_cricket-bat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 3) {
				Target = Resources.Load ("Target/2_Ceramic-Bottle") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_Ceramic-Bottle") as Texture;
			} else if (LevelSelectionScript.playedLevel == 4) {
				Target = Resources.Load ("Target/3_ancient-coin") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_ancient-coin") as Texture;
			} else if (LevelSelectionScript.playedLevel == 5) {
				// Level 5 loads "3_5_Keys" in all three modes, so changing this asset affects
				// level 5 whichever mode is selected.
				Target = Resources.Load ("Target/3_5_Keys") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_5_Keys") as Texture;
			} else if (LevelSelectionScript.playedLevel == 6) {
				Target = Resources.Load ("Target/4_gold-coins") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_gold-coins") as Texture;
			} else if (LevelSelectionScript.playedLevel == 7) {
				Target = Resources.Load ("Target/5_ancient-water-pot") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_ancient-water-pot") as Texture;
			} else if (LevelSelectionScript.playedLevel == 8) {
				Target = Resources.Load ("Target/5_Temple-Artifact") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_Temple-Artifact") as Texture;
			} else if (LevelSelectionScript.playedLevel == 9) {
				Target = Resources.Load ("Target/6_Libra") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Libra") as Texture;
			} else if (LevelSelectionScript.playedLevel == 10) {
				// Level 10 loads "12_Skip_Level" in all three modes, like levels 5 and 15 keep
				// their item in every mode. SkipperBanner, loaded above, comes from a different
				// folder, "SkipLevel", and is set on each call.
				Target = Resources.Load ("Target/12_Skip_Level") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_Skip_Level") as Texture;
			} else if (LevelSelectionScript.playedLevel == 11) {
				// The bomb is level 11 in modes 1 and 2 but level 13 in mode 3, so even among the
				// early levels the same number can show different items depending on the mode.
				Target = Resources.Load ("Target/8_Bomb") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_Bomb") as Texture;
			} else if (LevelSelectionScript.playedLevel == 12) {
				Target = Resources.Load ("Target/8_electric-gun") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_electric-gun") as Texture;
			} else if (LevelSelectionScript.playedLevel == 13) {
				Target = Resources.Load ("Target/9_magic-carpet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_magic-carpet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 14) {
				Target = Resources.Load ("Target/10_first-calculator") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_first-calculator") as Texture;
			} else if (LevelSelectionScript.playedLevel == 15) {
				// Level 15 loads "13_Shield" in all three modes. ShieldTexture, set earlier from
				// "Character/Shield_Cover", does not depend on this branch matching.
				Target = Resources.Load ("Target/13_Shield") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Shield") as Texture;
			} else if (LevelSelectionScript.playedLevel == 16) {
				// The harp is level 16 in both mode 1 and mode 2, and moves to level 63 in mode 3.
				Target = Resources.Load ("Target/11_harp") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_harp") as Texture;
			} else if (LevelSelectionScript.playedLevel == 17) {
				Target = Resources.Load ("Target/12_Hard-disk") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_Hard-disk") as Texture;
			} else if (LevelSelectionScript.playedLevel == 18) {
				Target = Resources.Load ("Target/12_World_Cup") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_World_Cup") as Texture;
			} else if (LevelSelectionScript.playedLevel == 19) {
				// The molotov files load for level 19 here, level 95 in mode 2 and level 72 in
				// mode 3.
				Target = Resources.Load ("Target/13_molotov") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_molotov") as Texture;
			} else if (LevelSelectionScript.playedLevel == 20) {
				Target = Resources.Load ("Target/14_Necklace") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_Necklace") as Texture;
			} else if (LevelSelectionScript.playedLevel == 21) {
				Target = Resources.Load ("Target/1_bagpiper") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_bagpiper") as Texture;
			} else if (LevelSelectionScript.playedLevel == 22) {
				Target = Resources.Load ("Target/1_ferrari-chain") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_ferrari-chain") as Texture;
			} else if (LevelSelectionScript.playedLevel == 23) {
				Target = Resources.Load ("Target/2_championship_belt") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_championship_belt") as Texture;
			} else if (LevelSelectionScript.playedLevel == 24) {
				// The ancient lamp is level 24 here, level 85 in mode 2 and level 146 in mode 3,
				// so an item's position in one ladder gives no clue to its position in the others.
				Target = Resources.Load ("Target/3_ancient-lamp") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_ancient-lamp") as Texture;
			} else if (LevelSelectionScript.playedLevel == 25) {
				Target = Resources.Load ("Target/3_Pharoah-Head") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_Pharoah-Head") as Texture;
			} else if (LevelSelectionScript.playedLevel == 26) {
				Target = Resources.Load ("Target/4_Golden-soccer-ball") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_Golden-soccer-ball") as Texture;
			} else if (LevelSelectionScript.playedLevel == 27) {
				// Level 27 loads "5_antique-crockery" in both mode 1 and mode 2; mode 3 places it
				// at level 48.
				Target = Resources.Load ("Target/5_antique-crockery") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_antique-crockery") as Texture;
			} else if (LevelSelectionScript.playedLevel == 28) {
				Target = Resources.Load ("Target/6_Aquarius") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Aquarius") as Texture;
			} else if (LevelSelectionScript.playedLevel == 29) {
				Target = Resources.Load ("Target/6_Pisces") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Pisces") as Texture;
			} else if (LevelSelectionScript.playedLevel == 30) {
				Target = Resources.Load ("Target/7_Princess_Ring") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_Princess_Ring") as Texture;
			} else if (LevelSelectionScript.playedLevel == 31) {
				// Three separate files contain "bullet" in their names: "8_bullet" here at level
				// 31, "8_bullet-belt" at level 51 and "13_silver-bullet" at level 59. A
				// search-and-replace on that word touches all three assets.
				Target = Resources.Load ("Target/8_bullet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_bullet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 32) {
				Target = Resources.Load ("Target/8_Grenade") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_Grenade") as Texture;
			} else if (LevelSelectionScript.playedLevel == 33) {
				Target = Resources.Load ("Target/9_magic-lamp") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_magic-lamp") as Texture;
			} else if (LevelSelectionScript.playedLevel == 34) {
				Target = Resources.Load ("Target/10_First-Camera") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_First-Camera") as Texture;
			} else if (LevelSelectionScript.playedLevel == 35) {
				Target = Resources.Load ("Target/10_vintage-movie-camera") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_vintage-movie-camera") as Texture;
			} else if (LevelSelectionScript.playedLevel == 36) {
				Target = Resources.Load ("Target/11_headphones") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_headphones") as Texture;
			} else if (LevelSelectionScript.playedLevel == 37) {
				// The hourglass is level 37 here, level 125 in mode 2 and the first level of mode
				// 3.
				Target = Resources.Load ("Target/12_hourglass") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_hourglass") as Texture;
			} else if (LevelSelectionScript.playedLevel == 38) {
				Target = Resources.Load ("Target/13_Las-Vegas-Chip") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Las-Vegas-Chip") as Texture;
			} else if (LevelSelectionScript.playedLevel == 39) {
				Target = Resources.Load ("Target/13_roller-blade") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_roller-blade") as Texture;
			} else if (LevelSelectionScript.playedLevel == 40) {
				Target = Resources.Load ("Target/14_paint-brush") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_paint-brush") as Texture;
			} else if (LevelSelectionScript.playedLevel == 41) {
				Target = Resources.Load ("Target/1_bow-and-arrow") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_bow-and-arrow") as Texture;
			} else if (LevelSelectionScript.playedLevel == 42) {
				Target = Resources.Load ("Target/1_floppy-disk") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_floppy-disk") as Texture;
			} else if (LevelSelectionScript.playedLevel == 43) {
				Target = Resources.Load ("Target/2_cowboy-hat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_cowboy-hat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 44) {
				Target = Resources.Load ("Target/3_Ancient-symbol") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_Ancient-symbol") as Texture;
			} else if (LevelSelectionScript.playedLevel == 45) {
				Target = Resources.Load ("Target/4_anklet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_anklet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 46) {
				Target = Resources.Load ("Target/4_Golden_Bricks") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_Golden_Bricks") as Texture;
			} else if (LevelSelectionScript.playedLevel == 47) {
				// Level 47 loads "7_mask2" and level 129 loads "7_mask"; the names differ only in
				// the trailing 2 and are separate files. Mode 2 places them at levels 17 and 28,
				// mode 3 at levels 53 and 33.
				Target = Resources.Load ("Target/7_mask2") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_mask2") as Texture;
			} else if (LevelSelectionScript.playedLevel == 48) {
				Target = Resources.Load ("Target/6_Aries") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Aries") as Texture;
			} else if (LevelSelectionScript.playedLevel == 49) {
				Target = Resources.Load ("Target/6_Sagittarius") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Sagittarius") as Texture;
			} else if (LevelSelectionScript.playedLevel == 50) {
				Target = Resources.Load ("Target/7_rubic's-cube") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_rubic's-cube") as Texture;
			} else if (LevelSelectionScript.playedLevel == 51) {
				Target = Resources.Load ("Target/8_bullet-belt") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_bullet-belt") as Texture;
			} else if (LevelSelectionScript.playedLevel == 52) {
				Target = Resources.Load ("Target/8_samurai-sword") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_samurai-sword") as Texture;
			} else if (LevelSelectionScript.playedLevel == 53) {
				// The medallion is level 53 here, level 131 in mode 2 and level 81 in mode 3.
				Target = Resources.Load ("Target/9_Medallion") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_Medallion") as Texture;
			} else if (LevelSelectionScript.playedLevel == 54) {
				Target = Resources.Load ("Target/10_First-Cell-Phone") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_First-Cell-Phone") as Texture;
			} else if (LevelSelectionScript.playedLevel == 55) {
				Target = Resources.Load ("Target/10_vintage-phone") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_vintage-phone") as Texture;
			} else if (LevelSelectionScript.playedLevel == 56) {
				Target = Resources.Load ("Target/11_Mouth-organ") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_Mouth-organ") as Texture;
			} else if (LevelSelectionScript.playedLevel == 57) {
				Target = Resources.Load ("Target/12_iPhone") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_iPhone") as Texture;
			} else if (LevelSelectionScript.playedLevel == 58) {
				Target = Resources.Load ("Target/13_Leather-Bag") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Leather-Bag") as Texture;
			} else if (LevelSelectionScript.playedLevel == 59) {
				Target = Resources.Load ("Target/13_silver-bullet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_silver-bullet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 60) {
				Target = Resources.Load ("Target/14_ruby") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_ruby") as Texture;
			} else if (LevelSelectionScript.playedLevel == 61) {
				// Level 61 loads "1_baseball_bat" with an underscore, while level 81 loads
				// "1_baseball-glove" with a hyphen. Resources.Load matches the name as written, so
				// each path has to be copied exactly, separators included.
				Target = Resources.Load ("Target/1_baseball_bat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_baseball_bat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 62) {
				Target = Resources.Load ("Target/2_binoculars") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_binoculars") as Texture;
			} else if (LevelSelectionScript.playedLevel == 63) {
				Target = Resources.Load ("Target/2_cowboy-jacket") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_cowboy-jacket") as Texture;
			} else if (LevelSelectionScript.playedLevel == 64) {
				Target = Resources.Load ("Target/3_Antique_Gun") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_Antique_Gun") as Texture;
			} else if (LevelSelectionScript.playedLevel == 65) {
				// The bag of money is level 65 here, level 137 in mode 2 and level 6 in mode 3.
				Target = Resources.Load ("Target/4_bag-of-money") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_bag-of-money") as Texture;
			} else if (LevelSelectionScript.playedLevel == 66) {
				Target = Resources.Load ("Target/4_golden-lighter") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_golden-lighter") as Texture;
			} else if (LevelSelectionScript.playedLevel == 67) {
				Target = Resources.Load ("Target/5_Anubis-Sculpture") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_Anubis-Sculpture") as Texture;
			} else if (LevelSelectionScript.playedLevel == 68) {
				Target = Resources.Load ("Target/6_Cancer") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Cancer") as Texture;
			} else if (LevelSelectionScript.playedLevel == 69) {
				Target = Resources.Load ("Target/6_Scorpio") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Scorpio") as Texture;
			} else if (LevelSelectionScript.playedLevel == 70) {
				Target = Resources.Load ("Target/7_santa's-hat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_santa's-hat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 71) {
				// Level 71 loads the "8_Canon-Ball" files, which are the first level of mode 2 and
				// level 89 in mode 3.
				Target = Resources.Load ("Target/8_Canon-Ball") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_Canon-Ball") as Texture;
			} else if (LevelSelectionScript.playedLevel == 72) {
				Target = Resources.Load ("Target/9_cindrella-sandal") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_cindrella-sandal") as Texture;
			} else if (LevelSelectionScript.playedLevel == 73) {
				Target = Resources.Load ("Target/9_Mystic-Feather") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_Mystic-Feather") as Texture;
			} else if (LevelSelectionScript.playedLevel == 74) {
				Target = Resources.Load ("Target/10_first-computer") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_first-computer") as Texture;
			} else if (LevelSelectionScript.playedLevel == 75) {
				Target = Resources.Load ("Target/11_cufflinks") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_cufflinks") as Texture;
			} else if (LevelSelectionScript.playedLevel == 76) {
				Target = Resources.Load ("Target/11_transistor") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_transistor") as Texture;
			} else if (LevelSelectionScript.playedLevel == 77) {
				Target = Resources.Load ("Target/12_MAC-BOOK") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_MAC-BOOK") as Texture;
			} else if (LevelSelectionScript.playedLevel == 78) {
				Target = Resources.Load ("Target/Lens") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_lens") as Texture;
			} else if (LevelSelectionScript.playedLevel == 79) {
				Target = Resources.Load ("Target/13_spartan-armour") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_spartan-armour") as Texture;
			} else if (LevelSelectionScript.playedLevel == 80) {
				Target = Resources.Load ("Target/14_saint-patrick-hat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_saint-patrick-hat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 81) {
				Target = Resources.Load ("Target/1_baseball-glove") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_baseball-glove") as Texture;
			} else if (LevelSelectionScript.playedLevel == 82) {
				Target = Resources.Load ("Target/2_Book") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_Book") as Texture;
			} else if (LevelSelectionScript.playedLevel == 83) {
				Target = Resources.Load ("Target/2_cowboy-shoes") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_cowboy-shoes") as Texture;
			} else if (LevelSelectionScript.playedLevel == 84) {
				Target = Resources.Load ("Target/3_Antique_Sword") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_Antique_Sword") as Texture;
			} else if (LevelSelectionScript.playedLevel == 85) {
				Target = Resources.Load ("Target/4_bracelet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_bracelet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 86) {
				Target = Resources.Load ("Target/4_golden-rose") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_golden-rose") as Texture;
			} else if (LevelSelectionScript.playedLevel == 87) {
				Target = Resources.Load ("Target/5_horns-of-black-buck") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_horns-of-black-buck") as Texture;
			} else if (LevelSelectionScript.playedLevel == 88) {
				Target = Resources.Load ("Target/6_Capricon") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Capricon") as Texture;
			} else if (LevelSelectionScript.playedLevel == 89) {
				Target = Resources.Load ("Target/7_dinosaur-egg") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_dinosaur-egg") as Texture;
			} else if (LevelSelectionScript.playedLevel == 90) {
				Target = Resources.Load ("Target/7_Sea-Shell") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_Sea-Shell") as Texture;
			} else if (LevelSelectionScript.playedLevel == 91) {
				Target = Resources.Load ("Target/8_Caveman's-Wooden-Club") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_Caveman's-Wooden-Club") as Texture;
			} else if (LevelSelectionScript.playedLevel == 92) {
				// The name "9_crystel-ball7" is used as literal text in the path; the same name
				// appears at level 123 in mode 2 and level 110 in mode 3, so all three copies must
				// agree.
				Target = Resources.Load ("Target/9_crystel-ball7") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_crystel-ball7") as Texture;
			} else if (LevelSelectionScript.playedLevel == 93) {
				Target = Resources.Load ("Target/9_secret-scroll") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_secret-scroll") as Texture;
			} else if (LevelSelectionScript.playedLevel == 94) {
				Target = Resources.Load ("Target/10_Invisible-Specs") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_Invisible-Specs") as Texture;
			} else if (LevelSelectionScript.playedLevel == 95) {
				Target = Resources.Load ("Target/11_gramophone") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_gramophone") as Texture;
			} else if (LevelSelectionScript.playedLevel == 96) {
				Target = Resources.Load ("Target/11_trumpet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_trumpet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 97) {
				Target = Resources.Load ("Target/12_secret-compact-disc") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_secret-compact-disc") as Texture;
			} else if (LevelSelectionScript.playedLevel == 98) {
				Target = Resources.Load ("Target/13_machete") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_machete") as Texture;
			} else if (LevelSelectionScript.playedLevel == 99) {
				Target = Resources.Load ("Target/13_Treasure_Box") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Treasure_Box") as Texture;
			} else if (LevelSelectionScript.playedLevel == 100) {
				Target = Resources.Load ("Target/14_snake-skin") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_snake-skin") as Texture;
			} else if (LevelSelectionScript.playedLevel == 101) {
				// Level 101 returns to a name starting with 1_, as levels 1, 21, 41, 61 and 81
				// did. The prefix is only text inside the path and nothing here parses it, so the
				// branch position alone decides which level gets the item.
				Target = Resources.Load ("Target/1_bowling-pin") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_bowling-pin") as Texture;
			} else if (LevelSelectionScript.playedLevel == 102) {
				Target = Resources.Load ("Target/2_bottle-of-nectar") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_bottle-of-nectar") as Texture;
			} else if (LevelSelectionScript.playedLevel == 103) {
				Target = Resources.Load ("Target/2_pirate_hat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_pirate_hat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 104) {
				Target = Resources.Load ("Target/3_antique-mirror") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_antique-mirror") as Texture;
			} else if (LevelSelectionScript.playedLevel == 105) {
				Target = Resources.Load ("Target/4_Crown") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_Crown") as Texture;
			} else if (LevelSelectionScript.playedLevel == 106) {
				Target = Resources.Load ("Target/5_Abraham-lincoln") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_Abraham-lincoln") as Texture;
			} else if (LevelSelectionScript.playedLevel == 107) {
				Target = Resources.Load ("Target/5_Mona_Lisa") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_Mona_Lisa") as Texture;
			} else if (LevelSelectionScript.playedLevel == 108) {
				Target = Resources.Load ("Target/6_Gemini") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Gemini") as Texture;
			} else if (LevelSelectionScript.playedLevel == 109) {
				Target = Resources.Load ("Target/7_DNA") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_DNA") as Texture;
			} else if (LevelSelectionScript.playedLevel == 110) {
				Target = Resources.Load ("Target/7_Taurus") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_Taurus") as Texture;
			} else if (LevelSelectionScript.playedLevel == 111) {
				Target = Resources.Load ("Target/8_Chemical_Formula") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_Chemical_Formula") as Texture;
			} else if (LevelSelectionScript.playedLevel == 112) {
				Target = Resources.Load ("Target/9_magic_wand") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_magic_wand") as Texture;
			} else if (LevelSelectionScript.playedLevel == 113) {
				Target = Resources.Load ("Target/9_time-machine") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_time-machine") as Texture;
			} else if (LevelSelectionScript.playedLevel == 114) {
				// The old compass is level 114 here, level 12 in mode 2 and level 16 in mode 3.
				Target = Resources.Load ("Target/10_old-compass") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_old-compass") as Texture;
			} else if (LevelSelectionScript.playedLevel == 115) {
				Target = Resources.Load ("Target/11_Guitar") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_Guitar") as Texture;
			} else if (LevelSelectionScript.playedLevel == 116) {
				Target = Resources.Load ("Target/11_violin") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_violin") as Texture;
			} else if (LevelSelectionScript.playedLevel == 117) {
				Target = Resources.Load ("Target/12_skateboard") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_skateboard") as Texture;
			} else if (LevelSelectionScript.playedLevel == 118) {
				Target = Resources.Load ("Target/13_Mines") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Mines") as Texture;
			} else if (LevelSelectionScript.playedLevel == 119) {
				Target = Resources.Load ("Target/14_elements_teeth") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_elements_teeth") as Texture;
			} else if (LevelSelectionScript.playedLevel == 120) {
				Target = Resources.Load ("Target/14_tiara") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_tiara") as Texture;
			} else if (LevelSelectionScript.playedLevel == 121) {
				// Levels 121 to 124 load names beginning with 15_, and so do levels 142 to 150 at
				// the end of this mode.
				Target = Resources.Load ("Target/15_cigar") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_cigar") as Texture;
			} else if (LevelSelectionScript.playedLevel == 122) {
				Target = Resources.Load ("Target/15_Carnival-mask") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_Carnival-mask") as Texture;
			} else if (LevelSelectionScript.playedLevel == 123) {
				Target = Resources.Load ("Target/15_Ancient-kite") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_Ancient-kite") as Texture;
			} else if (LevelSelectionScript.playedLevel == 124) {
				Target = Resources.Load ("Target/15_antique-watch") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_antique-watch") as Texture;
			} else if (LevelSelectionScript.playedLevel == 125) {
				// Level 125 loads "4_Diamond", which is also level 103 in mode 2 and level 30 in
				// mode 3.
				Target = Resources.Load ("Target/4_Diamond") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_Diamond") as Texture;
			} else if (LevelSelectionScript.playedLevel == 126) {
				Target = Resources.Load ("Target/5_alien-skull") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_alien-skull") as Texture;
			} else if (LevelSelectionScript.playedLevel == 127) {
				Target = Resources.Load ("Target/5_Mummy_Antique") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_Mummy_Antique") as Texture;
			} else if (LevelSelectionScript.playedLevel == 128) {
				Target = Resources.Load ("Target/6_Leo") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Leo") as Texture;
			} else if (LevelSelectionScript.playedLevel == 129) {
				Target = Resources.Load ("Target/7_mask") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_mask") as Texture;
			} else if (LevelSelectionScript.playedLevel == 130) {
				Target = Resources.Load ("Target/7_Virgo") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_Virgo") as Texture;
			} else if (LevelSelectionScript.playedLevel == 131) {
				// The dynamite is level 131 here, level 30 in mode 2 and level 22 in mode 3.
				Target = Resources.Load ("Target/8_dynamite") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_dynamite") as Texture;
			} else if (LevelSelectionScript.playedLevel == 132) {
				Target = Resources.Load ("Target/9_magic-book") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_magic-book") as Texture;
			} else if (LevelSelectionScript.playedLevel == 133) {
				Target = Resources.Load ("Target/10_first-bulb") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_first-bulb") as Texture;
			} else if (LevelSelectionScript.playedLevel == 134) {
				Target = Resources.Load ("Target/10_robotic-arm") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_robotic-arm") as Texture;
			} else if (LevelSelectionScript.playedLevel == 135) {
				Target = Resources.Load ("Target/11_guitar-of-jimi-hendrix") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_guitar-of-jimi-hendrix") as Texture;
			} else if (LevelSelectionScript.playedLevel == 136) {
				Target = Resources.Load ("Target/12_fish-bowl") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_fish-bowl") as Texture;
			} else if (LevelSelectionScript.playedLevel == 137) {
				Target = Resources.Load ("Target/12_Wine") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_Wine") as Texture;
			} else if (LevelSelectionScript.playedLevel == 138) {
				Target = Resources.Load ("Target/13_Missile") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Missile") as Texture;
			} else if (LevelSelectionScript.playedLevel == 139) {
				Target = Resources.Load ("Target/14_Human-skull") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_Human-skull") as Texture;
			} else if (LevelSelectionScript.playedLevel == 140) {
				Target = Resources.Load ("Target/14_tiger-skin") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_tiger-skin") as Texture;
			} else if (LevelSelectionScript.playedLevel == 141) {
				Target = Resources.Load ("Target/14_vase") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_vase") as Texture;
			} else if (LevelSelectionScript.playedLevel == 142) {
				// The Tiki files serve level 142 here, level 2 in mode 2 and level 132 in mode 3.
				Target = Resources.Load ("Target/15_Tiki") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_Tiki") as Texture;
			} else if (LevelSelectionScript.playedLevel == 143) {
				Target = Resources.Load ("Target/15_titanic-pass") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_titanic-pass") as Texture;
			} else if (LevelSelectionScript.playedLevel == 144) {
				Target = Resources.Load ("Target/15_Treasure_Map_Roll") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_Treasure_Map_Roll") as Texture;
			} else if (LevelSelectionScript.playedLevel == 145) {
				Target = Resources.Load ("Target/15_voodoo-doll") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_voodoo-doll") as Texture;
			} else if (LevelSelectionScript.playedLevel == 146) {
				Target = Resources.Load ("Target/15_whip") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_whip") as Texture;
			} else if (LevelSelectionScript.playedLevel == 147) {
				Target = Resources.Load ("Target/15_white_house_entry_pass") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_white_house_entry_pass") as Texture;
			} else if (LevelSelectionScript.playedLevel == 148) {
				Target = Resources.Load ("Target/15_witch-hat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_witch-hat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 149) {
				Target = Resources.Load ("Target/15_currency-plate") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_currency-plate") as Texture;
			} else if (LevelSelectionScript.playedLevel == 150) {
				// Level 150 is the last test of mode 1, loading the "15_Pharoah" files, which are
				// level 143 in mode 2 and level 44 in mode 3. A playedLevel of 0, a negative value
				// or one above 150 passes all 150 tests and leaves both fields unchanged; the mode
				// 2 and mode 3 blocks are then skipped because the mode 1 condition already
				// matched.
				Target = Resources.Load ("Target/15_Pharoah") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_Pharoah") as Texture;
			}
		} 
		else if (PlayerPrefs.GetInt ("CurrentLevelMode") == 2) 
		{
			// Mode 2 is reached only when the first read of "CurrentLevelMode" was not 1, and its
			// condition calls PlayerPrefs.GetInt again instead of reusing that result. The ladder
			// has the same shape as mode 1, one branch per level from 1 to 150 in ascending order,
			// with the items rearranged.
			if (LevelSelectionScript.playedLevel == 1) {
				// The first level of mode 2 loads "8_Canon-Ball", which is level 71 in mode 1 and
				// level 89 in mode 3.
				Target = Resources.Load ("Target/8_Canon-Ball") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_Canon-Ball") as Texture;
			} else if (LevelSelectionScript.playedLevel == 2) {
				// Level 2 loads the Tiki files, level 142 in mode 1 and level 132 in mode 3.
				Target = Resources.Load ("Target/15_Tiki") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_Tiki") as Texture;
			} else if (LevelSelectionScript.playedLevel == 3) {
				// Levels 3 and 4 here hold mode 1's first two items in reverse order: the cricket
				// bat at level 3 and the abacus at level 4.
				Target = Resources.Load ("Target/1_cricket-bat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_cricket-bat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 4) {
				Target = Resources.Load ("Target/1_abacus") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_abacus") as Texture;
			} else if (LevelSelectionScript.playedLevel == 5) {
				// Level 5 again loads "3_5_Keys"; levels 10, 11, 15, 16 and 27 in this mode also
				// load the same item as the same level of mode 1.
				Target = Resources.Load ("Target/3_5_Keys") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_5_Keys") as Texture;
			} else if (LevelSelectionScript.playedLevel == 6) {
				// The witch hat is level 6 here, level 148 in mode 1 and level 78 in mode 3.
				Target = Resources.Load ("Target/15_witch-hat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_witch-hat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 7) {
				Target = Resources.Load ("Target/15_Treasure_Map_Roll") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_Treasure_Map_Roll") as Texture;
			} else if (LevelSelectionScript.playedLevel == 8) {
				Target = Resources.Load ("Target/15_antique-watch") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_antique-watch") as Texture;
			} else if (LevelSelectionScript.playedLevel == 9) {
				// The golden lighter is level 9 here, level 66 in mode 1 and level 116 in mode 3.
				Target = Resources.Load ("Target/4_golden-lighter") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_golden-lighter") as Texture;
			} else if (LevelSelectionScript.playedLevel == 10) {
				Target = Resources.Load ("Target/12_Skip_Level") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_Skip_Level") as Texture;
			} else if (LevelSelectionScript.playedLevel == 11) {
				Target = Resources.Load ("Target/8_Bomb") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_Bomb") as Texture;
			} else if (LevelSelectionScript.playedLevel == 12) {
				// Level 12 loads the old compass here, while level 12 in mode 1 is the electric
				// gun, which this mode moves to level 18.
				Target = Resources.Load ("Target/10_old-compass") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_old-compass") as Texture;
			} else if (LevelSelectionScript.playedLevel == 13) {
				Target = Resources.Load ("Target/5_Abraham-lincoln") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_Abraham-lincoln") as Texture;
			} else if (LevelSelectionScript.playedLevel == 14) {
				Target = Resources.Load ("Target/4_gold-coins") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_gold-coins") as Texture;
			} else if (LevelSelectionScript.playedLevel == 15) {
				Target = Resources.Load ("Target/13_Shield") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Shield") as Texture;
			} else if (LevelSelectionScript.playedLevel == 16) {
				Target = Resources.Load ("Target/11_harp") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_harp") as Texture;
			} else if (LevelSelectionScript.playedLevel == 17) {
				Target = Resources.Load ("Target/7_mask2") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_mask2") as Texture;
			} else if (LevelSelectionScript.playedLevel == 18) {
				Target = Resources.Load ("Target/8_electric-gun") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_electric-gun") as Texture;
			} else if (LevelSelectionScript.playedLevel == 19) {
				// The machete is level 19 here, level 98 in mode 1 and level 149 in mode 3.
				Target = Resources.Load ("Target/13_machete") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_machete") as Texture;
			} else if (LevelSelectionScript.playedLevel == 20) {
				Target = Resources.Load ("Target/10_vintage-movie-camera") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_vintage-movie-camera") as Texture;
			} else if (LevelSelectionScript.playedLevel == 21) {
				Target = Resources.Load ("Target/7_Princess_Ring") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_Princess_Ring") as Texture;
			} else if (LevelSelectionScript.playedLevel == 22) {
				Target = Resources.Load ("Target/14_tiger-skin") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_tiger-skin") as Texture;
			} else if (LevelSelectionScript.playedLevel == 23) {
				Target = Resources.Load ("Target/7_dinosaur-egg") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_dinosaur-egg") as Texture;
			} else if (LevelSelectionScript.playedLevel == 24) {
				Target = Resources.Load ("Target/5_ancient-water-pot") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_ancient-water-pot") as Texture;
			} else if (LevelSelectionScript.playedLevel == 25) {
				Target = Resources.Load ("Target/1_baseball-glove") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_baseball-glove") as Texture;
			} else if (LevelSelectionScript.playedLevel == 26) {
				// The championship belt is level 26 here, level 23 in mode 1 and level 45 in mode
				// 3.
				Target = Resources.Load ("Target/2_championship_belt") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_championship_belt") as Texture;
			} else if (LevelSelectionScript.playedLevel == 27) {
				Target = Resources.Load ("Target/5_antique-crockery") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_antique-crockery") as Texture;
			} else if (LevelSelectionScript.playedLevel == 28) {
				Target = Resources.Load ("Target/7_mask") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_mask") as Texture;
			} else if (LevelSelectionScript.playedLevel == 29) {
				Target = Resources.Load ("Target/7_Virgo") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_Virgo") as Texture;
			} else if (LevelSelectionScript.playedLevel == 30) {
				Target = Resources.Load ("Target/8_dynamite") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_dynamite") as Texture;
			} else if (LevelSelectionScript.playedLevel == 31) {
				// The missile is level 31 here, level 138 in mode 1 and level 80 in mode 3.
				Target = Resources.Load ("Target/13_Missile") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Missile") as Texture;
			} else if (LevelSelectionScript.playedLevel == 32) {
				Target = Resources.Load ("Target/10_Invisible-Specs") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_Invisible-Specs") as Texture;
			} else if (LevelSelectionScript.playedLevel == 33) {
				Target = Resources.Load ("Target/12_secret-compact-disc") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_secret-compact-disc") as Texture;
			} else if (LevelSelectionScript.playedLevel == 34) {
				Target = Resources.Load ("Target/14_paint-brush") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_paint-brush") as Texture;
			} else if (LevelSelectionScript.playedLevel == 35) {
				Target = Resources.Load ("Target/1_bow-and-arrow") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_bow-and-arrow") as Texture;
			} else if (LevelSelectionScript.playedLevel == 36) {
				Target = Resources.Load ("Target/6_Pisces") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Pisces") as Texture;
			} else if (LevelSelectionScript.playedLevel == 37) {
				Target = Resources.Load ("Target/2_cowboy-hat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_cowboy-hat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 38) {
				Target = Resources.Load ("Target/15_titanic-pass") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_titanic-pass") as Texture;
			} else if (LevelSelectionScript.playedLevel == 39) {
				Target = Resources.Load ("Target/14_Necklace") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_Necklace") as Texture;
			} else if (LevelSelectionScript.playedLevel == 40) {
				Target = Resources.Load ("Target/14_snake-skin") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_snake-skin") as Texture;
			} else if (LevelSelectionScript.playedLevel == 41) {
				Target = Resources.Load ("Target/4_golden-rose") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_golden-rose") as Texture;
			} else if (LevelSelectionScript.playedLevel == 42) {
				Target = Resources.Load ("Target/8_samurai-sword") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_samurai-sword") as Texture;
			} else if (LevelSelectionScript.playedLevel == 43) {
				Target = Resources.Load ("Target/12_iPhone") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_iPhone") as Texture;
			} else if (LevelSelectionScript.playedLevel == 44) {
				Target = Resources.Load ("Target/12_skateboard") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_skateboard") as Texture;
			} else if (LevelSelectionScript.playedLevel == 45) {
				Target = Resources.Load ("Target/3_antique-mirror") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_antique-mirror") as Texture;
			} else if (LevelSelectionScript.playedLevel == 46) {
				Target = Resources.Load ("Target/9_magic_wand") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_magic_wand") as Texture;
			} else if (LevelSelectionScript.playedLevel == 47) {
				Target = Resources.Load ("Target/10_First-Cell-Phone") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_First-Cell-Phone") as Texture;
			} else if (LevelSelectionScript.playedLevel == 48) {
				// The tiara is level 48 here, level 120 in mode 1 and level 136 in mode 3.
				Target = Resources.Load ("Target/14_tiara") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_tiara") as Texture;
			} else if (LevelSelectionScript.playedLevel == 49) {
				Target = Resources.Load ("Target/7_rubic's-cube") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_rubic's-cube") as Texture;
			} else if (LevelSelectionScript.playedLevel == 50) {
				Target = Resources.Load ("Target/9_time-machine") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_time-machine") as Texture;
			} else if (LevelSelectionScript.playedLevel == 51) {
				Target = Resources.Load ("Target/3_Antique_Gun") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_Antique_Gun") as Texture;
			} else if (LevelSelectionScript.playedLevel == 52) {
				Target = Resources.Load ("Target/14_ruby") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_ruby") as Texture;
			} else if (LevelSelectionScript.playedLevel == 53) {
				Target = Resources.Load ("Target/3_Pharoah-Head") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_Pharoah-Head") as Texture;
			} else if (LevelSelectionScript.playedLevel == 54) {
				// The voodoo doll is level 54 here, level 145 in mode 1 and level 76 in mode 3.
				Target = Resources.Load ("Target/15_voodoo-doll") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_voodoo-doll") as Texture;
			} else if (LevelSelectionScript.playedLevel == 55) {
				Target = Resources.Load ("Target/7_Sea-Shell") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_Sea-Shell") as Texture;
			} else if (LevelSelectionScript.playedLevel == 56) {
				Target = Resources.Load ("Target/8_Caveman's-Wooden-Club") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_Caveman's-Wooden-Club") as Texture;
			} else if (LevelSelectionScript.playedLevel == 57) {
				Target = Resources.Load ("Target/2_cowboy-shoes") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_cowboy-shoes") as Texture;
			} else if (LevelSelectionScript.playedLevel == 58) {
				Target = Resources.Load ("Target/2_Bottle-of-nectar") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_Bottle-of-nectar") as Texture;
			} else if (LevelSelectionScript.playedLevel == 59) {
				// The headphones are level 59 here, level 36 in mode 1 and level 129 in mode 3.
				Target = Resources.Load ("Target/11_headphones") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_headphones") as Texture;
			} else if (LevelSelectionScript.playedLevel == 60) {
				Target = Resources.Load ("Target/12_Hard-disk") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_Hard-disk") as Texture;
			} else if (LevelSelectionScript.playedLevel == 61) {
				Target = Resources.Load ("Target/2_Ceramic-Bottle") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_Ceramic-Bottle") as Texture;
			} else if (LevelSelectionScript.playedLevel == 62) {
				Target = Resources.Load ("Target/3_ancient-coin") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_ancient-coin") as Texture;
			} else if (LevelSelectionScript.playedLevel == 63) {
				Target = Resources.Load ("Target/15_white_house_entry_pass") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_white_house_entry_pass") as Texture;
			} else if (LevelSelectionScript.playedLevel == 64) {
				Target = Resources.Load ("Target/6_Sagittarius") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Sagittarius") as Texture;
			} else if (LevelSelectionScript.playedLevel == 65) {
				Target = Resources.Load ("Target/4_Crown") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_Crown") as Texture;
			} else if (LevelSelectionScript.playedLevel == 66) {
				Target = Resources.Load ("Target/10_vintage-phone") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_vintage-phone") as Texture;
			} else if (LevelSelectionScript.playedLevel == 67) {
				Target = Resources.Load ("Target/11_Guitar") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_Guitar") as Texture;
			} else if (LevelSelectionScript.playedLevel == 68) {
				Target = Resources.Load ("Target/13_silver-bullet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_silver-bullet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 69) {
				Target = Resources.Load ("Target/14_elements_teeth") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_elements_teeth") as Texture;
			} else if (LevelSelectionScript.playedLevel == 70) {
				Target = Resources.Load ("Target/1_floppy-disk") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_floppy-disk") as Texture;
			} else if (LevelSelectionScript.playedLevel == 71) {
				Target = Resources.Load ("Target/6_Gemini") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Gemini") as Texture;
			} else if (LevelSelectionScript.playedLevel == 72) {
				Target = Resources.Load ("Target/13_roller-blade") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_roller-blade") as Texture;
			} else if (LevelSelectionScript.playedLevel == 73) {
				// The treasure box is level 73 here, level 99 in mode 1 and level 26 in mode 3.
				Target = Resources.Load ("Target/13_Treasure_Box") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Treasure_Box") as Texture;
			} else if (LevelSelectionScript.playedLevel == 74) {
				Target = Resources.Load ("Target/7_DNA") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_DNA") as Texture;
			} else if (LevelSelectionScript.playedLevel == 75) {
				Target = Resources.Load ("Target/3_Ancient-symbol") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_Ancient-symbol") as Texture;
			} else if (LevelSelectionScript.playedLevel == 76) {
				Target = Resources.Load ("Target/11_Mouth-organ") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_Mouth-organ") as Texture;
			} else if (LevelSelectionScript.playedLevel == 77) {
				// The mines are level 77 here, level 118 in mode 1 and level 134 in mode 3.
				Target = Resources.Load ("Target/13_Mines") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Mines") as Texture;
			} else if (LevelSelectionScript.playedLevel == 78) {
				Target = Resources.Load ("Target/7_Taurus") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_Taurus") as Texture;
			} else if (LevelSelectionScript.playedLevel == 79) {
				Target = Resources.Load ("Target/8_Chemical_Formula") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_Chemical_Formula") as Texture;
			} else if (LevelSelectionScript.playedLevel == 80) {
				Target = Resources.Load ("Target/13_Leather-Bag") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Leather-Bag") as Texture;
			} else if (LevelSelectionScript.playedLevel == 81) {
				Target = Resources.Load ("Target/6_Scorpio") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Scorpio") as Texture;
			} else if (LevelSelectionScript.playedLevel == 82) {
				Target = Resources.Load ("Target/7_santa's-hat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_santa's-hat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 83) {
				Target = Resources.Load ("Target/2_cowboy-jacket") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_cowboy-jacket") as Texture;
			} else if (LevelSelectionScript.playedLevel == 84) {
				Target = Resources.Load ("Target/8_bullet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_bullet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 85) {
				Target = Resources.Load ("Target/3_ancient-lamp") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_ancient-lamp") as Texture;
			} else if (LevelSelectionScript.playedLevel == 86) {
				Target = Resources.Load ("Target/12_fish-bowl") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_fish-bowl") as Texture;
			} else if (LevelSelectionScript.playedLevel == 87) {
				// The currency plate is level 87 here, level 149 in mode 1 and level 139 in mode
				// 3.
				Target = Resources.Load ("Target/15_currency-plate") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_currency-plate") as Texture;
			} else if (LevelSelectionScript.playedLevel == 88) {
				Target = Resources.Load ("Target/3_Antique_Sword") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_Antique_Sword") as Texture;
			} else if (LevelSelectionScript.playedLevel == 89) {
				Target = Resources.Load ("Target/10_first-bulb") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_first-bulb") as Texture;
			} else if (LevelSelectionScript.playedLevel == 90) {
				// The temple artifact is level 90 here, level 8 in mode 1 and level 113 in mode 3.
				Target = Resources.Load ("Target/5_Temple-Artifact") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_Temple-Artifact") as Texture;
			} else if (LevelSelectionScript.playedLevel == 91) {
				Target = Resources.Load ("Target/6_Libra") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Libra") as Texture;
			} else if (LevelSelectionScript.playedLevel == 92) {
				Target = Resources.Load ("Target/12_World_Cup") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_World_Cup") as Texture;
			} else if (LevelSelectionScript.playedLevel == 93) {
				Target = Resources.Load ("Target/9_Mystic-Feather") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_Mystic-Feather") as Texture;
			} else if (LevelSelectionScript.playedLevel == 94) {
				Target = Resources.Load ("Target/12_MAC-BOOK") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_MAC-BOOK") as Texture;
			} else if (LevelSelectionScript.playedLevel == 95) {
				Target = Resources.Load ("Target/13_molotov") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_molotov") as Texture;
			} else if (LevelSelectionScript.playedLevel == 96) {
				Target = Resources.Load ("Target/11_cufflinks") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_cufflinks") as Texture;
			} else if (LevelSelectionScript.playedLevel == 97) {
				Target = Resources.Load ("Target/5_horns-of-black-buck") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_horns-of-black-buck") as Texture;
			} else if (LevelSelectionScript.playedLevel == 98) {
				Target = Resources.Load ("Target/6_Capricon") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Capricon") as Texture;
			} else if (LevelSelectionScript.playedLevel == 99) {
				Target = Resources.Load ("Target/1_ferrari-chain") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_ferrari-chain") as Texture;
			} else if (LevelSelectionScript.playedLevel == 100) {
				Target = Resources.Load ("Target/9_magic-lamp") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_magic-lamp") as Texture;
			} else if (LevelSelectionScript.playedLevel == 101) {
				Target = Resources.Load ("Target/Lens") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_lens") as Texture;
			} else if (LevelSelectionScript.playedLevel == 102) {
				Target = Resources.Load ("Target/13_spartan-armour") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_spartan-armour") as Texture;
			} else if (LevelSelectionScript.playedLevel == 103) {
				// Level 103 loads "4_Diamond", the same files as level 125 of mode 1 and level 30
				// of mode 3.
				Target = Resources.Load ("Target/4_Diamond") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_Diamond") as Texture;
			} else if (LevelSelectionScript.playedLevel == 104) {
				Target = Resources.Load ("Target/5_alien-skull") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_alien-skull") as Texture;
			} else if (LevelSelectionScript.playedLevel == 105) {
				Target = Resources.Load ("Target/10_robotic-arm") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_robotic-arm") as Texture;
			} else if (LevelSelectionScript.playedLevel == 106) {
				Target = Resources.Load ("Target/14_saint-patrick-hat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_saint-patrick-hat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 107) {
				Target = Resources.Load ("Target/11_guitar-of-jimi-hendrix") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_guitar-of-jimi-hendrix") as Texture;
			} else if (LevelSelectionScript.playedLevel == 108) {
				Target = Resources.Load ("Target/9_magic-carpet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_magic-carpet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 109) {
				Target = Resources.Load ("Target/10_first-calculator") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_first-calculator") as Texture;
			} else if (LevelSelectionScript.playedLevel == 110) {
				Target = Resources.Load ("Target/15_Carnival-Mask") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_Carnival-Mask") as Texture;
			} else if (LevelSelectionScript.playedLevel == 111) {
				Target = Resources.Load ("Target/15_Ancient-kite") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_Ancient-kite") as Texture;
			} else if (LevelSelectionScript.playedLevel == 112) {
				Target = Resources.Load ("Target/9_magic-book") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_magic-book") as Texture;
			} else if (LevelSelectionScript.playedLevel == 113) {
				Target = Resources.Load ("Target/5_Mummy_Antique") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_Mummy_Antique") as Texture;
			} else if (LevelSelectionScript.playedLevel == 114) {
				Target = Resources.Load ("Target/11_transistor") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_transistor") as Texture;
			} else if (LevelSelectionScript.playedLevel == 115) {
				// The golden soccer ball is level 115 here, level 26 in mode 1 and level 47 in
				// mode 3.
				Target = Resources.Load ("Target/4_Golden-soccer-ball") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_Golden-soccer-ball") as Texture;
			} else if (LevelSelectionScript.playedLevel == 116) {
				// The sandal is level 116 here, level 72 in mode 1 and level 58 in mode 3.
				Target = Resources.Load ("Target/9_cindrella-sandal") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_cindrella-sandal") as Texture;
			} else if (LevelSelectionScript.playedLevel == 117) {
				Target = Resources.Load ("Target/14_Human-skull") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_Human-skull") as Texture;
			} else if (LevelSelectionScript.playedLevel == 118) {
				Target = Resources.Load ("Target/5_Anubis-Sculpture") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_Anubis-Sculpture") as Texture;
			} else if (LevelSelectionScript.playedLevel == 119) {
				Target = Resources.Load ("Target/6_Cancer") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Cancer") as Texture;
			} else if (LevelSelectionScript.playedLevel == 120) {
				Target = Resources.Load ("Target/4_Golden_Bricks") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_Golden_Bricks") as Texture;
			} else if (LevelSelectionScript.playedLevel == 121) {
				Target = Resources.Load ("Target/8_Grenade") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_Grenade") as Texture;
			} else if (LevelSelectionScript.playedLevel == 122) {
				Target = Resources.Load ("Target/10_First-Camera") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_First-Camera") as Texture;
			} else if (LevelSelectionScript.playedLevel == 123) {
				Target = Resources.Load ("Target/9_crystel-ball7") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_crystel-ball7") as Texture;
			} else if (LevelSelectionScript.playedLevel == 124) {
				Target = Resources.Load ("Target/9_secret-scroll") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_secret-scroll") as Texture;
			} else if (LevelSelectionScript.playedLevel == 125) {
				// The hourglass is level 125 here, level 37 in mode 1 and level 1 in mode 3;
				// reaching it in this mode takes 125 comparisons.
				Target = Resources.Load ("Target/12_hourglass") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_hourglass") as Texture;
			} else if (LevelSelectionScript.playedLevel == 126) {
				Target = Resources.Load ("Target/13_Las-Vegas-Chip") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Las-Vegas-Chip") as Texture;
			} else if (LevelSelectionScript.playedLevel == 127) {
				Target = Resources.Load ("Target/11_gramophone") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_gramophone") as Texture;
			} else if (LevelSelectionScript.playedLevel == 128) {
				Target = Resources.Load ("Target/11_trumpet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_trumpet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 129) {
				Target = Resources.Load ("Target/8_bullet-belt") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_bullet-belt") as Texture;
			} else if (LevelSelectionScript.playedLevel == 130) {
				Target = Resources.Load ("Target/11_violin") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_violin") as Texture;
			} else if (LevelSelectionScript.playedLevel == 131) {
				Target = Resources.Load ("Target/9_Medallion") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_Medallion") as Texture;
			} else if (LevelSelectionScript.playedLevel == 132) {
				Target = Resources.Load ("Target/2_pirate_hat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_pirate_hat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 133) {
				Target = Resources.Load ("Target/1_bowling-pin") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_bowling-pin") as Texture;
			} else if (LevelSelectionScript.playedLevel == 134) {
				Target = Resources.Load ("Target/5_Mona_Lisa") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_Mona_Lisa") as Texture;
			} else if (LevelSelectionScript.playedLevel == 135) {
				Target = Resources.Load ("Target/6_Aries") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Aries") as Texture;
			} else if (LevelSelectionScript.playedLevel == 136) {
				Target = Resources.Load ("Target/4_anklet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_anklet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 137) {
				Target = Resources.Load ("Target/4_bag-of-money") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_bag-of-money") as Texture;
			} else if (LevelSelectionScript.playedLevel == 138) {
				Target = Resources.Load ("Target/2_binoculars") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_binoculars") as Texture;
			} else if (LevelSelectionScript.playedLevel == 139) {
				Target = Resources.Load ("Target/6_Leo") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Leo") as Texture;
			} else if (LevelSelectionScript.playedLevel == 140) {
				// The whip is level 140 here, level 146 in mode 1 and level 79 in mode 3.
				Target = Resources.Load ("Target/15_whip") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_whip") as Texture;
			} else if (LevelSelectionScript.playedLevel == 141) {
				// The baseball bat is level 141 here, level 61 in mode 1 and level 147 in mode 3.
				Target = Resources.Load ("Target/1_baseball_bat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_baseball_bat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 142) {
				Target = Resources.Load ("Target/15_cigar") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_cigar") as Texture;
			} else if (LevelSelectionScript.playedLevel == 143) {
				Target = Resources.Load ("Target/15_Pharoah") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_Pharoah") as Texture;
			} else if (LevelSelectionScript.playedLevel == 144) {
				Target = Resources.Load ("Target/12_Wine") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_Wine") as Texture;
			} else if (LevelSelectionScript.playedLevel == 145) {
				Target = Resources.Load ("Target/10_first-computer") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_first-computer") as Texture;
			} else if (LevelSelectionScript.playedLevel == 146) {
				Target = Resources.Load ("Target/14_vase") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_vase") as Texture;
			} else if (LevelSelectionScript.playedLevel == 147) {
				Target = Resources.Load ("Target/2_Book") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_Book") as Texture;
			} else if (LevelSelectionScript.playedLevel == 148) {
				Target = Resources.Load ("Target/4_bracelet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_bracelet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 149) {
				// The bagpiper is level 149 here, level 21 in mode 1 and level 140 in mode 3.
				Target = Resources.Load ("Target/1_bagpiper") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_bagpiper") as Texture;
			} else if (LevelSelectionScript.playedLevel == 150) {
				// Level 150 closes mode 2 with the Aquarius files, which are level 28 in mode 1
				// and level 82 in mode 3. As in mode 1, a level outside 1 to 150 matches nothing
				// here and both fields keep their earlier values.
				Target = Resources.Load ("Target/6_Aquarius") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Aquarius") as Texture;
			}
		} 
		else if (PlayerPrefs.GetInt ("CurrentLevelMode") == 3) 
		{
			// Mode 3 is checked with a third GetInt call, reached only when the key read neither 1
			// nor 2. It is the last option: if the value is not 3 either, the method ends without
			// assigning Target or AfterObtainTarget.
			if (LevelSelectionScript.playedLevel == 1) {
				// Mode 3 opens with the hourglass, level 37 in mode 1 and level 125 in mode 2, so
				// level 1 shows a different item in each of the three modes.
				Target = Resources.Load ("Target/12_hourglass") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_hourglass") as Texture;
			} else if (LevelSelectionScript.playedLevel == 2) {
				// The abacus is level 2 here, after being level 1 in mode 1 and level 4 in mode 2.
				Target = Resources.Load ("Target/1_abacus") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_abacus") as Texture;
			} else if (LevelSelectionScript.playedLevel == 3) {
				Target = Resources.Load ("Target/4_anklet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_anklet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 4) {
				Target = Resources.Load ("Target/4_Golden_Bricks") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_Golden_Bricks") as Texture;
			} else if (LevelSelectionScript.playedLevel == 5) {
				// Level 5 loads "3_5_Keys" here as well, so that level's item is the same in all
				// three modes.
				Target = Resources.Load ("Target/3_5_Keys") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_5_Keys") as Texture;
			} else if (LevelSelectionScript.playedLevel == 6) {
				Target = Resources.Load ("Target/4_bag-of-money") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_bag-of-money") as Texture;
			} else if (LevelSelectionScript.playedLevel == 7) {
				Target = Resources.Load ("Target/1_cricket-bat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_cricket-bat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 8) {
				Target = Resources.Load ("Target/6_Sagittarius") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Sagittarius") as Texture;
			} else if (LevelSelectionScript.playedLevel == 9) {
				Target = Resources.Load ("Target/4_gold-coins") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_gold-coins") as Texture;
			} else if (LevelSelectionScript.playedLevel == 10) {
				// Level 10 loads "12_Skip_Level", the same as level 10 of modes 1 and 2.
				Target = Resources.Load ("Target/12_Skip_Level") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_Skip_Level") as Texture;
			} else if (LevelSelectionScript.playedLevel == 11) {
				Target = Resources.Load ("Target/9_magic_wand") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_magic_wand") as Texture;
			} else if (LevelSelectionScript.playedLevel == 12) {
				Target = Resources.Load ("Target/5_Abraham-lincoln") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_Abraham-lincoln") as Texture;
			} else if (LevelSelectionScript.playedLevel == 13) {
				// The bomb is level 13 in this mode, while modes 1 and 2 place it at level 11;
				// mode 3's level 11 loads the magic wand instead.
				Target = Resources.Load ("Target/8_Bomb") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_Bomb") as Texture;
			} else if (LevelSelectionScript.playedLevel == 14) {
				// The vase is level 14 here, level 141 in mode 1 and level 146 in mode 2.
				Target = Resources.Load ("Target/14_vase") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_vase") as Texture;
			} else if (LevelSelectionScript.playedLevel == 15) {
				// Level 15 loads "13_Shield", the same as level 15 of the other two modes.
				Target = Resources.Load ("Target/13_Shield") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Shield") as Texture;
			} else if (LevelSelectionScript.playedLevel == 16) {
				// The old compass is level 16 here, level 114 in mode 1 and level 12 in mode 2;
				// the harp that holds level 16 in modes 1 and 2 is placed at level 63 in this
				// mode.
				Target = Resources.Load ("Target/10_old-compass") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_old-compass") as Texture;
			} else if (LevelSelectionScript.playedLevel == 17) {
				Target = Resources.Load ("Target/11_violin") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_violin") as Texture;
			} else if (LevelSelectionScript.playedLevel == 18) {
				Target = Resources.Load ("Target/12_skateboard") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_skateboard") as Texture;
			} else if (LevelSelectionScript.playedLevel == 19) {
				Target = Resources.Load ("Target/2_pirate_hat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_pirate_hat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 20) {
				Target = Resources.Load ("Target/3_antique-mirror") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_antique-mirror") as Texture;
			} else if (LevelSelectionScript.playedLevel == 21) {
				Target = Resources.Load ("Target/7_Virgo") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_Virgo") as Texture;
			} else if (LevelSelectionScript.playedLevel == 22) {
				Target = Resources.Load ("Target/8_dynamite") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_dynamite") as Texture;
			} else if (LevelSelectionScript.playedLevel == 23) {
				Target = Resources.Load ("Target/6_Capricon") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Capricon") as Texture;
			} else if (LevelSelectionScript.playedLevel == 24) {
				Target = Resources.Load ("Target/11_Mouth-organ") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_Mouth-organ") as Texture;
			} else if (LevelSelectionScript.playedLevel == 25) {
				Target = Resources.Load ("Target/5_horns-of-black-buck") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_horns-of-black-buck") as Texture;
			} else if (LevelSelectionScript.playedLevel == 26) {
				Target = Resources.Load ("Target/13_Treasure_Box") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Treasure_Box") as Texture;
			} else if (LevelSelectionScript.playedLevel == 27) {
				// The snake skin is level 27 here, level 100 in mode 1 and level 40 in mode 2.
				Target = Resources.Load ("Target/14_snake-skin") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_snake-skin") as Texture;
			} else if (LevelSelectionScript.playedLevel == 28) {
				Target = Resources.Load ("Target/9_Mystic-Feather") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_Mystic-Feather") as Texture;
			} else if (LevelSelectionScript.playedLevel == 29) {
				Target = Resources.Load ("Target/1_floppy-disk") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_floppy-disk") as Texture;
			} else if (LevelSelectionScript.playedLevel == 30) {
				Target = Resources.Load ("Target/4_Diamond") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_Diamond") as Texture;
			} else if (LevelSelectionScript.playedLevel == 31) {
				Target = Resources.Load ("Target/5_alien-skull") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_alien-skull") as Texture;
			} else if (LevelSelectionScript.playedLevel == 32) {
				Target = Resources.Load ("Target/2_cowboy-jacket") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_cowboy-jacket") as Texture;
			} else if (LevelSelectionScript.playedLevel == 33) {
				Target = Resources.Load ("Target/7_mask") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_mask") as Texture;
			} else if (LevelSelectionScript.playedLevel == 34) {
				Target = Resources.Load ("Target/11_trumpet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_trumpet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 35) {
				Target = Resources.Load ("Target/12_secret-compact-disc") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_secret-compact-disc") as Texture;
			} else if (LevelSelectionScript.playedLevel == 36) {
				Target = Resources.Load ("Target/4_Crown") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_Crown") as Texture;
			} else if (LevelSelectionScript.playedLevel == 37) {
				Target = Resources.Load ("Target/Lens") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_lens") as Texture;
			} else if (LevelSelectionScript.playedLevel == 38) {
				Target = Resources.Load ("Target/Book") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_Book") as Texture;
			} else if (LevelSelectionScript.playedLevel == 39) {
				Target = Resources.Load ("Target/2_cowboy-shoes") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_cowboy-shoes") as Texture;
			} else if (LevelSelectionScript.playedLevel == 40) {
				Target = Resources.Load ("Target/13_Las-Vegas-Chip") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Las-Vegas-Chip") as Texture;
			} else if (LevelSelectionScript.playedLevel == 41) {
				Target = Resources.Load ("Target/14_Human-skull") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_Human-skull") as Texture;
			} else if (LevelSelectionScript.playedLevel == 42) {
				Target = Resources.Load ("Target/15_titanic-pass") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_titanic-pass") as Texture;
			} else if (LevelSelectionScript.playedLevel == 43) {
				Target = Resources.Load ("Target/15_Treasure_Map_Roll") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_Treasure_Map_Roll") as Texture;
			} else if (LevelSelectionScript.playedLevel == 44) {
				// The "15_Pharoah" files are level 44 here, level 150 in mode 1 and level 143 in
				// mode 2; "3_Pharoah-Head" at level 46 is a different file.
				Target = Resources.Load ("Target/15_Pharoah") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_Pharoah") as Texture;
			} else if (LevelSelectionScript.playedLevel == 45) {
				// The championship belt is level 45 here, level 23 in mode 1 and level 26 in mode
				// 2.
				Target = Resources.Load ("Target/2_championship_belt") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_championship_belt") as Texture;
			} else if (LevelSelectionScript.playedLevel == 46) {
				Target = Resources.Load ("Target/3_Pharoah-Head") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_Pharoah-Head") as Texture;
			} else if (LevelSelectionScript.playedLevel == 47) {
				Target = Resources.Load ("Target/4_Golden-soccer-ball") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_Golden-soccer-ball") as Texture;
			} else if (LevelSelectionScript.playedLevel == 48) {
				Target = Resources.Load ("Target/5_antique-crockery") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_antique-crockery") as Texture;
			} else if (LevelSelectionScript.playedLevel == 49) {
				Target = Resources.Load ("Target/5_ancient-water-pot") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_ancient-water-pot") as Texture;
			} else if (LevelSelectionScript.playedLevel == 50) {
				Target = Resources.Load ("Target/6_Aries") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Aries") as Texture;
			} else if (LevelSelectionScript.playedLevel == 51) {
				Target = Resources.Load ("Target/5_Mummy_Antique") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_Mummy_Antique") as Texture;
			} else if (LevelSelectionScript.playedLevel == 52) {
				Target = Resources.Load ("Target/6_Leo") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Leo") as Texture;
			} else if (LevelSelectionScript.playedLevel == 53) {
				Target = Resources.Load ("Target/7_mask2") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_mask2") as Texture;
			} else if (LevelSelectionScript.playedLevel == 54) {
				Target = Resources.Load ("Target/11_cufflinks") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_cufflinks") as Texture;
			} else if (LevelSelectionScript.playedLevel == 55) {
				// The antique watch is level 55 here, level 124 in mode 1 and level 8 in mode 2.
				Target = Resources.Load ("Target/15_antique-watch") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_antique-watch") as Texture;
			} else if (LevelSelectionScript.playedLevel == 56) {
				Target = Resources.Load ("Target/10_first-computer") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_first-computer") as Texture;
			} else if (LevelSelectionScript.playedLevel == 57) {
				Target = Resources.Load ("Target/15_cigar") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_cigar") as Texture;
			} else if (LevelSelectionScript.playedLevel == 58) {
				Target = Resources.Load ("Target/9_cindrella-sandal") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_cindrella-sandal") as Texture;
			} else if (LevelSelectionScript.playedLevel == 59) {
				Target = Resources.Load ("Target/1_ferrari-chain") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_ferrari-chain") as Texture;
			} else if (LevelSelectionScript.playedLevel == 60) {
				Target = Resources.Load ("Target/14_paint-brush") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_paint-brush") as Texture;
			} else if (LevelSelectionScript.playedLevel == 61) {
				Target = Resources.Load ("Target/10_robotic-arm") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_robotic-arm") as Texture;
			} else if (LevelSelectionScript.playedLevel == 62) {
				Target = Resources.Load ("Target/2_cowboy-hat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_cowboy-hat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 63) {
				// The harp is level 63 here, level 16 in both modes 1 and 2.
				Target = Resources.Load ("Target/11_harp") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_harp") as Texture;
			} else if (LevelSelectionScript.playedLevel == 64) {
				Target = Resources.Load ("Target/12_Hard-disk") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_Hard-disk") as Texture;
			} else if (LevelSelectionScript.playedLevel == 65) {
				Target = Resources.Load ("Target/9_magic-lamp") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_magic-lamp") as Texture;
			} else if (LevelSelectionScript.playedLevel == 66) {
				Target = Resources.Load ("Target/10_First-Camera") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_First-Camera") as Texture;
			} else if (LevelSelectionScript.playedLevel == 67) {
				Target = Resources.Load ("Target/10_vintage-movie-camera") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_vintage-movie-camera") as Texture;
			} else if (LevelSelectionScript.playedLevel == 68) {
				Target = Resources.Load ("Target/11_guitar-of-jimi-hendrix") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_guitar-of-jimi-hendrix") as Texture;
			} else if (LevelSelectionScript.playedLevel == 69) {
				Target = Resources.Load ("Target/12_fish-bowl") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_fish-bowl") as Texture;
			} else if (LevelSelectionScript.playedLevel == 70) {
				Target = Resources.Load ("Target/1_baseball-glove") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_baseball-glove") as Texture;
			} else if (LevelSelectionScript.playedLevel == 71) {
				Target = Resources.Load ("Target/12_World_Cup") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_World_Cup") as Texture;
			} else if (LevelSelectionScript.playedLevel == 72) {
				Target = Resources.Load ("Target/13_molotov") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_molotov") as Texture;
			} else if (LevelSelectionScript.playedLevel == 73) {
				Target = Resources.Load ("Target/4_bracelet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_bracelet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 74) {
				Target = Resources.Load ("Target/4_golden-rose") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_golden-rose") as Texture;
			} else if (LevelSelectionScript.playedLevel == 75) {
				// The bowling pin is level 75 here, level 101 in mode 1 and level 133 in mode 2.
				Target = Resources.Load ("Target/1_bowling-pin") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_bowling-pin") as Texture;
			} else if (LevelSelectionScript.playedLevel == 76) {
				Target = Resources.Load ("Target/15_voodoo-doll") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_voodoo-doll") as Texture;
			} else if (LevelSelectionScript.playedLevel == 77) {
				Target = Resources.Load ("Target/15_white_house_entry_pass") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_white_house_entry_pass") as Texture;
			} else if (LevelSelectionScript.playedLevel == 78) {
				Target = Resources.Load ("Target/15_witch-hat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_witch-hat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 79) {
				Target = Resources.Load ("Target/15_whip") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_whip") as Texture;
			} else if (LevelSelectionScript.playedLevel == 80) {
				Target = Resources.Load ("Target/13_Missile") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Missile") as Texture;
			} else if (LevelSelectionScript.playedLevel == 81) {
				Target = Resources.Load ("Target/9_Medallion") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_Medallion") as Texture;
			} else if (LevelSelectionScript.playedLevel == 82) {
				Target = Resources.Load ("Target/6_Aquarius") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Aquarius") as Texture;
			} else if (LevelSelectionScript.playedLevel == 83) {
				Target = Resources.Load ("Target/6_Pisces") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Pisces") as Texture;
			} else if (LevelSelectionScript.playedLevel == 84) {
				Target = Resources.Load ("Target/7_Taurus") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_Taurus") as Texture;
			} else if (LevelSelectionScript.playedLevel == 85) {
				Target = Resources.Load ("Target/7_DNA") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_DNA") as Texture;
			} else if (LevelSelectionScript.playedLevel == 86) {
				Target = Resources.Load ("Target/13_silver-bullet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_silver-bullet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 87) {
				Target = Resources.Load ("Target/3_Antique_Gun") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_Antique_Gun") as Texture;
			} else if (LevelSelectionScript.playedLevel == 88) {
				Target = Resources.Load ("Target/7_santa's-hat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_santa's-hat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 89) {
				// The "8_Canon-Ball" files are level 89 here, level 71 in mode 1 and the first
				// level of mode 2.
				Target = Resources.Load ("Target/8_Canon-Ball") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_Canon-Ball") as Texture;
			} else if (LevelSelectionScript.playedLevel == 90) {
				Target = Resources.Load ("Target/8_Chemical_Formula") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_Chemical_Formula") as Texture;
			} else if (LevelSelectionScript.playedLevel == 91) {
				Target = Resources.Load ("Target/5_Mona_Lisa") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_Mona_Lisa") as Texture;
			} else if (LevelSelectionScript.playedLevel == 92) {
				Target = Resources.Load ("Target/6_Gemini") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Gemini") as Texture;
			} else if (LevelSelectionScript.playedLevel == 93) {
				Target = Resources.Load ("Target/8_electric-gun") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_electric-gun") as Texture;
			} else if (LevelSelectionScript.playedLevel == 94) {
				// The princess ring is level 94 here, level 30 in mode 1 and level 21 in mode 2.
				Target = Resources.Load ("Target/7_Princess_Ring") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_Princess_Ring") as Texture;
			} else if (LevelSelectionScript.playedLevel == 95) {
				Target = Resources.Load ("Target/9_magic-book") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_magic-book") as Texture;
			} else if (LevelSelectionScript.playedLevel == 96) {
				// The magic carpet is level 96 here, level 13 in mode 1 and level 108 in mode 2.
				Target = Resources.Load ("Target/9_magic-carpet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_magic-carpet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 97) {
				Target = Resources.Load ("Target/10_first-calculator") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_first-calculator") as Texture;
			} else if (LevelSelectionScript.playedLevel == 98) {
				Target = Resources.Load ("Target/8_bullet") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_bullet") as Texture;
			} else if (LevelSelectionScript.playedLevel == 99) {
				Target = Resources.Load ("Target/8_Grenade") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_Grenade") as Texture;
			} else if (LevelSelectionScript.playedLevel == 100) {
				Target = Resources.Load ("Target/10_first-bulb") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_first-bulb") as Texture;
			} else if (LevelSelectionScript.playedLevel == 101) {
				Target = Resources.Load ("Target/13_roller-blade") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_roller-blade") as Texture;
			} else if (LevelSelectionScript.playedLevel == 102) {
				Target = Resources.Load ("Target/1_bow-and-arrow") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_bow-and-arrow") as Texture;
			} else if (LevelSelectionScript.playedLevel == 103) {
				Target = Resources.Load ("Target/7_rubic's-cube") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_rubic's-cube") as Texture;
			} else if (LevelSelectionScript.playedLevel == 104) {
				Target = Resources.Load ("Target/10_First-Cell-Phone") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_First-Cell-Phone") as Texture;
			} else if (LevelSelectionScript.playedLevel == 105) {
				Target = Resources.Load ("Target/10_vintage-phone") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_vintage-phone") as Texture;
			} else if (LevelSelectionScript.playedLevel == 106) {
				Target = Resources.Load ("Target/3_Ancient-symbol") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_Ancient-symbol") as Texture;
			} else if (LevelSelectionScript.playedLevel == 107) {
				Target = Resources.Load ("Target/7_dinosaur-egg") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_dinosaur-egg") as Texture;
			} else if (LevelSelectionScript.playedLevel == 108) {
				Target = Resources.Load ("Target/7_Sea-Shell") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/7_Sea-Shell") as Texture;
			} else if (LevelSelectionScript.playedLevel == 109) {
				Target = Resources.Load ("Target/8_Caveman's-Wooden-Club") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_Caveman's-Wooden-Club") as Texture;
			} else if (LevelSelectionScript.playedLevel == 110) {
				Target = Resources.Load ("Target/9_crystel-ball7") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_crystel-ball7") as Texture;
			} else if (LevelSelectionScript.playedLevel == 111) {
				Target = Resources.Load ("Target/9_secret-scroll") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_secret-scroll") as Texture;
			} else if (LevelSelectionScript.playedLevel == 112) {
				Target = Resources.Load ("Target/10_Invisible-Specs") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/10_Invisible-Specs") as Texture;
			} else if (LevelSelectionScript.playedLevel == 113) {
				Target = Resources.Load ("Target/5_Temple-Artifact") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_Temple-Artifact") as Texture;
			} else if (LevelSelectionScript.playedLevel == 114) {
				Target = Resources.Load ("Target/6_Libra") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Libra") as Texture;
			} else if (LevelSelectionScript.playedLevel == 115) {
				// The binoculars are level 115 here, level 62 in mode 1 and level 138 in mode 2.
				Target = Resources.Load ("Target/2_binoculars") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_binoculars") as Texture;
			} else if (LevelSelectionScript.playedLevel == 116) {
				Target = Resources.Load ("Target/4_golden-lighter") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/4_golden-lighter") as Texture;
			} else if (LevelSelectionScript.playedLevel == 117) {
				Target = Resources.Load ("Target/6_Scorpio") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Scorpio") as Texture;
			} else if (LevelSelectionScript.playedLevel == 118) {
				Target = Resources.Load ("Target/2_Ceramic-Bottle") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_Ceramic-Bottle") as Texture;
			} else if (LevelSelectionScript.playedLevel == 119) {
				Target = Resources.Load ("Target/3_ancient-coin") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_ancient-coin") as Texture;
			} else if (LevelSelectionScript.playedLevel == 120) {
				Target = Resources.Load ("Target/15_Carnival-mask") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_Carnival-mask") as Texture;
			} else if (LevelSelectionScript.playedLevel == 121) {
				Target = Resources.Load ("Target/14_saint-patrick-hat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_saint-patrick-hat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 122) {
				Target = Resources.Load ("Target/11_transistor") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_transistor") as Texture;
			} else if (LevelSelectionScript.playedLevel == 123) {
				Target = Resources.Load ("Target/8_samurai-sword") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_samurai-sword") as Texture;
			} else if (LevelSelectionScript.playedLevel == 124) {
				Target = Resources.Load ("Target/12_MAC-BOOK") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_MAC-BOOK") as Texture;
			} else if (LevelSelectionScript.playedLevel == 125) {
				Target = Resources.Load ("Target/15_Ancient-kite") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_Ancient-kite") as Texture;
			} else if (LevelSelectionScript.playedLevel == 126) {
				Target = Resources.Load ("Target/13_spartan-armour") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_spartan-armour") as Texture;
			} else if (LevelSelectionScript.playedLevel == 127) {
				Target = Resources.Load ("Target/14_tiger-skin") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_tiger-skin") as Texture;
			} else if (LevelSelectionScript.playedLevel == 128) {
				Target = Resources.Load ("Target/12_Wine") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_Wine") as Texture;
			} else if (LevelSelectionScript.playedLevel == 129) {
				Target = Resources.Load ("Target/11_headphones") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_headphones") as Texture;
			} else if (LevelSelectionScript.playedLevel == 130) {
				Target = Resources.Load ("Target/9_time-machine") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/9_time-machine") as Texture;
			} else if (LevelSelectionScript.playedLevel == 131) {
				Target = Resources.Load ("Target/3_Antique_Sword") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_Antique_Sword") as Texture;
			} else if (LevelSelectionScript.playedLevel == 132) {
				// The Tiki files are level 132 here, level 142 in mode 1 and level 2 in mode 2.
				Target = Resources.Load ("Target/15_Tiki") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_Tiki") as Texture;
			} else if (LevelSelectionScript.playedLevel == 133) {
				Target = Resources.Load ("Target/11_Guitar") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_Guitar") as Texture;
			} else if (LevelSelectionScript.playedLevel == 134) {
				Target = Resources.Load ("Target/13_Mines") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Mines") as Texture;
			} else if (LevelSelectionScript.playedLevel == 135) {
				Target = Resources.Load ("Target/14_elements_teeth") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_elements_teeth") as Texture;
			} else if (LevelSelectionScript.playedLevel == 136) {
				// The tiara is level 136 here, level 120 in mode 1 and level 48 in mode 2.
				Target = Resources.Load ("Target/14_tiara") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_tiara") as Texture;
			} else if (LevelSelectionScript.playedLevel == 137) {
				Target = Resources.Load ("Target/2_bottle-of-nectar") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/2_bottle-of-nectar") as Texture;
			} else if (LevelSelectionScript.playedLevel == 138) {
				Target = Resources.Load ("Target/14_Necklace") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_Necklace") as Texture;
			} else if (LevelSelectionScript.playedLevel == 139) {
				Target = Resources.Load ("Target/15_currency-plate") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/15_currency-plate") as Texture;
			} else if (LevelSelectionScript.playedLevel == 140) {
				Target = Resources.Load ("Target/1_bagpiper") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_bagpiper") as Texture;
			} else if (LevelSelectionScript.playedLevel == 141) {
				Target = Resources.Load ("Target/5_Anubis-Sculpture") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/5_Anubis-Sculpture") as Texture;
			} else if (LevelSelectionScript.playedLevel == 142) {
				Target = Resources.Load ("Target/6_Cancer") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/6_Cancer") as Texture;
			} else if (LevelSelectionScript.playedLevel == 143) {
				Target = Resources.Load ("Target/8_bullet-belt") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/8_bullet-belt") as Texture;
			} else if (LevelSelectionScript.playedLevel == 144) {
				Target = Resources.Load ("Target/12_iPhone") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/12_iPhone") as Texture;
			} else if (LevelSelectionScript.playedLevel == 145) {
				// The ruby is level 145 here, level 60 in mode 1 and level 52 in mode 2.
				Target = Resources.Load ("Target/14_ruby") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/14_ruby") as Texture;
			} else if (LevelSelectionScript.playedLevel == 146) {
				Target = Resources.Load ("Target/3_ancient-lamp") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/3_ancient-lamp") as Texture;
			} else if (LevelSelectionScript.playedLevel == 147) {
				Target = Resources.Load ("Target/1_baseball_bat") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/1_baseball_bat") as Texture;
			} else if (LevelSelectionScript.playedLevel == 148) {
				Target = Resources.Load ("Target/13_Leather-Bag") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_Leather-Bag") as Texture;
			} else if (LevelSelectionScript.playedLevel == 149) {
				// The machete is level 149 here, level 98 in mode 1 and level 19 in mode 2.
				Target = Resources.Load ("Target/13_machete") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/13_machete") as Texture;
			} else if (LevelSelectionScript.playedLevel == 150) {
				// Level 150 is the final test of the method, loading the gramophone files, which
				// are level 95 in mode 1 and level 127 in mode 2. A mode 3 level outside 1 to 150
				// falls past this test, both target fields keep their earlier values, and the
				// method ends.
				Target = Resources.Load ("Target/11_gramophone") as Texture;
				AfterObtainTarget = Resources.Load ("AfterObtain/11_gramophone") as Texture;
			}
		}
	}
}
