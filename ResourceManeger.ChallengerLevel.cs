/*
 * Fills a shared table of 150 textures for the challenger level from assets under the Resources
 * folder's Target path. The single static method replaces the static TextureImage array with a new
 * one and assigns each slot by index. Code that later reads TextureImage[i] gets the image loaded
 * into that slot, so the slot order here decides which image each index shows. Because the array
 * and the method are static, one table serves every ResourceManeger component in the scene. The
 * table only holds textures after this method has run.
 */
using UnityEngine;
public partial class ResourceManeger: MonoBehaviour {

	/// <summary>
	/// Private and static, so only code inside ResourceManeger, in any of its partial parts, can
	/// call it, and no instance is needed. It takes no arguments and returns nothing. Its only
	/// effect is to swap and fill TextureImage, so this method is what readers of that field rely
	/// on.
	/// </summary>
	private static void StoreChallengerLevel()
	{

		// A new array is made on every call, so the table is rebuilt, not merged. Code holding the
		// old array keeps the old textures. The field points at the new array before any load
		// runs, so if a later assignment throws, TextureImage is left partly filled and the
		// unfilled slots are null. The length of 150 must match the highest index written below
		// plus one.
		TextureImage= new Texture[150];
	// Resources.Load takes a path relative to a Resources folder, without a file extension. It
	// returns null when no asset is found at that path. The "as Texture" cast also gives null, not
	// an exception, when the asset is some other type. A wrong path therefore leaves a null slot
	// without any error, so readers of TextureImage cannot assume every entry is set.
	TextureImage[0] = Resources.Load ("Target/8_Canon-Ball") as Texture;
	// Each load is synchronous and runs on the calling thread. All 150 loads happen during this
	// one call, so the caller waits for the full set before it continues.
	TextureImage[1] = Resources.Load ("Target/15_Tiki") as Texture;
	// The number before the underscore is only part of the asset path and is not parsed here.
	// Slots are not sorted by it. For example, slot 0 holds "8_Canon-Ball", slot 1 holds "15_Tiki"
	// and slot 2 holds "1_cricket-bat". Any grouping by that number has to come from code that
	// reads these paths or indices.
	TextureImage[2] = Resources.Load ("Target/1_cricket-bat") as Texture;
	TextureImage[3] = Resources.Load ("Target/1_abacus") as Texture;
	TextureImage[4] = Resources.Load ("Target/3_5_Keys") as Texture;
	TextureImage[5] = Resources.Load ("Target/15_witch-hat") as Texture;
	TextureImage[6] = Resources.Load ("Target/15_Treasure_Map_Roll") as Texture;
	TextureImage[7] = Resources.Load ("Target/15_antique-watch") as Texture;
	TextureImage[8] = Resources.Load ("Target/4_golden-lighter") as Texture;
	TextureImage[9] = Resources.Load ("Target/12_Skip_Level") as Texture;
	TextureImage[10] = Resources.Load ("Target/8_Bomb") as Texture;
	TextureImage[11] = Resources.Load ("Target/10_old-compass") as Texture;
	TextureImage[12] = Resources.Load ("Target/5_Abraham-lincoln") as Texture;
	TextureImage[13] = Resources.Load ("Target/4_gold-coins") as Texture;
	TextureImage[14] = Resources.Load ("Target/13_Shield") as Texture;
	TextureImage[15] = Resources.Load ("Target/11_harp") as Texture;
	TextureImage[16] = Resources.Load ("Target/7_mask2") as Texture;
	TextureImage[17] = Resources.Load ("Target/8_electric-gun") as Texture;
	TextureImage[18] = Resources.Load ("Target/13_machete") as Texture;
	TextureImage[19] = Resources.Load ("Target/10_vintage-movie-camera") as Texture;
	TextureImage[20] = Resources.Load ("Target/7_Princess_Ring") as Texture;
	TextureImage[21] = Resources.Load ("Target/14_tiger-skin") as Texture;
	TextureImage[22] = Resources.Load ("Target/7_dinosaur-egg") as Texture;
	TextureImage[23] = Resources.Load ("Target/5_ancient-water-pot") as Texture;
	TextureImage[24] = Resources.Load ("Target/1_baseball-glove") as Texture;
	TextureImage[25] = Resources.Load ("Target/2_championship_belt") as Texture;
	TextureImage[26] = Resources.Load ("Target/5_antique-crockery") as Texture;
	TextureImage[27] = Resources.Load ("Target/7_mask") as Texture;
	TextureImage[28] = Resources.Load ("Target/7_Virgo") as Texture;
	TextureImage[29] = Resources.Load ("Target/8_dynamite") as Texture;
	TextureImage[30] = Resources.Load ("Target/13_Missile") as Texture;
	TextureImage[31] = Resources.Load ("Target/10_Invisible-Specs") as Texture;
	TextureImage[32] = Resources.Load ("Target/12_secret-compact-disc") as Texture;
	TextureImage[33] = Resources.Load ("Target/14_paint-brush") as Texture;
	TextureImage[34] = Resources.Load ("Target/1_bow-and-arrow") as Texture;
	TextureImage[35] = Resources.Load ("Target/6_Pisces") as Texture;
	TextureImage[36] = Resources.Load ("Target/2_cowboy-hat") as Texture;
	TextureImage[37] = Resources.Load ("Target/15_titanic-pass") as Texture;
	TextureImage[38] = Resources.Load ("Target/14_Necklace") as Texture;
	TextureImage[39] = Resources.Load ("Target/14_snake-skin") as Texture;
	TextureImage[40] = Resources.Load ("Target/4_golden-rose") as Texture;
	// Reordering or swapping these lines changes which texture a given index returns. Any logic
	// keyed on TextureImage indices would then show a different image with no error.
	TextureImage[41] = Resources.Load ("Target/8_samurai-sword") as Texture;
	TextureImage[42] = Resources.Load ("Target/12_iPhone") as Texture;
	TextureImage[43] = Resources.Load ("Target/12_skateboard") as Texture;
	TextureImage[44] = Resources.Load ("Target/3_antique-mirror") as Texture;
	TextureImage[45] = Resources.Load ("Target/9_magic_wand") as Texture;
	TextureImage[46] = Resources.Load ("Target/10_First-Cell-Phone") as Texture;
	TextureImage[47] = Resources.Load ("Target/14_tiara") as Texture;
	TextureImage[48] = Resources.Load ("Target/7_rubic's-cube") as Texture;
	TextureImage[49] = Resources.Load ("Target/9_time-machine") as Texture;
	TextureImage[50] = Resources.Load ("Target/3_Antique_Gun") as Texture;
	TextureImage[51] = Resources.Load ("Target/14_ruby") as Texture;
	TextureImage[52] = Resources.Load ("Target/3_Pharoah-Head") as Texture;
	TextureImage[53] = Resources.Load ("Target/15_voodoo-doll") as Texture;
	TextureImage[54] = Resources.Load ("Target/7_Sea-Shell") as Texture;
	TextureImage[55] = Resources.Load ("Target/8_Caveman's-Wooden-Club") as Texture;
	TextureImage[56] = Resources.Load ("Target/2_cowboy-shoes") as Texture;
	TextureImage[57] = Resources.Load ("Target/2_Bottle-of-nectar") as Texture;
	TextureImage[58] = Resources.Load ("Target/11_headphones") as Texture;
	TextureImage[59] = Resources.Load ("Target/12_Hard-disk") as Texture;
	TextureImage[60] = Resources.Load ("Target/2_Ceramic-Bottle") as Texture;
	TextureImage[61] = Resources.Load ("Target/3_ancient-coin") as Texture;
	TextureImage[62] = Resources.Load ("Target/15_white_house_entry_pass") as Texture;
	TextureImage[63] = Resources.Load ("Target/6_Sagittarius") as Texture;
	TextureImage[64] = Resources.Load ("Target/4_Crown") as Texture;
	TextureImage[65] = Resources.Load ("Target/10_vintage-phone") as Texture;
	TextureImage[66] = Resources.Load ("Target/11_Guitar") as Texture;
	TextureImage[67] = Resources.Load ("Target/13_silver-bullet") as Texture;
	TextureImage[68] = Resources.Load ("Target/14_elements_teeth") as Texture;
	TextureImage[69] = Resources.Load ("Target/1_floppy-disk") as Texture;
	TextureImage[70] = Resources.Load ("Target/6_Gemini") as Texture;
	// Deleting one of these lines does not shift the others down. It leaves that slot null,
	// because the array keeps its fixed length.
	TextureImage[71] = Resources.Load ("Target/13_roller-blade") as Texture;
	TextureImage[72] = Resources.Load ("Target/13_Treasure_Box") as Texture;
	TextureImage[73] = Resources.Load ("Target/7_DNA") as Texture;
	TextureImage[74] = Resources.Load ("Target/3_Ancient-symbol") as Texture;
	TextureImage[75] = Resources.Load ("Target/11_Mouth-organ") as Texture;
	TextureImage[76] = Resources.Load ("Target/13_Mines") as Texture;
	TextureImage[77] = Resources.Load ("Target/7_Taurus") as Texture;
	TextureImage[78] = Resources.Load ("Target/8_Chemical_Formula") as Texture;
	TextureImage[79] = Resources.Load ("Target/13_Leather-Bag") as Texture;
	TextureImage[80] = Resources.Load ("Target/6_Scorpio") as Texture;
	TextureImage[81] = Resources.Load ("Target/7_santa's-hat") as Texture;
	TextureImage[82] = Resources.Load ("Target/2_cowboy-jacket") as Texture;
	TextureImage[83] = Resources.Load ("Target/8_bullet") as Texture;
	TextureImage[84] = Resources.Load ("Target/3_ancient-lamp") as Texture;
	TextureImage[85] = Resources.Load ("Target/12_fish-bowl") as Texture;
	TextureImage[86] = Resources.Load ("Target/15_currency-plate") as Texture;
	TextureImage[87] = Resources.Load ("Target/3_Antique_Sword") as Texture;
	TextureImage[88] = Resources.Load ("Target/10_first-bulb") as Texture;
	TextureImage[89] = Resources.Load ("Target/5_Temple-Artifact") as Texture;
	TextureImage[90] = Resources.Load ("Target/6_Libra") as Texture;
	TextureImage[91] = Resources.Load ("Target/12_World_Cup") as Texture;
	TextureImage[92] = Resources.Load ("Target/9_Mystic-Feather") as Texture;
	TextureImage[93] = Resources.Load ("Target/12_MAC-BOOK") as Texture;
	TextureImage[94] = Resources.Load ("Target/13_molotov") as Texture;
	TextureImage[95] = Resources.Load ("Target/11_cufflinks") as Texture;
	TextureImage[96] = Resources.Load ("Target/5_horns-of-black-buck") as Texture;
	TextureImage[97] = Resources.Load ("Target/6_Capricon") as Texture;
	TextureImage[98] = Resources.Load ("Target/1_ferrari-chain") as Texture;
	TextureImage[99] = Resources.Load ("Target/9_magic-lamp") as Texture;
	// This path has no numeric prefix, unlike the entries around it. It loads the same way as the
	// rest, since only the exact path string is matched.
	TextureImage[100] = Resources.Load ("Target/Lens") as Texture;
	TextureImage[101] = Resources.Load ("Target/13_spartan-armour") as Texture;
	TextureImage[102] = Resources.Load ("Target/4_Diamond") as Texture;
	TextureImage[103] = Resources.Load ("Target/5_alien-skull") as Texture;
	TextureImage[104] = Resources.Load ("Target/10_robotic-arm") as Texture;
	TextureImage[105] = Resources.Load ("Target/14_saint-patrick-hat") as Texture;
	TextureImage[106] = Resources.Load ("Target/11_guitar-of-jimi-hendrix") as Texture;
	TextureImage[107] = Resources.Load ("Target/9_magic-carpet") as Texture;
	TextureImage[108] = Resources.Load ("Target/10_first-calculator") as Texture;
	TextureImage[109] = Resources.Load ("Target/15_Carnival-Mask") as Texture;
	TextureImage[110] = Resources.Load ("Target/15_Ancient-kite") as Texture;
	TextureImage[111] = Resources.Load ("Target/9_magic-book") as Texture;
	TextureImage[112] = Resources.Load ("Target/5_Mummy_Antique") as Texture;
	TextureImage[113] = Resources.Load ("Target/11_transistor") as Texture;
	TextureImage[114] = Resources.Load ("Target/4_Golden-soccer-ball") as Texture;
	TextureImage[115] = Resources.Load ("Target/9_cindrella-sandal") as Texture;
	TextureImage[116] = Resources.Load ("Target/14_Human-skull") as Texture;
	TextureImage[117] = Resources.Load ("Target/5_Anubis-Sculpture") as Texture;
	TextureImage[118] = Resources.Load ("Target/6_Cancer") as Texture;
	TextureImage[119] = Resources.Load ("Target/4_Golden_Bricks") as Texture;
	TextureImage[120] = Resources.Load ("Target/8_Grenade") as Texture;
	// Each path must name exactly one asset under Target. If two lines used the same path, both
	// slots would get that asset, and no check here would catch it.
	TextureImage[121] = Resources.Load ("Target/10_First-Camera") as Texture;
	TextureImage[122] = Resources.Load ("Target/9_crystel-ball7") as Texture;
	TextureImage[123] = Resources.Load ("Target/9_secret-scroll") as Texture;
	TextureImage[124] = Resources.Load ("Target/12_hourglass") as Texture;
	TextureImage[125] = Resources.Load ("Target/13_Las-Vegas-Chip") as Texture;
	TextureImage[126] = Resources.Load ("Target/11_gramophone") as Texture;
	TextureImage[127] = Resources.Load ("Target/11_trumpet") as Texture;
	TextureImage[128] = Resources.Load ("Target/8_bullet-belt") as Texture;
	TextureImage[129] = Resources.Load ("Target/11_violin") as Texture;
	TextureImage[130] = Resources.Load ("Target/9_Medallion") as Texture;
	TextureImage[131] = Resources.Load ("Target/2_pirate_hat") as Texture;
	TextureImage[132] = Resources.Load ("Target/1_bowling-pin") as Texture;
	TextureImage[133] = Resources.Load ("Target/5_Mona_Lisa") as Texture;
	TextureImage[134] = Resources.Load ("Target/6_Aries") as Texture;
	TextureImage[135] = Resources.Load ("Target/4_anklet") as Texture;
	TextureImage[136] = Resources.Load ("Target/4_bag-of-money") as Texture;
	TextureImage[137] = Resources.Load ("Target/2_binoculars") as Texture;
	TextureImage[138] = Resources.Load ("Target/6_Leo") as Texture;
	TextureImage[139] = Resources.Load ("Target/15_whip") as Texture;
	TextureImage[140] = Resources.Load ("Target/1_baseball_bat") as Texture;
	TextureImage[141] = Resources.Load ("Target/15_cigar") as Texture;
	TextureImage[142] = Resources.Load ("Target/15_Pharoah") as Texture;
	TextureImage[143] = Resources.Load ("Target/12_Wine") as Texture;
	TextureImage[144] = Resources.Load ("Target/10_first-computer") as Texture;
	TextureImage[145] = Resources.Load ("Target/14_vase") as Texture;
	TextureImage[146] = Resources.Load ("Target/2_Book") as Texture;
	TextureImage[147] = Resources.Load ("Target/4_bracelet") as Texture;
	TextureImage[148] = Resources.Load ("Target/1_bagpiper") as Texture;
	// Index 149 is the last valid slot for an array of length 150. Adding another texture means
	// raising the size at the allocation too. Otherwise the new assignment throws
	// IndexOutOfRangeException, and because the field was already replaced, the table stays
	// incomplete.
	TextureImage[149] = Resources.Load ("Target/6_Aquarius") as Texture;

		
	}
}
