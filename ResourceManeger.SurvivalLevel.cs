/*
 * Loads textures and one font from Unity Resources folders into static fields of ResourceManeger,
 * grouped by screen or game element: a 150-slot target image table, the main page, the
 * end-of-level screens, prompts, three obstacle sets and the level start animation. Each method is
 * a standalone batch of synchronous Resources.Load calls that overwrites the fields it touches, so
 * calling one again just reassigns the same assets. Several groups share fields such as Black_BG,
 * Anticlockwise, VaultHandTexture, VaultOpenTexture and GreyBgTexture, so any one of those loaders
 * can prepare them by itself. No result is checked, so a missing asset leaves its field null.
 */
using UnityEngine;

public partial class ResourceManeger : MonoBehaviour {
	/// <summary>
	/// Builds the target image table: it allocates a fresh 150-element array, replacing any earlier
	/// table, then fills every index from 0 to 149 with exactly one texture.
	/// </summary>
	private static void StoreSurvivalLevel() {
		// The length must equal the highest index written plus one. Writing index 150 or beyond
		// would throw IndexOutOfRangeException, so shrinking this size below 150 fails at the
		// first out-of-range assignment.
		TextureImage = new Texture[150];
		// Paths are relative to a Resources folder and omit the file extension. Slot order is set
		// only by these assignment lines, not by sorting the names: index 0 holds the hourglass
		// image and index 1 the abacus image. Any lookup by index depends on this exact order, and
		// inserting or reordering a line shifts every slot after it.
		TextureImage[0] = Resources.Load("Target/12_hourglass") as Texture;
		TextureImage[1] = Resources.Load("Target/1_abacus") as Texture;
		TextureImage[2] = Resources.Load("Target/4_anklet") as Texture;
		TextureImage[3] = Resources.Load("Target/4_Golden_Bricks") as Texture;
		TextureImage[4] = Resources.Load("Target/3_5_Keys") as Texture;
		TextureImage[5] = Resources.Load("Target/4_bag-of-money") as Texture;
		TextureImage[6] = Resources.Load("Target/1_cricket-bat") as Texture;
		TextureImage[7] = Resources.Load("Target/6_Sagittarius") as Texture;
		TextureImage[8] = Resources.Load("Target/4_gold-coins") as Texture;
		TextureImage[9] = Resources.Load("Target/12_Skip_Level") as Texture;
		TextureImage[10] = Resources.Load("Target/9_magic_wand") as Texture;
		TextureImage[11] = Resources.Load("Target/5_Abraham-lincoln") as Texture;
		TextureImage[12] = Resources.Load("Target/8_Bomb") as Texture;
		TextureImage[13] = Resources.Load("Target/14_vase") as Texture;
		TextureImage[14] = Resources.Load("Target/13_Shield") as Texture;
		TextureImage[15] = Resources.Load("Target/10_old-compass") as Texture;
		TextureImage[16] = Resources.Load("Target/11_violin") as Texture;
		TextureImage[17] = Resources.Load("Target/12_skateboard") as Texture;
		TextureImage[18] = Resources.Load("Target/2_pirate_hat") as Texture;
		TextureImage[19] = Resources.Load("Target/3_antique-mirror") as Texture;
		TextureImage[20] = Resources.Load("Target/7_Virgo") as Texture;
		TextureImage[21] = Resources.Load("Target/8_dynamite") as Texture;
		TextureImage[22] = Resources.Load("Target/6_Capricon") as Texture;
		TextureImage[23] = Resources.Load("Target/11_Mouth-organ") as Texture;
		TextureImage[24] = Resources.Load("Target/5_horns-of-black-buck") as Texture;
		TextureImage[25] = Resources.Load("Target/13_Treasure_Box") as Texture;
		TextureImage[26] = Resources.Load("Target/14_snake-skin") as Texture;
		TextureImage[27] = Resources.Load("Target/9_Mystic-Feather") as Texture;
		TextureImage[28] = Resources.Load("Target/1_floppy-disk") as Texture;
		TextureImage[29] = Resources.Load("Target/4_Diamond") as Texture;
		TextureImage[30] = Resources.Load("Target/5_alien-skull") as Texture;
		TextureImage[31] = Resources.Load("Target/2_cowboy-jacket") as Texture;
		TextureImage[32] = Resources.Load("Target/7_mask") as Texture;
		TextureImage[33] = Resources.Load("Target/11_trumpet") as Texture;
		TextureImage[34] = Resources.Load("Target/12_secret-compact-disc") as Texture;
		TextureImage[35] = Resources.Load("Target/4_Crown") as Texture;
		// Resources.Load returns null when no asset exists at the path, and the as cast gives null
		// when the asset is not a Texture. Either way the slot is stored as null without an error,
		// so a mistyped path only shows up when that slot is later used.
		TextureImage[36] = Resources.Load("Target/Lens") as Texture;
		TextureImage[37] = Resources.Load("Target/Book") as Texture;
		TextureImage[38] = Resources.Load("Target/2_cowboy-shoes") as Texture;
		TextureImage[39] = Resources.Load("Target/13_Las-Vegas-Chip") as Texture;
		TextureImage[40] = Resources.Load("Target/14_Human-skull") as Texture;
		TextureImage[41] = Resources.Load("Target/15_titanic-pass") as Texture;
		TextureImage[42] = Resources.Load("Target/15_Treasure_Map_Roll") as Texture;
		TextureImage[43] = Resources.Load("Target/15_Pharoah") as Texture;
		TextureImage[44] = Resources.Load("Target/2_championship_belt") as Texture;
		TextureImage[45] = Resources.Load("Target/3_Pharoah-Head") as Texture;
		TextureImage[46] = Resources.Load("Target/4_Golden-soccer-ball") as Texture;
		TextureImage[47] = Resources.Load("Target/5_antique-crockery") as Texture;
		TextureImage[48] = Resources.Load("Target/5_ancient-water-pot") as Texture;
		TextureImage[49] = Resources.Load("Target/6_Aries") as Texture;
		TextureImage[50] = Resources.Load("Target/5_Mummy_Antique") as Texture;
		TextureImage[51] = Resources.Load("Target/6_Leo") as Texture;
		TextureImage[52] = Resources.Load("Target/7_Mask2") as Texture;
		TextureImage[53] = Resources.Load("Target/11_cufflinks") as Texture;
		TextureImage[54] = Resources.Load("Target/15_antique-watch") as Texture;
		TextureImage[55] = Resources.Load("Target/10_first-computer") as Texture;
		TextureImage[56] = Resources.Load("Target/15_cigar") as Texture;
		TextureImage[57] = Resources.Load("Target/9_cindrella-sandal") as Texture;
		TextureImage[58] = Resources.Load("Target/1_ferrari-chain") as Texture;
		TextureImage[59] = Resources.Load("Target/14_paint-brush") as Texture;
		TextureImage[60] = Resources.Load("Target/10_robotic-arm") as Texture;
		TextureImage[61] = Resources.Load("Target/2_cowboy-hat") as Texture;
		TextureImage[62] = Resources.Load("Target/11_harp") as Texture;
		TextureImage[63] = Resources.Load("Target/12_Hard-disk") as Texture;
		TextureImage[64] = Resources.Load("Target/9_magic-lamp") as Texture;
		TextureImage[65] = Resources.Load("Target/10_First-Camera") as Texture;
		TextureImage[66] = Resources.Load("Target/10_vintage-movie-camera") as Texture;
		TextureImage[67] = Resources.Load("Target/11_guitar-of-jimi-hendrix") as Texture;
		TextureImage[68] = Resources.Load("Target/12_fish-bowl") as Texture;
		TextureImage[69] = Resources.Load("Target/1_baseball-glove") as Texture;
		TextureImage[70] = Resources.Load("Target/12_World_Cup") as Texture;
		TextureImage[71] = Resources.Load("Target/13_molotov") as Texture;
		TextureImage[72] = Resources.Load("Target/4_bracelet") as Texture;
		TextureImage[73] = Resources.Load("Target/4_golden-rose") as Texture;
		TextureImage[74] = Resources.Load("Target/1_bowling-pin") as Texture;
		TextureImage[75] = Resources.Load("Target/15_voodoo-doll") as Texture;
		TextureImage[76] = Resources.Load("Target/15_white_house_entry_pass") as Texture;
		TextureImage[77] = Resources.Load("Target/15_witch-hat") as Texture;
		TextureImage[78] = Resources.Load("Target/15_whip") as Texture;
		TextureImage[79] = Resources.Load("Target/13_Missile") as Texture;
		TextureImage[80] = Resources.Load("Target/9_Medallion") as Texture;
		TextureImage[81] = Resources.Load("Target/6_Aquarius") as Texture;
		TextureImage[82] = Resources.Load("Target/6_Pisces") as Texture;
		TextureImage[83] = Resources.Load("Target/7_Taurus") as Texture;
		TextureImage[84] = Resources.Load("Target/7_DNA") as Texture;
		TextureImage[85] = Resources.Load("Target/13_silver-bullet") as Texture;
		TextureImage[86] = Resources.Load("Target/3_Antique_Gun") as Texture;
		TextureImage[87] = Resources.Load("Target/7_santa's-hat") as Texture;
		TextureImage[88] = Resources.Load("Target/8_Canon-Ball") as Texture;
		TextureImage[89] = Resources.Load("Target/8_Chemical_Formula") as Texture;
		TextureImage[90] = Resources.Load("Target/5_Mona_Lisa") as Texture;
		TextureImage[91] = Resources.Load("Target/6_Gemini") as Texture;
		TextureImage[92] = Resources.Load("Target/8_electric-gun") as Texture;
		TextureImage[93] = Resources.Load("Target/7_Princess_Ring") as Texture;
		TextureImage[94] = Resources.Load("Target/9_magic-book") as Texture;
		TextureImage[95] = Resources.Load("Target/9_magic-carpet") as Texture;
		TextureImage[96] = Resources.Load("Target/10_first-calculator") as Texture;
		TextureImage[97] = Resources.Load("Target/8_bullet") as Texture;
		TextureImage[98] = Resources.Load("Target/8_Grenade") as Texture;
		TextureImage[99] = Resources.Load("Target/10_first-bulb") as Texture;
		TextureImage[100] = Resources.Load("Target/13_roller-blade") as Texture;
		TextureImage[101] = Resources.Load("Target/1_bow-and-arrow") as Texture;
		TextureImage[102] = Resources.Load("Target/7_rubic's-cube") as Texture;
		TextureImage[103] = Resources.Load("Target/10_First-Cell-Phone") as Texture;
		TextureImage[104] = Resources.Load("Target/10_vintage-phone") as Texture;
		TextureImage[105] = Resources.Load("Target/3_Ancient-symbol") as Texture;
		TextureImage[106] = Resources.Load("Target/7_dinosaur-egg") as Texture;
		TextureImage[107] = Resources.Load("Target/7_Sea-Shell") as Texture;
		TextureImage[108] = Resources.Load("Target/8_Caveman's-Wooden-Club") as Texture;
		TextureImage[109] = Resources.Load("Target/9_crystel-ball7") as Texture;
		TextureImage[110] = Resources.Load("Target/9_secret-scroll") as Texture;
		TextureImage[111] = Resources.Load("Target/10_Invisible-Specs") as Texture;
		TextureImage[112] = Resources.Load("Target/5_Temple-Artifact") as Texture;
		TextureImage[113] = Resources.Load("Target/6_Libra") as Texture;
		TextureImage[114] = Resources.Load("Target/2_binoculars") as Texture;
		TextureImage[115] = Resources.Load("Target/4_golden-lighter") as Texture;
		TextureImage[116] = Resources.Load("Target/6_Scorpio") as Texture;
		TextureImage[117] = Resources.Load("Target/2_Ceramic-Bottle") as Texture;
		TextureImage[118] = Resources.Load("Target/3_ancient-coin") as Texture;
		TextureImage[119] = Resources.Load("Target/15_Carnival-mask") as Texture;
		TextureImage[120] = Resources.Load("Target/14_saint-patrick-hat") as Texture;
		TextureImage[121] = Resources.Load("Target/11_transistor") as Texture;
		TextureImage[122] = Resources.Load("Target/8_samurai-sword") as Texture;
		TextureImage[123] = Resources.Load("Target/12_MAC-BOOK") as Texture;
		TextureImage[124] = Resources.Load("Target/15_Ancient-kite") as Texture;
		TextureImage[125] = Resources.Load("Target/13_spartan-armour") as Texture;
		TextureImage[126] = Resources.Load("Target/14_tiger-skin") as Texture;
		TextureImage[127] = Resources.Load("Target/12_Wine") as Texture;
		TextureImage[128] = Resources.Load("Target/11_headphones") as Texture;
		TextureImage[129] = Resources.Load("Target/9_time-machine") as Texture;
		TextureImage[130] = Resources.Load("Target/3_Antique_Sword") as Texture;
		TextureImage[131] = Resources.Load("Target/15_Tiki") as Texture;
		TextureImage[132] = Resources.Load("Target/11_Guitar") as Texture;
		TextureImage[133] = Resources.Load("Target/13_Mines") as Texture;
		TextureImage[134] = Resources.Load("Target/14_elements_teeth") as Texture;
		TextureImage[135] = Resources.Load("Target/14_tiara") as Texture;
		TextureImage[136] = Resources.Load("Target/2_bottle-of-nectar") as Texture;
		TextureImage[137] = Resources.Load("Target/14_Necklace") as Texture;
		TextureImage[138] = Resources.Load("Target/15_currency-plate") as Texture;
		TextureImage[139] = Resources.Load("Target/1_bagpiper") as Texture;
		TextureImage[140] = Resources.Load("Target/5_Anubis-Sculpture") as Texture;
		TextureImage[141] = Resources.Load("Target/6_Cancer") as Texture;
		TextureImage[142] = Resources.Load("Target/8_bullet-belt") as Texture;
		TextureImage[143] = Resources.Load("Target/12_iPhone") as Texture;
		TextureImage[144] = Resources.Load("Target/14_ruby") as Texture;
		TextureImage[145] = Resources.Load("Target/3_ancient-lamp") as Texture;
		TextureImage[146] = Resources.Load("Target/1_baseball_bat") as Texture;
		TextureImage[147] = Resources.Load("Target/13_Leather-Bag") as Texture;
		TextureImage[148] = Resources.Load("Target/13_machete") as Texture;
		// Index 149 is the last slot. Adding a target means enlarging the allocation above and
		// appending a new index here, which keeps every earlier slot in place.
		TextureImage[149] = Resources.Load("Target/11_gramophone") as Texture;
	}
	
	/// <summary>
	/// Loads the main page background, button images and the exit and reset prompt images into
	/// static fields. It allocates nothing, so repeated calls only reassign the same assets.
	/// </summary>
	public static void LoadMainPageResources() {
		MainPageBg = Resources.Load("BackgroundImages/BG") as Texture;
		MainButtonBg = Resources.Load("MenuItems/Button2_BG") as Texture;
		ThumbBg = Resources.Load("MenuItems/Thumbprint") as Texture;
		ExpandButtonBg = Resources.Load("MenuItems/Button_BG") as Texture;
		// These three fields are also set by LoadGameComplete from the same paths, so whichever
		// loader runs last leaves identical textures in place. The main page therefore does not
		// depend on that other loader having run.
		VaultHandTexture = Resources.Load ("ControlSelectImage/Right") as Texture;
		VaultOpenTexture = Resources.Load ("VaultImages/Open") as Texture;
		GreyBgTexture = Resources.Load ("IAP/GreyBg") as Texture;
		// QuitMsg and RsetMsg come from the MenuItems folder, as the button images above do, so
		// moving or renaming that folder breaks both the buttons and these prompts.
		QuitMsg = Resources.Load ("MenuItems/Exit_Prompt") as Texture;
		RsetMsg = Resources.Load ("MenuItems/Reset_Prompt") as Texture;
	}
	
	/// <summary>
	/// Loads what the end-of-level screens refer to: backgrounds, two dialogue labels, the GameWin
	/// images named Normal, Challenger, Survival and Game-Completed, the best-score image, complete
	/// and failed prompts, a star and the timer font. It shares fields with LoadMainPageResources,
	/// PromptDisplay and LoadStartAnimation, so it does not rely on them having run first.
	/// </summary>
	public static void LoadGameComplete() {
		Bg = Resources.Load("BackgroundScene/Background_1") as Texture;
		BgVault = Resources.Load("BackgroundScene/Vault") as Texture;
		GCButtonBg = Resources.Load("BackgroundScene/button-bg") as Texture;
		GreenLabel = Resources.Load("GameWin/Dialogue_2") as Texture;
		BlueLabel = Resources.Load("GameWin/Dialogue_1") as Texture;
		ButtonItemBg = Resources.Load("BackgroundScene/selection") as Texture;
		SecondBg = Resources.Load ("GameWin/sec") as Texture;
		// Timer_font is the only asset here cast to Font rather than Texture; if the asset at this
		// path were an image, the cast would yield null.
		Timer_font = Resources.Load ("WarningAlert/digital") as Font;
		GameOverTexture = Resources.Load ("GameWin/Game_Over") as Texture;
		LvlCompleteTexture = Resources.Load ("GameWin/LEVEL-COMPLETE") as Texture;
		GCNormalTexture = Resources.Load("GameWin/Normal") as Texture;
		GCChallengerTexture = Resources.Load("GameWin/Challenger") as Texture;
		GCSurvivalTexture = Resources.Load("GameWin/Survival") as Texture;
		GCAllTexture = Resources.Load ("GameWin/Game-Completed") as Texture;
		VaultHandTexture = Resources.Load ("ControlSelectImage/Right") as Texture;
		VaultOpenTexture = Resources.Load ("VaultImages/Open") as Texture;
		GreyBgTexture = Resources.Load ("IAP/GreyBg") as Texture;
		BuyMsg = Resources.Load ("LevelImages/Lock_Prompt") as Texture;
		// Folder names such as Level Complete contain a space, and the path must match the folder
		// name exactly, space included.
		HSTexture = Resources.Load("Level Complete/Best") as Texture;
		Anticlockwise = Resources.Load ("Level Complete/Anticlockwise") as Texture;
		Black_BG = Resources.Load ("Level Start/Black_BG") as Texture;
		Level_Complete_Prompt = Resources.Load ("Level Complete/Level_Complete_Prompt") as Texture;
		Level_Failed_prompt = Resources.Load ("Level Complete/Level_Failed_prompt") as Texture;		
		star = Resources.Load("Level Complete/Star") as Texture;
	}
	
	public static void LoadGameOver() {
	}

	/* Promt */
	public static void PromptDisplay(){
		// Loads the dark backdrop and the two unlock prompt images. Black_BG is assigned here as
		// well, so these prompts get their backdrop even when neither LoadGameComplete nor
		// LoadStartAnimation has run.
		Black_BG = Resources.Load ("Level Start/Black_BG") as Texture;
		UnlockChallenger = Resources.Load ("Prompt_AddOns/Unlock_Challenger") as Texture;
		UnlockSurvival = Resources.Load ("Prompt_AddOns/Unlock_Survival") as Texture;
	}

	/// <summary>
	/// Loads the four orange obstacle images: a fixed timer, left and right laser holders and a
	/// horizontal laser. LoadRedObstacleResources follows the same layout with other folders and
	/// fields, so the two sets stay parallel only if edited together.
	/// </summary>
	public static void LoadOrangeObstacleResources(){
		OrangeTimerTexture = Resources.Load ("OrangeObstacle/OrangeFixedTimer") as Texture;
		OLHolderTexture = Resources.Load ("OrangeObstacle/OrangeLaserHolder") as Texture;
		OLHolderRtTexture = Resources.Load ("OrangeObstacle/OrangeLaserHolderRight") as Texture;
		OLHorizontalTexture = Resources.Load ("OrangeObstacle/OrangeLaserHorizontal") as Texture;
	}

	public static void LoadRedObstacleResources(){
		// The red timer file is named FixedTimer with no colour prefix, so these paths are not the
		// orange ones with Orange simply replaced by Red.
		RedTimerTexture = Resources.Load ("RedObstacle/FixedTimer") as Texture;
		RLHolderTexture = Resources.Load ("RedObstacle/RedLaserHolder") as Texture;
		RLHolderRtTexture = Resources.Load ("RedObstacle/RedLaserHolderRight") as Texture;
		RLHorizontalTexture = Resources.Load ("RedObstacle/RedLaserHorizontal") as Texture;
	}

	public static void LoadECObstacleResources(){
		// Loads three ECH and three ECV images, numbered 1 to 3, into six separate fields rather
		// than an array. There is no index to loop over, so adding a fourth image needs a new
		// field as well as a new line here.
		ECLineH1 = Resources.Load ("ElectricCurrentObstacle/ECH1") as Texture;
		ECLineH2 = Resources.Load ("ElectricCurrentObstacle/ECH2") as Texture;
		ECLineH3 = Resources.Load ("ElectricCurrentObstacle/ECH3") as Texture;
		ECLineV1 = Resources.Load ("ElectricCurrentObstacle/ECV1") as Texture;
		ECLineV2 = Resources.Load ("ElectricCurrentObstacle/ECV2") as Texture;
		ECLineV3 = Resources.Load ("ElectricCurrentObstacle/ECV3") as Texture;
	}

	public static void LoadStartAnimation(){
		// Anticlockwise is read from the Level Complete folder, not Level Start, and is the same
		// asset LoadGameComplete assigns, so either loader leaves this field holding that one
		// texture.
		Anticlockwise = Resources.Load ("Level Complete/Anticlockwise") as Texture;
		Black_BG = Resources.Load ("Level Start/Black_BG") as Texture;
		// Box, Item_Circle and the three text images named Challenger, Normal and Survival are
		// assigned only by this method, so they stay unset until it has run.
		Box = Resources.Load ("Level Start/Box") as Texture;
		Challenger_Text = Resources.Load ("Level Start/Challenger_Text") as Texture;
		Item_Circle = Resources.Load ("Level Start/Item_Circle") as Texture;
		Normal_Text = Resources.Load ("Level Start/Normal_Text") as Texture;
		Survival_Text = Resources.Load ("Level Start/Survival_Text") as Texture;
	}
}
