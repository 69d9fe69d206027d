/*
 * Loads textures and a font from Unity's Resources folders into static fields of ResourceManeger,
 * where other code in the class can read them later. One routine builds a fixed 150-entry table of
 * vault target images, indexed by position. Another loads the level-select page artwork, then
 * reads the mode number saved in PlayerPrefs under CurrentLevelMode and hands off to the matching
 * per-mode loader. All state is static, so whatever was loaded last stays shared by every caller
 * until it is reassigned. The level-page loader expects that mode key to have been written before
 * it runs; otherwise it loads only the shared page art.
 */
using UnityEngine;

public partial class ResourceManeger : MonoBehaviour {

	/// <summary>
	/// Rebuilds the vault image table from scratch on each call. A new array replaces any previous
	/// one, so a reference held to the old array keeps the old textures while the static field
	/// points at the new set. All 150 Resources.Load calls run one after another on the calling
	/// frame.
	/// </summary>
	private static void StoreVaultLevel()
	{
		// The length fixes the valid index range at 0 to 149. Every slot below is assigned
		// explicitly, so reading any index in that range never throws, but a slot can still hold
		// null.
		VaultTextureImage = new Texture[150];

		// Resources.Load returns null when no asset exists at the path, and the as cast also gives
		// null if the asset is not a Texture. A misspelled or moved file therefore leaves a null
		// slot silently instead of raising an error. Paths are relative to a Resources folder and
		// leave out the file extension.
		VaultTextureImage[0] = Resources.Load("Target/1_abacus") as Texture;
		VaultTextureImage[1] = Resources.Load("Target/1_cricket-bat") as Texture;
		VaultTextureImage[2] = Resources.Load("Target/2_Ceramic-Bottle") as Texture;
		VaultTextureImage[3] = Resources.Load("Target/3_ancient-coin") as Texture;
		VaultTextureImage[4] = Resources.Load("Target/3_5_Keys") as Texture;
		VaultTextureImage[5] = Resources.Load("Target/4_gold-coins") as Texture;
		VaultTextureImage[6] = Resources.Load("Target/5_ancient-water-pot") as Texture;
		VaultTextureImage[7] = Resources.Load("Target/5_Temple-Artifact") as Texture;
		VaultTextureImage[8] = Resources.Load("Target/6_Libra") as Texture;
		// The slot index, not the numeric prefix in the file name, decides position in the table.
		// Here index 9 loads a 12_ asset between 6_ and 8_ entries, so reordering these lines
		// changes which picture each index shows.
		VaultTextureImage[9] = Resources.Load("Target/12_Skip_Level") as Texture;
		VaultTextureImage[10] = Resources.Load("Target/8_Bomb") as Texture;
		VaultTextureImage[11] = Resources.Load("Target/8_electric-gun") as Texture;
		VaultTextureImage[12] = Resources.Load("Target/9_magic-carpet") as Texture;
		VaultTextureImage[13] = Resources.Load("Target/10_first-calculator") as Texture;
		VaultTextureImage[14] = Resources.Load("Target/13_Shield") as Texture;
		VaultTextureImage[15] = Resources.Load("Target/11_harp") as Texture;
		VaultTextureImage[16] = Resources.Load("Target/12_Hard-disk") as Texture;
		VaultTextureImage[17] = Resources.Load("Target/12_World_Cup") as Texture;
		VaultTextureImage[18] = Resources.Load("Target/13_molotov") as Texture;
		VaultTextureImage[19] = Resources.Load("Target/14_Necklace") as Texture;
		VaultTextureImage[20] = Resources.Load("Target/1_bagpiper") as Texture;
		VaultTextureImage[21] = Resources.Load("Target/1_ferrari-chain") as Texture;
		VaultTextureImage[22] = Resources.Load("Target/2_championship_belt") as Texture;
		VaultTextureImage[23] = Resources.Load("Target/3_ancient-lamp") as Texture;
		VaultTextureImage[24] = Resources.Load("Target/3_Pharoah-Head") as Texture;
		VaultTextureImage[25] = Resources.Load("Target/4_Golden-soccer-ball") as Texture;
		VaultTextureImage[26] = Resources.Load("Target/5_antique-crockery") as Texture;
		VaultTextureImage[27] = Resources.Load("Target/6_Aquarius") as Texture;
		VaultTextureImage[28] = Resources.Load("Target/6_Pisces") as Texture;
		VaultTextureImage[29] = Resources.Load("Target/7_Princess_Ring") as Texture;
		VaultTextureImage[30] = Resources.Load("Target/8_bullet") as Texture;
		VaultTextureImage[31] = Resources.Load("Target/8_Grenade") as Texture;
		VaultTextureImage[32] = Resources.Load("Target/9_magic-lamp") as Texture;
		VaultTextureImage[33] = Resources.Load("Target/10_First-Camera") as Texture;
		VaultTextureImage[34] = Resources.Load("Target/10_vintage-movie-camera") as Texture;
		VaultTextureImage[35] = Resources.Load("Target/11_headphones") as Texture;
		VaultTextureImage[36] = Resources.Load("Target/12_hourglass") as Texture;
		VaultTextureImage[37] = Resources.Load("Target/13_Las-Vegas-Chip") as Texture;
		VaultTextureImage[38] = Resources.Load("Target/13_roller-blade") as Texture;
		VaultTextureImage[39] = Resources.Load("Target/14_paint-brush") as Texture;
		VaultTextureImage[40] = Resources.Load("Target/1_bow-and-arrow") as Texture;
		VaultTextureImage[41] = Resources.Load("Target/1_floppy-disk") as Texture;
		VaultTextureImage[42] = Resources.Load("Target/2_cowboy-hat") as Texture;
		VaultTextureImage[43] = Resources.Load("Target/3_Ancient-symbol") as Texture;
		VaultTextureImage[44] = Resources.Load("Target/4_anklet") as Texture;
		VaultTextureImage[45] = Resources.Load("Target/4_Golden_Bricks") as Texture;
		VaultTextureImage[46] = Resources.Load("Target/7_mask2") as Texture;
		VaultTextureImage[47] = Resources.Load("Target/6_Aries") as Texture;
		VaultTextureImage[48] = Resources.Load("Target/6_Sagittarius") as Texture;
		VaultTextureImage[49] = Resources.Load("Target/7_rubic's-cube") as Texture;
		VaultTextureImage[50] = Resources.Load("Target/8_bullet-belt") as Texture;
		VaultTextureImage[51] = Resources.Load("Target/8_samurai-sword") as Texture;
		VaultTextureImage[52] = Resources.Load("Target/9_Medallion") as Texture;
		VaultTextureImage[53] = Resources.Load("Target/10_First-Cell-Phone") as Texture;
		VaultTextureImage[54] = Resources.Load("Target/10_vintage-phone") as Texture;
		VaultTextureImage[55] = Resources.Load("Target/11_Mouth-organ") as Texture;
		VaultTextureImage[56] = Resources.Load("Target/12_iPhone") as Texture;
		VaultTextureImage[57] = Resources.Load("Target/13_Leather-Bag") as Texture;
		VaultTextureImage[58] = Resources.Load("Target/13_silver-bullet") as Texture;
		VaultTextureImage[59] = Resources.Load("Target/14_ruby") as Texture;
		VaultTextureImage[60] = Resources.Load("Target/1_baseball_bat") as Texture;
		VaultTextureImage[61] = Resources.Load("Target/2_binoculars") as Texture;
		VaultTextureImage[62] = Resources.Load("Target/2_cowboy-jacket") as Texture;
		VaultTextureImage[63] = Resources.Load("Target/3_Antique_Gun") as Texture;
		VaultTextureImage[64] = Resources.Load("Target/4_bag-of-money") as Texture;
		VaultTextureImage[65] = Resources.Load("Target/4_golden-lighter") as Texture;
		VaultTextureImage[66] = Resources.Load("Target/5_Anubis-Sculpture") as Texture;
		VaultTextureImage[67] = Resources.Load("Target/6_Cancer") as Texture;
		VaultTextureImage[68] = Resources.Load("Target/6_Scorpio") as Texture;
		VaultTextureImage[69] = Resources.Load("Target/7_santa's-hat") as Texture;
		VaultTextureImage[70] = Resources.Load("Target/8_Canon-Ball") as Texture;
		VaultTextureImage[71] = Resources.Load("Target/9_cindrella-sandal") as Texture;
		VaultTextureImage[72] = Resources.Load("Target/9_Mystic-Feather") as Texture;
		VaultTextureImage[73] = Resources.Load("Target/10_first-computer") as Texture;
		VaultTextureImage[74] = Resources.Load("Target/11_cufflinks") as Texture;
		VaultTextureImage[75] = Resources.Load("Target/11_transistor") as Texture;
		VaultTextureImage[76] = Resources.Load("Target/12_MAC-BOOK") as Texture;
		// Unlike its neighbours, this path has no numeric prefix. It is still just a name under
		// the Target folder and follows the same null-on-miss rule.
		VaultTextureImage[77] = Resources.Load("Target/Lens") as Texture;
		VaultTextureImage[78] = Resources.Load("Target/13_spartan-armour") as Texture;
		VaultTextureImage[79] = Resources.Load("Target/14_saint-patrick-hat") as Texture;
		VaultTextureImage[80] = Resources.Load("Target/1_baseball-glove") as Texture;
		VaultTextureImage[81] = Resources.Load("Target/2_Book") as Texture;
		VaultTextureImage[82] = Resources.Load("Target/2_cowboy-shoes") as Texture;
		VaultTextureImage[83] = Resources.Load("Target/3_Antique_Sword") as Texture;
		VaultTextureImage[84] = Resources.Load("Target/4_bracelet") as Texture;
		VaultTextureImage[85] = Resources.Load("Target/4_golden-rose") as Texture;
		VaultTextureImage[86] = Resources.Load("Target/5_horns-of-black-buck") as Texture;
		VaultTextureImage[87] = Resources.Load("Target/6_Capricon") as Texture;
		VaultTextureImage[88] = Resources.Load("Target/7_dinosaur-egg") as Texture;
		VaultTextureImage[89] = Resources.Load("Target/7_Sea-Shell") as Texture;
		VaultTextureImage[90] = Resources.Load("Target/8_Caveman's-Wooden-Club") as Texture;
		VaultTextureImage[91] = Resources.Load("Target/9_crystel-ball7") as Texture;
		VaultTextureImage[92] = Resources.Load("Target/9_secret-scroll") as Texture;
		VaultTextureImage[93] = Resources.Load("Target/10_Invisible-Specs") as Texture;
		VaultTextureImage[94] = Resources.Load("Target/11_gramophone") as Texture;
		VaultTextureImage[95] = Resources.Load("Target/11_trumpet") as Texture;
		VaultTextureImage[96] = Resources.Load("Target/12_secret-compact-disc") as Texture;
		VaultTextureImage[97] = Resources.Load("Target/13_machete") as Texture;
		VaultTextureImage[98] = Resources.Load("Target/13_Treasure_Box") as Texture;
		VaultTextureImage[99] = Resources.Load("Target/14_snake-skin") as Texture;
		VaultTextureImage[100] = Resources.Load("Target/1_bowling-pin") as Texture;
		VaultTextureImage[101] = Resources.Load("Target/2_bottle-of-nectar") as Texture;
		VaultTextureImage[102] = Resources.Load("Target/2_pirate_hat") as Texture;
		VaultTextureImage[103] = Resources.Load("Target/3_antique-mirror") as Texture;
		VaultTextureImage[104] = Resources.Load("Target/4_Crown") as Texture;
		VaultTextureImage[105] = Resources.Load("Target/5_Abraham-lincoln") as Texture;
		VaultTextureImage[106] = Resources.Load("Target/5_Mona_Lisa") as Texture;
		VaultTextureImage[107] = Resources.Load("Target/6_Gemini") as Texture;
		VaultTextureImage[108] = Resources.Load("Target/7_DNA") as Texture;
		VaultTextureImage[109] = Resources.Load("Target/7_Taurus") as Texture;
		// From index 120 the entries use the 15_ prefix, though 4_ through 14_ names reappear from
		// 124 to 140 before the 15_ run resumes at 141.
		VaultTextureImage[110] = Resources.Load("Target/8_Chemical_Formula") as Texture;
		VaultTextureImage[111] = Resources.Load("Target/9_magic_wand") as Texture;
		VaultTextureImage[112] = Resources.Load("Target/9_time-machine") as Texture;
		VaultTextureImage[113] = Resources.Load("Target/10_old-compass") as Texture;
		VaultTextureImage[114] = Resources.Load("Target/11_Guitar") as Texture;
		VaultTextureImage[115] = Resources.Load("Target/11_violin") as Texture;
		VaultTextureImage[116] = Resources.Load("Target/12_skateboard") as Texture;
		VaultTextureImage[117] = Resources.Load("Target/13_Mines") as Texture;
		VaultTextureImage[118] = Resources.Load("Target/14_elements_teeth") as Texture;
		VaultTextureImage[119] = Resources.Load("Target/14_tiara") as Texture;
		VaultTextureImage[120] = Resources.Load("Target/15_cigar") as Texture;
		VaultTextureImage[121] = Resources.Load("Target/15_Carnival-mask") as Texture;
		VaultTextureImage[122] = Resources.Load("Target/15_Ancient-kite") as Texture;
		VaultTextureImage[123] = Resources.Load("Target/15_antique-watch") as Texture;
		VaultTextureImage[124] = Resources.Load("Target/4_Diamond") as Texture;
		VaultTextureImage[125] = Resources.Load("Target/5_alien-skull") as Texture;
		VaultTextureImage[126] = Resources.Load("Target/5_Mummy_Antique") as Texture;
		VaultTextureImage[127] = Resources.Load("Target/6_Leo") as Texture;
		VaultTextureImage[128] = Resources.Load("Target/7_mask") as Texture;
		VaultTextureImage[129] = Resources.Load("Target/7_Virgo") as Texture;
		VaultTextureImage[130] = Resources.Load("Target/8_dynamite") as Texture;
		VaultTextureImage[131] = Resources.Load("Target/9_magic-book") as Texture;
		VaultTextureImage[132] = Resources.Load("Target/10_first-bulb") as Texture;
		VaultTextureImage[133] = Resources.Load("Target/10_robotic-arm") as Texture;
		VaultTextureImage[134] = Resources.Load("Target/11_guitar-of-jimi-hendrix") as Texture;
		VaultTextureImage[135] = Resources.Load("Target/12_fish-bowl") as Texture;
		VaultTextureImage[136] = Resources.Load("Target/12_Wine") as Texture;
		VaultTextureImage[137] = Resources.Load("Target/13_Missile") as Texture;
		VaultTextureImage[138] = Resources.Load("Target/14_Human-skull") as Texture;
		VaultTextureImage[139] = Resources.Load("Target/14_tiger-skin") as Texture;
		VaultTextureImage[140] = Resources.Load("Target/14_vase") as Texture;
		VaultTextureImage[141] = Resources.Load("Target/15_Tiki") as Texture;
		VaultTextureImage[142] = Resources.Load("Target/15_titanic-pass") as Texture;
		VaultTextureImage[143] = Resources.Load("Target/15_Treasure_Map_Roll") as Texture;
		VaultTextureImage[144] = Resources.Load("Target/15_voodoo-doll") as Texture;
		VaultTextureImage[145] = Resources.Load("Target/15_whip") as Texture;
		VaultTextureImage[146] = Resources.Load("Target/15_white_house_entry_pass") as Texture;
		VaultTextureImage[147] = Resources.Load("Target/15_witch-hat") as Texture;
		VaultTextureImage[148] = Resources.Load("Target/15_currency-plate") as Texture;
		// Index 149 is the last valid slot. Adding an image means enlarging the array on the
		// allocation line as well; otherwise the new assignment throws IndexOutOfRangeException.
		VaultTextureImage[149] = Resources.Load("Target/15_Pharoah") as Texture;
	}
	/// <summary>
	/// Loads the level page resources.
	/// </summary>
	public static void LoadLevelPageResources()
	{
		// The shared level-select page art is assigned unconditionally before the mode check, so
		// these fields are filled even when the saved mode matches none of the three branches.
		LevelPageBg = Resources.Load("BackgroundScene/Background_1") as Texture;
		LevelPageTitle = Resources.Load("LevelImages/Level_Select") as Texture;
		// The header art comes from the IAP folder rather than LevelImages, as GreyBgTexture does
		// below. Both are plain static fields that are overwritten on every call.
		btnHdrTexture = Resources.Load ("IAP/Header") as Texture;
		Locked = Resources.Load("LevelImages/Locked") as Texture;
		// Locked and BuyLocked load two different images from LevelImages, so the two lock states
		// can be drawn differently.
		BuyLocked = Resources.Load("LevelImages/Level_Lock") as Texture;
		// This asset is cast to Font rather than Texture. If the asset at this path were imported
		// as any other type, the cast would leave Timer_font null.
		Timer_font = Resources.Load("WarningAlert/digital") as Font;
		LevelPageSelected = Resources.Load("LevelImages/Selected") as Texture;
		LevelPageUnSelected = Resources.Load("LevelImages/Unselected") as Texture;
		GreyBgTexture = Resources.Load ("IAP/GreyBg") as Texture;
		BuyMsg = Resources.Load("LevelImages/Lock_Prompt") as Texture;
		// All three mode textures are loaded whatever mode is active, so every mode's image is
		// available after this call.
		NormalModeTexture = Resources.Load("Tutorial/Normal_S")as Texture;
		ChallengerModeTexture = Resources.Load("Tutorial/Challenger_S")as Texture;
		SurvivalModeTexture = Resources.Load("Tutorial/Survival_S") as Texture;
		// VaultPageSelected and VaultPageUnSelected load the same two paths as LevelPageSelected
		// and LevelPageUnSelected, so both pairs show identical images. Changing one pair's path
		// does not affect the other pair.
		VaultPageSelected = Resources.Load("LevelImages/Selected") as Texture;
		VaultPageUnSelected = Resources.Load("LevelImages/Unselected") as Texture;
		// PlayerPrefs.GetInt returns 0 when the key has never been saved, and 0 matches no branch,
		// so a fresh install loads no per-mode level data here. The key is read again for each
		// comparison. Values 1, 2 and 3 each select one loader, and any other value, negative or
		// larger, skips them all.
		if(PlayerPrefs.GetInt("CurrentLevelMode") == 1)
		{
		    // Mode 1 selects the normal-mode loader. The branches exclude one another, so only one
		    // of the three loaders runs per call.
		    StoreNormalLevel ();
		}
		else if(PlayerPrefs.GetInt("CurrentLevelMode") == 2)
		{
            // Mode 2 selects the challenger-mode loader.
            StoreChallengerLevel ();
		}
		else if (PlayerPrefs.GetInt("CurrentLevelMode") == 3)
		{
            // Mode 3 selects the survival-mode loader. None of these paths builds the vault table,
            // since this method never calls StoreVaultLevel.
            StoreSurvivalLevel ();
		}
	}
}
