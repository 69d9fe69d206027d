/*
 * Chooses a texture by a stored mode and a counter, and stores it in the shared static field
 * Target; nothing is returned. The counter is lowered by one first. The PlayerPrefs key
 * "CurrentLevelMode" then selects one of three separate if/else-if chains, for modes 1, 2 and 3.
 * Each chain covers branches 1 through 150, and each branch loads one asset from a path under
 * "Target/" in the Resources folder. The three chains reuse mostly the same path strings in
 * different orders. A mode or counter value outside those ranges leaves Target as it was, so code
 * that reads Target afterwards sees whatever an earlier call or other code stored there.
 */
using UnityEngine;

public partial class ResourceManeger : MonoBehaviour
{
    /// <summary>
    /// The method is static, so it runs without an instance and assigns Target unqualified; for
    /// that to compile, Target must be a static member of ResourceManeger. Its only result is the
    /// new value of Target. Because of the decrement below, caller values from 2 to 151 reach a
    /// branch: 2 selects branch 1 and 151 selects branch 150. Each call makes three PlayerPrefs
    /// reads, one per mode test, and at most one Resources.Load.
    /// </summary>
    public static void gameComplete_Target(int lsspl)
    {
        // The decrement happens before any comparison, so every branch number below is one less
        // than the number passed in. For example, passing 12 in mode 1 tests as 11 and loads
        // "8_Bomb". Ints are passed by value, so the caller's own variable is unchanged. Passing 1
        // gives 0, which no branch in any mode matches, and Target keeps its previous value.
        lsspl--;


        // PlayerPrefs.GetInt returns 0 when "CurrentLevelMode" has never been set, and 0 matches
        // none of the three mode tests, so Target is left unchanged. The three mode tests are
        // separate if statements, not one else-if chain, and each reads the key again. Nothing in
        // this method writes that key, so at most one block runs per call. Branches are tried in
        // order, so a counter of 150 passes 149 failed comparisons before its load runs.
        if (PlayerPrefs.GetInt("CurrentLevelMode") == 1)
        {
                  
            // Branch 1 of mode 1 is reached when the caller passes 2. The same abacus path is
            // branch 4 in mode 2 and branch 2 in mode 3. The same path therefore lands at a
            // different counter value in each mode.
            if (lsspl == 1) 
            {
                // Resources.Load takes a path relative to a Resources folder, without the file
                // extension, and returns null when no asset is found there. The as cast also gives
                // null unless the asset is a Texture or a subclass such as Texture2D. So every
                // branch can leave Target null.
                Target = Resources.Load("Target/1_abacus") as Texture;
            }
            else 
            if (lsspl == 2)
            {
                // Caller value 3 lands here in mode 1. The cricket-bat path is branch 3 in mode 2
                // and branch 7 in mode 3.
                Target = Resources.Load("Target/1_cricket-bat") as Texture;
            }
            else 
            if (lsspl == 3)
            {
                // Caller value 4 lands here in mode 1. The same Ceramic-Bottle path is branch 61
                // in mode 2 and branch 118 in mode 3.
                Target = Resources.Load("Target/2_Ceramic-Bottle") as Texture;
            }
            else 
            if (lsspl == 4)
            {
                Target = Resources.Load("Target/3_ancient-coin") as Texture;
            }
            else 
            if (lsspl == 5)
            {
                // The "3_5_Keys" path is branch 5 in all three modes. A caller value of 6
                // therefore gives this texture whether the stored mode is 1, 2 or 3.
                Target = Resources.Load("Target/3_5_Keys") as Texture;
            }
            else 
            if (lsspl == 6)
            {
                // Caller value 7 lands here in mode 1. The gold-coins path moves to branch 14 in
                // mode 2 and branch 9 in mode 3.
                Target = Resources.Load("Target/4_gold-coins") as Texture;
            }
            else 
            if (lsspl == 7)
            {
                // Caller value 8 lands here. The ancient-water-pot path is branch 24 in mode 2 and
                // branch 49 in mode 3.
                Target = Resources.Load("Target/5_ancient-water-pot") as Texture;
            }
            else 
            if (lsspl == 8)
            {
                Target = Resources.Load("Target/5_Temple-Artifact") as Texture;
            }
            else 
            if (lsspl == 9)
            {
                Target = Resources.Load("Target/6_Libra") as Texture;
            }
            else 
            if (lsspl == 10)
            {
                // Branch 10 loads "12_Skip_Level" in every mode. A caller value of 11 gives this
                // texture in modes 1, 2 and 3 alike.
                Target = Resources.Load("Target/12_Skip_Level") as Texture;
            }
            else 
            if (lsspl == 11)
            {
                // Branch 11 is also the Bomb path in mode 2. Mode 3 moves it to branch 13 and puts
                // the magic_wand path at 11.
                Target = Resources.Load("Target/8_Bomb") as Texture;
            }
            else 
            if (lsspl == 12)
            {
                Target = Resources.Load("Target/8_electric-gun") as Texture;
            }
            else 
            if (lsspl == 13)
            {
                Target = Resources.Load("Target/9_magic-carpet") as Texture;
            }
            else 
            if (lsspl == 14)
            {
                Target = Resources.Load("Target/10_first-calculator") as Texture;
            }
            else 
            if (lsspl == 15)
            {
                // Branch 15 loads the Shield path in all three modes, so a caller value of 16
                // gives the same texture in each.
                Target = Resources.Load("Target/13_Shield") as Texture;
            }
            else 
            if (lsspl == 16)
            {
                // Caller value 17 lands here. The harp path is branch 16 in mode 2 as well, but
                // branch 63 in mode 3.
                Target = Resources.Load("Target/11_harp") as Texture;
            }
            else 
            if (lsspl == 17)
            {
                Target = Resources.Load("Target/12_Hard-disk") as Texture;
            }
            else 
            if (lsspl == 18)
            {
                Target = Resources.Load("Target/12_World_Cup") as Texture;
            }
            else 
            if (lsspl == 19)
            {
                Target = Resources.Load("Target/13_molotov") as Texture;
            }
            else 
            if (lsspl == 20)
            {
                // Caller value 21 lands here in mode 1. The Necklace path is branch 39 in mode 2
                // and branch 138 in mode 3.
                Target = Resources.Load("Target/14_Necklace") as Texture;                
            }
            else 
            if (lsspl == 21)
            {
                // This branch starts the second run of paths with a "1_" prefix in mode 1; the
                // first run began at branch 1. The bagpiper path is branch 149 in mode 2 and
                // branch 140 in mode 3.
                Target = Resources.Load("Target/1_bagpiper") as Texture;
            }
            else 
            if (lsspl == 22)
            {
	            Target = Resources.Load("Target/1_ferrari-chain") as Texture;
            }
            else 
            if (lsspl == 23)
            {
	            Target = Resources.Load("Target/2_championship_belt") as Texture;
            }
            else 
            if (lsspl == 24)
            {
	            Target = Resources.Load("Target/3_ancient-lamp") as Texture;
            }
            else 
            if (lsspl == 25)
            {
	            // Caller value 26 lands here. The Pharoah-Head path is branch 53 in mode 2 and
	            // branch 46 in mode 3.
	            Target = Resources.Load("Target/3_Pharoah-Head") as Texture;
            }
            else 
            if (lsspl == 26)
            {
	            Target = Resources.Load("Target/4_Golden-soccer-ball") as Texture;
            }
            else 
            if (lsspl == 27)
            {
	            // The antique-crockery path is branch 27 in both mode 1 and mode 2, so caller 28
	            // gives it in either mode. In mode 3 it is branch 48.
	            Target = Resources.Load("Target/5_antique-crockery") as Texture;
            }
            else 
            if (lsspl == 28)
            {
	            Target=Resources.Load("Target/6_Aquarius") as Texture;
            }
            else 
            if (lsspl == 29)
            {
	            Target=Resources.Load("Target/6_Pisces") as Texture;
            }
            else 
            if (lsspl == 30)
            {
	            // Caller value 31 lands here in mode 1. The Princess_Ring path is branch 21 in
	            // mode 2 and branch 94 in mode 3.
	            Target=Resources.Load("Target/7_Princess_Ring") as Texture;
            }
            else 
            if (lsspl == 31)
            {
	            Target=Resources.Load("Target/8_bullet") as Texture;
            }
            else 
            if (lsspl == 32)
            {
	            Target=Resources.Load("Target/8_Grenade") as Texture;
            }
            else 
            if (lsspl == 33)
            {
	            // Caller value 34 lands here. The magic-lamp path is branch 100 in mode 2 and
	            // branch 65 in mode 3.
	            Target=Resources.Load("Target/9_magic-lamp") as Texture;
            }
            else 
            if (lsspl == 34)
            {
	            Target=Resources.Load("Target/10_First-Camera") as Texture;
            }
            else 
            if (lsspl == 35)
            {
	            Target=Resources.Load("Target/10_vintage-movie-camera") as Texture;
            }
            else 
            if (lsspl == 36)
            {
	            Target=Resources.Load("Target/11_headphones") as Texture;
            }
            else 
            if (lsspl == 37)
            {
	            // The hourglass path is branch 1 in mode 3. So caller 2 in mode 3 loads what
	            // caller 38 loads here in mode 1. Mode 2 puts it at branch 125.
	            Target=Resources.Load("Target/12_hourglass") as Texture;
            }
            else 
            if (lsspl == 38)
            {
	            Target=Resources.Load("Target/13_Las-Vegas-Chip") as Texture;
            }
            else 
            if (lsspl == 39)
            {
	            Target=Resources.Load("Target/13_roller-blade") as Texture;
            }
            else 
            if (lsspl == 40)
            {
	            // Caller value 41 lands here. The paint-brush path is branch 34 in mode 2 and
	            // branch 60 in mode 3.
	            Target=Resources.Load("Target/14_paint-brush") as Texture;
            }
            else 
            if (lsspl == 41)
            {
	            Target=Resources.Load("Target/1_bow-and-arrow") as Texture;
            }
            else 
            if (lsspl == 42)
            {
	            Target=Resources.Load("Target/1_floppy-disk") as Texture;
            }
            else 
            if (lsspl == 43)
            {
	            Target=Resources.Load("Target/2_cowboy-hat") as Texture;
            }
            else 
            if (lsspl == 44)
            {
	            Target=Resources.Load("Target/3_Ancient-symbol") as Texture;
            }
            else 
            if (lsspl == 45)
            {
	            // Caller value 46 lands here in mode 1. The anklet path is branch 136 in mode 2
	            // and branch 3 in mode 3.
	            Target=Resources.Load("Target/4_anklet") as Texture;
            }
            else 
            if (lsspl == 46)
            {
	            Target=Resources.Load("Target/4_Golden_Bricks") as Texture;
            }
            else 
            if (lsspl == 47)
            {
	            // The "7_mask2" path is a different string from "7_mask" at branch 129. It is
	            // branch 17 in mode 2 and branch 53 in mode 3.
	            Target=Resources.Load("Target/7_mask2") as Texture;
            }
            else 
            if (lsspl == 48)
            {
	            Target=Resources.Load("Target/6_Aries") as Texture;
            }
            else 
            if (lsspl == 49)
            {
	            Target=Resources.Load("Target/6_Sagittarius") as Texture;
            }
            else 
            if (lsspl == 50)
            {
	            // The apostrophe is part of the path string here. The same rubic's-cube path is
	            // branch 49 in mode 2 and branch 103 in mode 3.
	            Target = Resources.Load("Target/7_rubic's-cube") as Texture;
            }
            else 
            if (lsspl == 51)
            {
	            Target=Resources.Load("Target/8_bullet-belt") as Texture;
            }
            else 
            if (lsspl == 52)
            {
	            Target=Resources.Load("Target/8_samurai-sword") as Texture;
            }
            else 
            if (lsspl == 53)
            {
	            // Caller value 54 lands here. The Medallion path is branch 131 in mode 2 and
	            // branch 81 in mode 3.
	            Target=Resources.Load("Target/9_Medallion") as Texture;
            }
            else 
            if (lsspl == 54)
            {
	            Target=Resources.Load("Target/10_First-Cell-Phone") as Texture;
            }
            else 
            if (lsspl == 55)
            {
	            Target=Resources.Load("Target/10_vintage-phone") as Texture;
            }
            else 
            if (lsspl == 56)
            {
	            Target=Resources.Load("Target/11_Mouth-organ") as Texture;
            }
            else 
            if (lsspl == 57)
            {
	            // Caller value 58 lands here. The iPhone path is branch 43 in mode 2 and branch
	            // 144 in mode 3.
	            Target=Resources.Load("Target/12_iPhone") as Texture;
            }
            else 
            if (lsspl == 58)
            {
	            Target=Resources.Load("Target/13_Leather-Bag") as Texture;
            }
            else 
            if (lsspl == 59)
            {
	            Target=Resources.Load("Target/13_silver-bullet") as Texture;
            }
            else 
            if (lsspl == 60)
            {
	            // Caller value 61 lands here in mode 1. The ruby path is branch 52 in mode 2 and
	            // branch 145 in mode 3.
	            Target=Resources.Load("Target/14_ruby") as Texture;
            }
            else 
            if (lsspl == 61)
            {
	            // The "1_baseball_bat" path differs from "1_baseball-glove" at branch 81. The bat
	            // path is branch 141 in mode 2 and branch 147 in mode 3.
	            Target=Resources.Load("Target/1_baseball_bat") as Texture;
            }
            else 
            if (lsspl == 62)
            {
	            Target=Resources.Load("Target/2_binoculars") as Texture;
            }
            else 
            if (lsspl == 63)
            {
	            Target=Resources.Load("Target/2_cowboy-jacket") as Texture;
            }
            else 
            if (lsspl == 64)
            {
	            Target=Resources.Load("Target/3_Antique_Gun") as Texture;
            }
            else 
            if (lsspl == 65)
            {
	            Target=Resources.Load("Target/4_bag-of-money") as Texture;
            }
            else 
            if (lsspl == 66)
            {
	            // Caller value 67 lands here. The golden-lighter path is branch 9 in mode 2 and
	            // branch 116 in mode 3.
	            Target=Resources.Load("Target/4_golden-lighter") as Texture;
            }
            else 
            if (lsspl == 67)
            {
	            Target=Resources.Load("Target/5_Anubis-Sculpture") as Texture;
            }
            else 
            if (lsspl == 68)
            {
	            Target=Resources.Load("Target/6_Cancer") as Texture;
            }
            else 
            if (lsspl == 69)
            {
	            Target=Resources.Load("Target/6_Scorpio") as Texture;
            }
            else 
            if (lsspl == 70)
            {
	            Target=Resources.Load("Target/7_santa's-hat") as Texture;
            }
            else 
            if (lsspl == 71)
            {
	            // The Canon-Ball path is branch 1 in mode 2, so caller 2 in mode 2 gives what
	            // caller 72 gives here. Mode 3 places it at branch 89.
	            Target=Resources.Load("Target/8_Canon-Ball") as Texture;
            }
            else 
            if (lsspl == 72)
            {
	            Target=Resources.Load("Target/9_cindrella-sandal") as Texture;
            }
            else 
            if (lsspl == 73)
            {
	            Target=Resources.Load("Target/9_Mystic-Feather") as Texture;
            }
            else 
            if (lsspl == 74)
            {
	            Target=Resources.Load("Target/10_first-computer") as Texture;
            }
            else 
            if (lsspl == 75)
            {
	            // Caller value 76 lands here. The cufflinks path is branch 96 in mode 2 and branch
	            // 54 in mode 3.
	            Target=Resources.Load("Target/11_cufflinks") as Texture;
            }
            else 
            if (lsspl == 76)
            {
	            Target=Resources.Load("Target/11_transistor") as Texture;
            }
            else 
            if (lsspl == 77)
            {
	            Target=Resources.Load("Target/12_MAC-BOOK") as Texture;
            }
            else 
            if (lsspl == 78)
            {
	            // This path has no numeric prefix after "Target/". The same string is branch 101
	            // in mode 2 and branch 37 in mode 3.
	            Target=Resources.Load("Target/Lens") as Texture;
            }
            else 
            if (lsspl == 79)
            {
	            Target=Resources.Load("Target/13_spartan-armour") as Texture;
            }
            else 
            if (lsspl == 80)
            {
	            Target=Resources.Load("Target/14_saint-patrick-hat") as Texture;
            }
            else 
            if (lsspl == 81)
            {
	            // Caller value 82 lands here in mode 1. The baseball-glove path is branch 25 in
	            // mode 2 and branch 70 in mode 3.
	            Target=Resources.Load("Target/1_baseball-glove") as Texture;
            }
            else 
            if (lsspl == 82)
            {
	            Target=Resources.Load("Target/2_Book") as Texture;
            }
            else 
            if (lsspl == 83)
            {
	            Target=Resources.Load("Target/2_cowboy-shoes") as Texture;
            }
            else 
            if (lsspl == 84)
            {
	            Target=Resources.Load("Target/3_Antique_Sword") as Texture;
            }
            else 
            if (lsspl == 85)
            {
	            Target=Resources.Load("Target/4_bracelet") as Texture;
            }
            else 
            if (lsspl == 86)
            {
	            Target=Resources.Load("Target/4_golden-rose") as Texture;
            }
            else 
            if (lsspl == 87)
            {
	            Target=Resources.Load("Target/5_horns-of-black-buck") as Texture;
            }
            else 
            if (lsspl == 88)
            {
	            // Caller value 89 lands here. The "6_Capricon" path, spelled the same way, is
	            // branch 98 in mode 2 and branch 23 in mode 3.
	            Target=Resources.Load("Target/6_Capricon") as Texture;
            }
            else 
            if (lsspl == 89)
            {
	            Target=Resources.Load("Target/7_dinosaur-egg") as Texture;
            }
            else 
            if (lsspl == 90)
            {
	            Target=Resources.Load("Target/7_Sea-Shell") as Texture;
            }
            else 
            if (lsspl == 91)
            {
	            Target=Resources.Load("Target/8_Caveman's-Wooden-Club") as Texture;
            }
            else 
            if (lsspl == 92)
            {
	            Target=Resources.Load("Target/9_crystel-ball7") as Texture;
            }
            else 
            if (lsspl == 93)
            {
	            Target=Resources.Load("Target/9_secret-scroll") as Texture;
            }
            else 
            if (lsspl == 94)
            {
	            Target=Resources.Load("Target/10_Invisible-Specs") as Texture;
            }
            else 
            if (lsspl == 95)
            {
	            // Caller value 96 lands here. The gramophone path is branch 127 in mode 2 and is
	            // the last branch, 150, in mode 3.
	            Target=Resources.Load("Target/11_gramophone") as Texture;
            }
            else 
            if (lsspl == 96)
            {
	            Target=Resources.Load("Target/11_trumpet") as Texture;
            }
            else 
            if (lsspl == 97)
            {
	            Target=Resources.Load("Target/12_secret-compact-disc") as Texture;
            }
            else 
            if (lsspl == 98)
            {
	            // Caller value 99 lands here in mode 1. The machete path is branch 19 in mode 2
	            // and branch 149 in mode 3.
	            Target=Resources.Load("Target/13_machete") as Texture;
            }
            else 
            if (lsspl == 99)
            {
	            Target=Resources.Load("Target/13_Treasure_Box") as Texture;
            }
            else 
            if (lsspl == 100)
            {
	            // Caller value 101 lands here. The snake-skin path is branch 40 in mode 2 and
	            // branch 27 in mode 3.
	            Target=Resources.Load("Target/14_snake-skin") as Texture;
            }
            else 
            if (lsspl == 101)
            {
	            // From here on, mode 1 needs three-digit caller values: this branch is reached by
	            // 102. The bowling-pin path is branch 133 in mode 2 and branch 75 in mode 3.
	            Target=Resources.Load("Target/1_bowling-pin") as Texture;
            }
            else 
            if (lsspl == 102)
            {
	            Target=Resources.Load("Target/2_bottle-of-nectar") as Texture;
            }
            else 
            if (lsspl == 103)
            {
	            Target=Resources.Load("Target/2_pirate_hat") as Texture;
            }
            else 
            if (lsspl == 104)
            {
	            Target=Resources.Load("Target/3_antique-mirror") as Texture;
            }
            else 
            if (lsspl == 105)
            {
	            // Caller value 106 lands here. The Crown path is branch 65 in mode 2 and branch 36
	            // in mode 3.
	            Target=Resources.Load("Target/4_Crown") as Texture;
            }
            else 
            if (lsspl == 106)
            {
	            // Caller value 107 lands here in mode 1. The Abraham-lincoln path is branch 13 in
	            // mode 2 and branch 12 in mode 3.
	            Target=Resources.Load("Target/5_Abraham-lincoln") as Texture;
            }
            else 
            if (lsspl == 107)
            {
	            Target=Resources.Load("Target/5_Mona_Lisa") as Texture;
            }
            else 
            if (lsspl == 108)
            {
	            Target=Resources.Load("Target/6_Gemini") as Texture;
            }
            else 
            if (lsspl == 109)
            {
	            Target=Resources.Load("Target/7_DNA") as Texture;
            }
            else 
            if (lsspl == 110)
            {
	            // Caller value 111 lands here. The Taurus path is branch 78 in mode 2 and branch
	            // 84 in mode 3.
	            Target=Resources.Load("Target/7_Taurus") as Texture;
            }
            else 
            if (lsspl == 111)
            {
	            Target=Resources.Load("Target/8_Chemical_Formula") as Texture;
            }
            else 
            if (lsspl == 112)
            {
	            Target=Resources.Load("Target/9_magic_wand") as Texture;
            }
            else 
            if (lsspl == 113)
            {
	            Target=Resources.Load("Target/9_time-machine") as Texture;
            }
            else 
            if (lsspl == 114)
            {
	            // Caller value 115 lands here. The old-compass path is branch 12 in mode 2 and
	            // branch 16 in mode 3.
	            Target=Resources.Load("Target/10_old-compass") as Texture;
            }
            else 
            if (lsspl == 115)
            {
	            Target=Resources.Load("Target/11_Guitar") as Texture;
            }
            else 
            if (lsspl == 116)
            {
	            Target=Resources.Load("Target/11_violin") as Texture;
            }
            else 
            if (lsspl == 117)
            {
	            Target=Resources.Load("Target/12_skateboard") as Texture;
            }
            else 
            if (lsspl == 118)
            {
	            Target=Resources.Load("Target/13_Mines") as Texture;
            }
            else 
            if (lsspl == 119)
            {
	            Target=Resources.Load("Target/14_elements_teeth") as Texture;
            }
            else 
            if (lsspl == 120)
            {
	            // Caller value 121 lands here in mode 1. The tiara path is branch 48 in mode 2 and
	            // branch 136 in mode 3.
	            Target=Resources.Load("Target/14_tiara") as Texture;
            }
            else 
            if (lsspl == 121)
            {
	            Target=Resources.Load("Target/15_cigar") as Texture;
            }
            else 
            if (lsspl == 122)
            {
	            Target=Resources.Load("Target/15_Carnival-mask") as Texture;
            }
            else 
            if (lsspl == 123)
            {
	            Target=Resources.Load("Target/15_Ancient-kite") as Texture;
            }
            else 
            if (lsspl == 124)
            {
	            // Caller value 125 lands here. The antique-watch path is branch 8 in mode 2 and
	            // branch 55 in mode 3.
	            Target=Resources.Load("Target/15_antique-watch") as Texture;
            }
            else 
            if (lsspl == 125)
            {
	            // Caller value 126 lands here. The Diamond path is branch 103 in mode 2 and branch
	            // 30 in mode 3.
	            Target=Resources.Load("Target/4_Diamond") as Texture;
            }
            else 
            if (lsspl == 126)
            {
	            Target=Resources.Load("Target/5_alien-skull") as Texture;
            }
            else 
            if (lsspl == 127)
            {
	            Target=Resources.Load("Target/5_Mummy_Antique") as Texture;
            }
            else 
            if (lsspl == 128)
            {
	            Target=Resources.Load("Target/6_Leo") as Texture;
            }
            else 
            if (lsspl == 129)
            {
	            Target=Resources.Load("Target/7_mask") as Texture;
            }
            else 
            if (lsspl == 130)
            {
	            // Caller value 131 lands here in mode 1. The Virgo path is branch 29 in mode 2 and
	            // branch 21 in mode 3.
	            Target=Resources.Load("Target/7_Virgo") as Texture;
            }
            else 
            if (lsspl == 131)
            {
	            Target=Resources.Load("Target/8_dynamite") as Texture;
            }
            else 
            if (lsspl == 132)
            {
	            Target=Resources.Load("Target/9_magic-book") as Texture;
            }
            else 
            if (lsspl == 133)
            {
	            Target=Resources.Load("Target/10_first-bulb") as Texture;
            }
            else 
            if (lsspl == 134)
            {
	            Target=Resources.Load("Target/10_robotic-arm") as Texture;
            }
            else 
            if (lsspl == 135)
            {
	            // Caller value 136 lands here. This path is branch 107 in mode 2 and branch 68 in
	            // mode 3.
	            Target=Resources.Load("Target/11_guitar-of-jimi-hendrix") as Texture;
            }
            else 
            if (lsspl == 136)
            {
	            Target=Resources.Load("Target/12_fish-bowl") as Texture;
            }
            else 
            if (lsspl == 137)
            {
	            Target=Resources.Load("Target/12_Wine") as Texture;
            }
            else 
            if (lsspl == 138)
            {
	            Target=Resources.Load("Target/13_Missile") as Texture;
            }
            else 
            if (lsspl == 139)
            {
	            Target=Resources.Load("Target/14_Human-skull") as Texture;
            }
            else 
            if (lsspl == 140)
            {
	            // Caller value 141 lands here. The tiger-skin path is branch 22 in mode 2 and
	            // branch 127 in mode 3.
	            Target=Resources.Load("Target/14_tiger-skin") as Texture;
            }
            else 
            if (lsspl == 141)
            {
	            Target=Resources.Load("Target/14_vase") as Texture;
            }
            else 
            if (lsspl == 142)
            {
	            // Caller value 143 lands here in mode 1. The Tiki path is branch 2 in mode 2 and
	            // branch 132 in mode 3.
	            Target=Resources.Load("Target/15_Tiki") as Texture;
            }
            else 
            if (lsspl == 143)
            {
	            Target=Resources.Load("Target/15_titanic-pass") as Texture;
            }
            else 
            if (lsspl == 144)
            {
	            Target=Resources.Load("Target/15_Treasure_Map_Roll") as Texture;
            }
            else 
            if (lsspl == 145)
            {
	            // Caller value 146 lands here. The voodoo-doll path is branch 54 in mode 2 and
	            // branch 76 in mode 3.
	            Target=Resources.Load("Target/15_voodoo-doll") as Texture;
            }
            else 
            if (lsspl == 146)
            {
	            Target=Resources.Load("Target/15_whip") as Texture;
            }
            else 
            if (lsspl == 147)
            {
	            Target=Resources.Load("Target/15_white_house_entry_pass") as Texture;
            }
            else 
            if (lsspl == 148)
            {
	            // Caller value 149 lands here. The witch-hat path is branch 6 in mode 2 and branch
	            // 78 in mode 3.
	            Target=Resources.Load("Target/15_witch-hat") as Texture;
            }
            else 
            if (lsspl == 149)
            {
	            Target=Resources.Load("Target/15_currency-plate") as Texture;
            }
            else 
            if (lsspl == 150)
            {
	            // This is the last mode 1 branch, reached by caller value 151. Caller values of
	            // 152 or more match nothing, so Target keeps its old value. The Pharoah path is
	            // branch 143 in mode 2 and branch 44 in mode 3.
	            Target=Resources.Load("Target/15_Pharoah") as Texture;
            }
        }

  // 2nd

           if (PlayerPrefs.GetInt("CurrentLevelMode") == 2)
        {
            // The mode 2 block uses the same decremented counter and the same range of branches, 1
            // to 150. Its first branch takes caller value 2, which mode 1 maps to the abacus path.
            // Because the mode tests read one stored int, this block and the mode 1 block never
            // both assign Target in one call.
            if (lsspl == 1)
            {
                Target = Resources.Load("Target/8_Canon-Ball") as Texture;
            }
            else if (lsspl == 2)
            {
                // Caller value 3 lands here in mode 2. The Tiki path is branch 142 in mode 1 and
                // branch 132 in mode 3.
                Target = Resources.Load("Target/15_Tiki") as Texture;
            }
            else if (lsspl == 3)
            {
                Target = Resources.Load("Target/1_cricket-bat") as Texture;
            }
            else if (lsspl == 4)
            {
                // Caller value 5 in mode 2 loads the same path as caller 2 in mode 1 or caller 3
                // in mode 3.
                Target = Resources.Load("Target/1_abacus") as Texture;
            }
            else if (lsspl == 5)
            {
                Target = Resources.Load("Target/3_5_Keys") as Texture;
            }
            else if (lsspl == 6)
            {
                Target = Resources.Load("Target/15_witch-hat") as Texture;
            }
            else if (lsspl == 7)
            {
                Target = Resources.Load("Target/15_Treasure_Map_Roll") as Texture;
            }
            else if (lsspl == 8)
            {
                // Caller value 9 lands here in mode 2. The antique-watch path is branch 124 in
                // mode 1 and branch 55 in mode 3.
                Target = Resources.Load("Target/15_antique-watch") as Texture;
            }
            else if (lsspl == 9)
            {
                Target = Resources.Load("Target/4_golden-lighter") as Texture;
            }
            else if (lsspl == 10)
            {
                // Branch 10 holds the same Skip_Level path as in the other two modes, so caller 11
                // always reaches it when the mode is 1, 2 or 3.
                Target = Resources.Load("Target/12_Skip_Level") as Texture;
            }
            else if (lsspl == 11)
            {
                Target = Resources.Load("Target/8_Bomb") as Texture;
            }
            else if (lsspl == 12)
            {
                // Caller value 13 lands here. The old-compass path is branch 114 in mode 1 and
                // branch 16 in mode 3.
                Target = Resources.Load("Target/10_old-compass") as Texture;
            }
            else if (lsspl == 13)
            {
                Target = Resources.Load("Target/5_Abraham-lincoln") as Texture;
            }
            else if (lsspl == 14)
            {
                Target = Resources.Load("Target/4_gold-coins") as Texture;
            }
            else if (lsspl == 15)
            {
                Target = Resources.Load("Target/13_Shield") as Texture;
            }
            else if (lsspl == 16)
            {
                Target = Resources.Load("Target/11_harp") as Texture;
            }
            else if (lsspl == 17)
            {
                // Caller value 18 lands here in mode 2. The mask2 path is branch 47 in mode 1 and
                // branch 53 in mode 3.
                Target = Resources.Load("Target/7_mask2") as Texture;
            }
            else if (lsspl == 18)
            {
                Target = Resources.Load("Target/8_electric-gun") as Texture;
            }
            else if (lsspl == 19)
            {
                Target = Resources.Load("Target/13_machete") as Texture;
            }
            else if (lsspl == 20)
            {
                // Caller value 21 lands here. The vintage-movie-camera path is branch 35 in mode 1
                // and branch 67 in mode 3.
                Target = Resources.Load("Target/10_vintage-movie-camera") as Texture;
            }
            else if (lsspl == 21)
            {
                Target = Resources.Load("Target/7_Princess_Ring") as Texture;
            }
            else if (lsspl == 22)
            {
                Target = Resources.Load("Target/14_tiger-skin") as Texture;
            }
            else if (lsspl == 23)
            {
                // Caller value 24 lands here. The dinosaur-egg path is branch 89 in mode 1 and
                // branch 107 in mode 3.
                Target = Resources.Load("Target/7_dinosaur-egg") as Texture;
            }
            else if (lsspl == 24)
            {
                Target = Resources.Load("Target/5_ancient-water-pot") as Texture;
            }
            else if (lsspl == 25)
            {
                Target = Resources.Load("Target/1_baseball-glove") as Texture;
            }
            else if (lsspl == 26)
            {
                Target = Resources.Load("Target/2_championship_belt") as Texture;
            }
            else if (lsspl == 27)
            {
                Target = Resources.Load("Target/5_antique-crockery") as Texture;
            }
            else if (lsspl == 28)
            {
                // This loads "7_mask", not "7_mask2", which is branch 17 here. The "7_mask" path
                // is branch 129 in mode 1 and branch 33 in mode 3.
                Target = Resources.Load("Target/7_mask") as Texture;
            }
            else if (lsspl == 29)
            {
                Target = Resources.Load("Target/7_Virgo") as Texture;
            }
            else if (lsspl == 30)
            {
                Target = Resources.Load("Target/8_dynamite") as Texture;
            }
            else if (lsspl == 31)
            {
                // Caller value 32 lands here in mode 2. The Missile path is branch 138 in mode 1
                // and branch 80 in mode 3.
                Target = Resources.Load("Target/13_Missile") as Texture;
            }
            else if (lsspl == 32)
            {
                Target = Resources.Load("Target/10_Invisible-Specs") as Texture;
            }
            else if (lsspl == 33)
            {
                Target = Resources.Load("Target/12_secret-compact-disc") as Texture;
            }
            else if (lsspl == 34)
            {
                Target = Resources.Load("Target/14_paint-brush") as Texture;
            }
            else if (lsspl == 35)
            {
                // Caller value 36 lands here. The bow-and-arrow path is branch 41 in mode 1 and
                // branch 102 in mode 3.
                Target = Resources.Load("Target/1_bow-and-arrow") as Texture;
            }
            else if (lsspl == 36)
            {
                Target = Resources.Load("Target/6_Pisces") as Texture;
            }
            else if (lsspl == 37)
            {
                Target = Resources.Load("Target/2_cowboy-hat") as Texture;
            }
            else if (lsspl == 38)
            {
                Target = Resources.Load("Target/15_titanic-pass") as Texture;
            }
            else if (lsspl == 39)
            {
                Target = Resources.Load("Target/14_Necklace") as Texture;
            }
            else if (lsspl == 40)
            {
                // Caller value 41 lands here in mode 2. The snake-skin path is branch 100 in mode
                // 1 and branch 27 in mode 3.
                Target = Resources.Load("Target/14_snake-skin") as Texture;
            }
            else if (lsspl == 41)
            {
                Target = Resources.Load("Target/4_golden-rose") as Texture;
            }
            else if (lsspl == 42)
            {
                Target = Resources.Load("Target/8_samurai-sword") as Texture;
            }
            else if (lsspl == 43)
            {
                Target = Resources.Load("Target/12_iPhone") as Texture;
            }
            else if (lsspl == 44)
            {
                // Caller value 45 lands here. The skateboard path is branch 117 in mode 1 and
                // branch 18 in mode 3.
                Target = Resources.Load("Target/12_skateboard") as Texture;
            }
            else if (lsspl == 45)
            {
                Target = Resources.Load("Target/3_antique-mirror") as Texture;
            }
            else if (lsspl == 46)
            {
                Target = Resources.Load("Target/9_magic_wand") as Texture;
            }
            else if (lsspl == 47)
            {
                Target = Resources.Load("Target/10_First-Cell-Phone") as Texture;
            }
            else if (lsspl == 48)
            {
                Target = Resources.Load("Target/14_tiara") as Texture;
            }
            else if (lsspl == 49)
            {
                Target = Resources.Load("Target/7_rubic's-cube") as Texture;
            }
            else if (lsspl == 50)
            {
                // Caller value 51 lands here in mode 2. The time-machine path is branch 113 in
                // mode 1 and branch 130 in mode 3.
                Target = Resources.Load("Target/9_time-machine") as Texture;
            }
            else if (lsspl == 51)
            {
                Target = Resources.Load("Target/3_Antique_Gun") as Texture;
            }
            else if (lsspl == 52)
            {
                Target = Resources.Load("Target/14_ruby") as Texture;
            }
            else if (lsspl == 53)
            {
                Target = Resources.Load("Target/3_Pharoah-Head") as Texture;
            }
            else if (lsspl == 54)
            {
                Target = Resources.Load("Target/15_voodoo-doll") as Texture;
            }
            else if (lsspl == 55)
            {
                // Caller value 56 lands here. The Sea-Shell path is branch 90 in mode 1 and branch
                // 108 in mode 3.
                Target = Resources.Load("Target/7_Sea-Shell") as Texture;
            }
            else if (lsspl == 56)
            {
                Target = Resources.Load("Target/8_Caveman's-Wooden-Club") as Texture;
            }
            else if (lsspl == 57)
            {
                Target = Resources.Load("Target/2_cowboy-shoes") as Texture;
            }
            else if (lsspl == 58)
            {
                Target = Resources.Load("Target/2_Bottle-of-nectar") as Texture;
            }
            else if (lsspl == 59)
            {
                Target = Resources.Load("Target/11_headphones") as Texture;
            }
            else if (lsspl == 60)
            {
                // Caller value 61 lands here in mode 2. The Hard-disk path is branch 17 in mode 1
                // and branch 64 in mode 3.
                Target = Resources.Load("Target/12_Hard-disk") as Texture;
            }
            else if (lsspl == 61)
            {
                Target = Resources.Load("Target/2_Ceramic-Bottle") as Texture;
            }
            else if (lsspl == 62)
            {
                Target = Resources.Load("Target/3_ancient-coin") as Texture;
            }
            else if (lsspl == 63)
            {
                // Caller value 64 lands here. The white_house_entry_pass path is branch 147 in
                // mode 1 and branch 77 in mode 3.
                Target = Resources.Load("Target/15_white_house_entry_pass") as Texture;
            }
            else if (lsspl == 64)
            {
                Target = Resources.Load("Target/6_Sagittarius") as Texture;
            }
            else if (lsspl == 65)
            {
                Target = Resources.Load("Target/4_Crown") as Texture;
            }
            else if (lsspl == 66)
            {
                Target = Resources.Load("Target/10_vintage-phone") as Texture;
            }
            else if (lsspl == 67)
            {
                // Caller value 68 lands here. The "11_Guitar" path is separate from the
                // jimi-hendrix guitar path at branch 107. It is branch 115 in mode 1 and branch
                // 133 in mode 3.
                Target = Resources.Load("Target/11_Guitar") as Texture;
            }
            else if (lsspl == 68)
            {
                Target = Resources.Load("Target/13_silver-bullet") as Texture;
            }
            else if (lsspl == 69)
            {
                Target = Resources.Load("Target/14_elements_teeth") as Texture;
            }
            else if (lsspl == 70)
            {
                // Caller value 71 lands here in mode 2. The floppy-disk path is branch 42 in mode
                // 1 and branch 29 in mode 3.
                Target = Resources.Load("Target/1_floppy-disk") as Texture;
            }
            else if (lsspl == 71)
            {
                Target = Resources.Load("Target/6_Gemini") as Texture;
            }
            else if (lsspl == 72)
            {
                Target = Resources.Load("Target/13_roller-blade") as Texture;
            }
            else if (lsspl == 73)
            {
                Target = Resources.Load("Target/13_Treasure_Box") as Texture;
            }
            else if (lsspl == 74)
            {
                // Caller value 75 lands here. The DNA path is branch 109 in mode 1 and branch 85
                // in mode 3.
                Target = Resources.Load("Target/7_DNA") as Texture;
            }
            else if (lsspl == 75)
            {
                Target = Resources.Load("Target/3_Ancient-symbol") as Texture;
            }
            else if (lsspl == 76)
            {
                Target = Resources.Load("Target/11_Mouth-organ") as Texture;
            }
            else if (lsspl == 77)
            {
                Target = Resources.Load("Target/13_Mines") as Texture;
            }
            else if (lsspl == 78)
            {
                Target = Resources.Load("Target/7_Taurus") as Texture;
            }
            else if (lsspl == 79)
            {
                // Caller value 80 lands here in mode 2. The Chemical_Formula path is branch 111 in
                // mode 1 and branch 90 in mode 3.
                Target = Resources.Load("Target/8_Chemical_Formula") as Texture;
            }
            else if (lsspl == 80)
            {
                Target = Resources.Load("Target/13_Leather-Bag") as Texture;
            }
            else if (lsspl == 81)
            {
                Target = Resources.Load("Target/6_Scorpio") as Texture;
            }
            else if (lsspl == 82)
            {
                Target = Resources.Load("Target/7_santa's-hat") as Texture;
            }
            else if (lsspl == 83)
            {
                Target = Resources.Load("Target/2_cowboy-jacket") as Texture;
            }
            else if (lsspl == 84)
            {
                // This "8_bullet" path differs from the silver-bullet and bullet-belt paths. It is
                // branch 31 in mode 1 and branch 98 in mode 3.
                Target = Resources.Load("Target/8_bullet") as Texture;
            }
            else if (lsspl == 85)
            {
                Target = Resources.Load("Target/3_ancient-lamp") as Texture;
            }
            else if (lsspl == 86)
            {
                Target = Resources.Load("Target/12_fish-bowl") as Texture;
            }
            else if (lsspl == 87)
            {
                Target = Resources.Load("Target/15_currency-plate") as Texture;
            }
            else if (lsspl == 88)
            {
                Target = Resources.Load("Target/3_Antique_Sword") as Texture;
            }
            else if (lsspl == 89)
            {
                // Caller value 90 lands here. The first-bulb path is branch 133 in mode 1 and
                // branch 100 in mode 3.
                Target = Resources.Load("Target/10_first-bulb") as Texture;
            }
            else if (lsspl == 90)
            {
                Target = Resources.Load("Target/5_Temple-Artifact") as Texture;
            }
            else if (lsspl == 91)
            {
                Target = Resources.Load("Target/6_Libra") as Texture;
            }
            else if (lsspl == 92)
            {
                // Caller value 93 lands here in mode 2. The World_Cup path is branch 18 in mode 1
                // and branch 71 in mode 3.
                Target = Resources.Load("Target/12_World_Cup") as Texture;
            }
            else if (lsspl == 93)
            {
                Target = Resources.Load("Target/9_Mystic-Feather") as Texture;
            }
            else if (lsspl == 94)
            {
                Target = Resources.Load("Target/12_MAC-BOOK") as Texture;
            }
            else if (lsspl == 95)
            {
                Target = Resources.Load("Target/13_molotov") as Texture;
            }
            else if (lsspl == 96)
            {
                Target = Resources.Load("Target/11_cufflinks") as Texture;
            }
            else if (lsspl == 97)
            {
                // Caller value 98 lands here. The horns-of-black-buck path is branch 87 in mode 1
                // and branch 25 in mode 3.
                Target = Resources.Load("Target/5_horns-of-black-buck") as Texture;
            }
            else if (lsspl == 98)
            {
                Target = Resources.Load("Target/6_Capricon") as Texture;
            }
            else if (lsspl == 99)
            {
                Target = Resources.Load("Target/1_ferrari-chain") as Texture;
            }
            else if (lsspl == 100)
            {
                Target = Resources.Load("Target/9_magic-lamp") as Texture;
            }
            else if (lsspl == 101)
            {
                // Caller value 102 lands here in mode 2. The "Target/Lens" path is branch 78 in
                // mode 1 and branch 37 in mode 3.
                Target = Resources.Load("Target/Lens") as Texture;
            }
            else if (lsspl == 102)
            {
                Target = Resources.Load("Target/13_spartan-armour") as Texture;
            }
            else if (lsspl == 103)
            {
                Target = Resources.Load("Target/4_Diamond") as Texture;
            }
            else if (lsspl == 104)
            {
                Target = Resources.Load("Target/5_alien-skull") as Texture;
            }
            else if (lsspl == 105)
            {
                // Caller value 106 lands here. The robotic-arm path is branch 134 in mode 1 and
                // branch 61 in mode 3.
                Target = Resources.Load("Target/10_robotic-arm") as Texture;
            }
            else if (lsspl == 106)
            {
                Target = Resources.Load("Target/14_saint-patrick-hat") as Texture;
            }
            else if (lsspl == 107)
            {
                Target = Resources.Load("Target/11_guitar-of-jimi-hendrix") as Texture;
            }
            else if (lsspl == 108)
            {
                Target = Resources.Load("Target/9_magic-carpet") as Texture;
            }
            else if (lsspl == 109)
            {
                // Caller value 110 lands here in mode 2. The first-calculator path is branch 14 in
                // mode 1 and branch 97 in mode 3.
                Target = Resources.Load("Target/10_first-calculator") as Texture;
            }
            else if (lsspl == 110)
            {
                Target = Resources.Load("Target/15_Carnival-Mask") as Texture;
            }
            else if (lsspl == 111)
            {
                Target = Resources.Load("Target/15_Ancient-kite") as Texture;
            }
            else if (lsspl == 112)
            {
                Target = Resources.Load("Target/9_magic-book") as Texture;
            }
            else if (lsspl == 113)
            {
                // Caller value 114 lands here. The Mummy_Antique path is branch 127 in mode 1 and
                // branch 51 in mode 3.
                Target = Resources.Load("Target/5_Mummy_Antique") as Texture;
            }
            else if (lsspl == 114)
            {
                Target = Resources.Load("Target/11_transistor") as Texture;
            }
            else if (lsspl == 115)
            {
                Target = Resources.Load("Target/4_Golden-soccer-ball") as Texture;
            }
            else if (lsspl == 116)
            {
                Target = Resources.Load("Target/9_cindrella-sandal") as Texture;
            }
            else if (lsspl == 117)
            {
                Target = Resources.Load("Target/14_Human-skull") as Texture;
            }
            else if (lsspl == 118)
            {
                // Caller value 119 lands here in mode 2. The Anubis-Sculpture path is branch 67 in
                // mode 1 and branch 141 in mode 3.
                Target = Resources.Load("Target/5_Anubis-Sculpture") as Texture;
            }
            else if (lsspl == 119)
            {
                Target = Resources.Load("Target/6_Cancer") as Texture;
            }
            else if (lsspl == 120)
            {
                Target = Resources.Load("Target/4_Golden_Bricks") as Texture;
            }
            else if (lsspl == 121)
            {
                // Caller value 122 lands here. The Grenade path is branch 32 in mode 1 and branch
                // 99 in mode 3.
                Target = Resources.Load("Target/8_Grenade") as Texture;
            }
            else if (lsspl == 122)
            {
                Target = Resources.Load("Target/10_First-Camera") as Texture;
            }
            else if (lsspl == 123)
            {
                Target = Resources.Load("Target/9_crystel-ball7") as Texture;
            }
            else if (lsspl == 124)
            {
                Target = Resources.Load("Target/9_secret-scroll") as Texture;
            }
            else if (lsspl == 125)
            {
                // Caller value 126 lands here in mode 2. The same hourglass path is mode 3's first
                // branch and branch 37 in mode 1.
                Target = Resources.Load("Target/12_hourglass") as Texture;
            }
            else if (lsspl == 126)
            {
                Target = Resources.Load("Target/13_Las-Vegas-Chip") as Texture;
            }
            else if (lsspl == 127)
            {
                Target = Resources.Load("Target/11_gramophone") as Texture;
            }
            else if (lsspl == 128)
            {
                Target = Resources.Load("Target/11_trumpet") as Texture;
            }
            else if (lsspl == 129)
            {
                Target = Resources.Load("Target/8_bullet-belt") as Texture;
            }
            else if (lsspl == 130)
            {
                // Caller value 131 lands here. The violin path is branch 116 in mode 1 and branch
                // 17 in mode 3.
                Target = Resources.Load("Target/11_violin") as Texture;
            }
            else if (lsspl == 131)
            {
                Target = Resources.Load("Target/9_Medallion") as Texture;
            }
            else if (lsspl == 132)
            {
                Target = Resources.Load("Target/2_pirate_hat") as Texture;
            }
            else if (lsspl == 133)
            {
                Target = Resources.Load("Target/1_bowling-pin") as Texture;
            }
            else if (lsspl == 134)
            {
                // Caller value 135 lands here in mode 2. The Mona_Lisa path is branch 107 in mode
                // 1 and branch 91 in mode 3.
                Target = Resources.Load("Target/5_Mona_Lisa") as Texture;
            }
            else if (lsspl == 135)
            {
                Target = Resources.Load("Target/6_Aries") as Texture;
            }
            else if (lsspl == 136)
            {
                Target = Resources.Load("Target/4_anklet") as Texture;
            }
            else if (lsspl == 137)
            {
                Target = Resources.Load("Target/4_bag-of-money") as Texture;
            }
            else if (lsspl == 138)
            {
                // Caller value 139 lands here. The binoculars path is branch 62 in mode 1 and
                // branch 115 in mode 3.
                Target = Resources.Load("Target/2_binoculars") as Texture;
            }
            else if (lsspl == 139)
            {
                Target = Resources.Load("Target/6_Leo") as Texture;
            }
            else if (lsspl == 140)
            {
                Target = Resources.Load("Target/15_whip") as Texture;
            }
            else if (lsspl == 141)
            {
                Target = Resources.Load("Target/1_baseball_bat") as Texture;
            }
            else if (lsspl == 142)
            {
                Target = Resources.Load("Target/15_cigar") as Texture;
            }
            else if (lsspl == 143)
            {
                // Caller value 144 lands here in mode 2. The "15_Pharoah" path is the last branch
                // of mode 1 and branch 44 of mode 3.
                Target = Resources.Load("Target/15_Pharoah") as Texture;
            }
            else if (lsspl == 144)
            {
                Target = Resources.Load("Target/12_Wine") as Texture;
            }
            else if (lsspl == 145)
            {
                Target = Resources.Load("Target/10_first-computer") as Texture;
            }
            else if (lsspl == 146)
            {
                // Caller value 147 lands here. The vase path is branch 141 in mode 1 and branch 14
                // in mode 3.
                Target = Resources.Load("Target/14_vase") as Texture;
            }
            else if (lsspl == 147)
            {
                Target = Resources.Load("Target/2_Book") as Texture;
            }
            else if (lsspl == 148)
            {
                Target = Resources.Load("Target/4_bracelet") as Texture;
            }
            else if (lsspl == 149)
            {
                Target = Resources.Load("Target/1_bagpiper") as Texture;
            }
            else if (lsspl == 150)
            {
                // This is mode 2's final branch, reached by caller value 151. Higher values fall
                // through both this chain and the mode 3 test, which compares against 3, so Target
                // is unchanged. The Aquarius path is branch 28 in mode 1 and branch 82 in mode 3.
                Target = Resources.Load("Target/6_Aquarius") as Texture;
            }
        }


        // 3rd

                if (PlayerPrefs.GetInt("CurrentLevelMode") == 3)
        {
            // The mode 3 block runs only when the stored mode is exactly 3. It keeps the same 1 to
            // 150 branch range, so the decremented counter means the same thing here as in the
            // other two modes; only which path each branch loads differs.
            if (lsspl == 1)
            {
                // Caller value 2 in mode 3 loads the hourglass path, which modes 1 and 2 place at
                // branches 37 and 125.
                Target = Resources.Load("Target/12_hourglass") as Texture;
            }
            else if (lsspl == 2)
            {
                Target = Resources.Load("Target/1_abacus") as Texture;
            }
            else if (lsspl == 3)
            {
                // Caller value 4 lands here in mode 3. The anklet path is branch 45 in mode 1 and
                // branch 136 in mode 2.
                Target = Resources.Load("Target/4_anklet") as Texture;
            }
            else if (lsspl == 4)
            {
                Target = Resources.Load("Target/4_Golden_Bricks") as Texture;
            }
            else if (lsspl == 5)
            {
                // Branch 5 loads the "3_5_Keys" path in every mode, as in the two blocks above.
                Target = Resources.Load("Target/3_5_Keys") as Texture;
            }
            else if (lsspl == 6)
            {
                Target = Resources.Load("Target/4_bag-of-money") as Texture;
            }
            else if (lsspl == 7)
            {
                Target = Resources.Load("Target/1_cricket-bat") as Texture;
            }
            else if (lsspl == 8)
            {
                Target = Resources.Load("Target/6_Sagittarius") as Texture;
            }
            else if (lsspl == 9)
            {
                // Caller value 10 lands here in mode 3. The gold-coins path is branch 6 in mode 1
                // and branch 14 in mode 2.
                Target = Resources.Load("Target/4_gold-coins") as Texture;
            }
            else if (lsspl == 10)
            {
                Target = Resources.Load("Target/12_Skip_Level") as Texture;
            }
            else if (lsspl == 11)
            {
                Target = Resources.Load("Target/9_magic_wand") as Texture;
            }
            else if (lsspl == 12)
            {
                Target = Resources.Load("Target/5_Abraham-lincoln") as Texture;
            }
            else if (lsspl == 13)
            {
                // In mode 3 the Bomb path sits at branch 13, reached by caller 14. Modes 1 and 2
                // both use branch 11 for it.
                Target = Resources.Load("Target/8_Bomb") as Texture;
            }
            else if (lsspl == 14)
            {
                // Caller value 15 lands here. The vase path is branch 141 in mode 1 and branch 146
                // in mode 2.
                Target = Resources.Load("Target/14_vase") as Texture;
            }
            else if (lsspl == 15)
            {
                Target = Resources.Load("Target/13_Shield") as Texture;
            }
            else if (lsspl == 16)
            {
                Target = Resources.Load("Target/10_old-compass") as Texture;
            }
            else if (lsspl == 17)
            {
                Target = Resources.Load("Target/11_violin") as Texture;
            }
            else if (lsspl == 18)
            {
                Target = Resources.Load("Target/12_skateboard") as Texture;
            }
            else if (lsspl == 19)
            {
                // Caller value 20 lands here in mode 3. The pirate_hat path is branch 103 in mode
                // 1 and branch 132 in mode 2.
                Target = Resources.Load("Target/2_pirate_hat") as Texture;
            }
            else if (lsspl == 20)
            {
                Target = Resources.Load("Target/3_antique-mirror") as Texture;
            }
            else if (lsspl == 21)
            {
                Target = Resources.Load("Target/7_Virgo") as Texture;
            }
            else if (lsspl == 22)
            {
                Target = Resources.Load("Target/8_dynamite") as Texture;
            }
            else if (lsspl == 23)
            {
                Target = Resources.Load("Target/6_Capricon") as Texture;
            }
            else if (lsspl == 24)
            {
                // Caller value 25 lands here. The Mouth-organ path is branch 56 in mode 1 and
                // branch 76 in mode 2.
                Target = Resources.Load("Target/11_Mouth-organ") as Texture;
            }
            else if (lsspl == 25)
            {
                Target = Resources.Load("Target/5_horns-of-black-buck") as Texture;
            }
            else if (lsspl == 26)
            {
                Target = Resources.Load("Target/13_Treasure_Box") as Texture;
            }
            else if (lsspl == 27)
            {
                Target = Resources.Load("Target/14_snake-skin") as Texture;
            }
            else if (lsspl == 28)
            {
                Target = Resources.Load("Target/9_Mystic-Feather") as Texture;
            }
            else if (lsspl == 29)
            {
                // Caller value 30 lands here in mode 3. The floppy-disk path is branch 42 in mode
                // 1 and branch 70 in mode 2.
                Target = Resources.Load("Target/1_floppy-disk") as Texture;
            }
            else if (lsspl == 30)
            {
                Target = Resources.Load("Target/4_Diamond") as Texture;
            }
            else if (lsspl == 31)
            {
                Target = Resources.Load("Target/5_alien-skull") as Texture;
            }
            else if (lsspl == 32)
            {
                Target = Resources.Load("Target/2_cowboy-jacket") as Texture;
            }
            else if (lsspl == 33)
            {
                // This is the "7_mask" path, not mask2, which is branch 53 here. It is branch 129
                // in mode 1 and branch 28 in mode 2.
                Target = Resources.Load("Target/7_mask") as Texture;
            }
            else if (lsspl == 34)
            {
                Target = Resources.Load("Target/11_trumpet") as Texture;
            }
            else if (lsspl == 35)
            {
                Target = Resources.Load("Target/12_secret-compact-disc") as Texture;
            }
            else if (lsspl == 36)
            {
                Target = Resources.Load("Target/4_Crown") as Texture;
            }
            else if (lsspl == 37)
            {
                // Caller value 38 lands here in mode 3. The same "Target/Lens" string is branch 78
                // in mode 1 and branch 101 in mode 2.
                Target = Resources.Load("Target/Lens") as Texture;
            }
            else if (lsspl == 38)
            {
                Target = Resources.Load("Target/Book") as Texture;
            }
            else if (lsspl == 39)
            {
                Target = Resources.Load("Target/2_cowboy-shoes") as Texture;
            }
            else if (lsspl == 40)
            {
                Target = Resources.Load("Target/13_Las-Vegas-Chip") as Texture;
            }
            else if (lsspl == 41)
            {
                // Caller value 42 lands here. The Human-skull path is branch 139 in mode 1 and
                // branch 117 in mode 2.
                Target = Resources.Load("Target/14_Human-skull") as Texture;
            }
            else if (lsspl == 42)
            {
                Target = Resources.Load("Target/15_titanic-pass") as Texture;
            }
            else if (lsspl == 43)
            {
                Target = Resources.Load("Target/15_Treasure_Map_Roll") as Texture;
            }
            else if (lsspl == 44)
            {
                // Caller value 45 lands here in mode 3. The Pharoah path closes mode 1 at branch
                // 150 and is branch 143 in mode 2.
                Target = Resources.Load("Target/15_Pharoah") as Texture;
            }
            else if (lsspl == 45)
            {
                Target = Resources.Load("Target/2_championship_belt") as Texture;
            }
            else if (lsspl == 46)
            {
                Target = Resources.Load("Target/3_Pharoah-Head") as Texture;
            }
            else if (lsspl == 47)
            {
                Target = Resources.Load("Target/4_Golden-soccer-ball") as Texture;
            }
            else if (lsspl == 48)
            {
                // Caller value 49 lands here. The antique-crockery path is branch 27 in both of
                // the other modes.
                Target = Resources.Load("Target/5_antique-crockery") as Texture;
            }
            else if (lsspl == 49)
            {
                Target = Resources.Load("Target/5_ancient-water-pot") as Texture;
            }
            else if (lsspl == 50)
            {
                Target = Resources.Load("Target/6_Aries") as Texture;
            }
            else if (lsspl == 51)
            {
                Target = Resources.Load("Target/5_Mummy_Antique") as Texture;
            }
            else if (lsspl == 52)
            {
                // Caller value 53 lands here in mode 3. The Leo path is branch 128 in mode 1 and
                // branch 139 in mode 2.
                Target = Resources.Load("Target/6_Leo") as Texture;
            }
            else if (lsspl == 53)
            {
                Target = Resources.Load("Target/7_mask2") as Texture;
            }
            else if (lsspl == 54)
            {
                Target = Resources.Load("Target/11_cufflinks") as Texture;
            }
            else if (lsspl == 55)
            {
                Target = Resources.Load("Target/15_antique-watch") as Texture;
            }
            else if (lsspl == 56)
            {
                // Caller value 57 lands here. The first-computer path is branch 74 in mode 1 and
                // branch 145 in mode 2.
                Target = Resources.Load("Target/10_first-computer") as Texture;
            }
            else if (lsspl == 57)
            {
                Target = Resources.Load("Target/15_cigar") as Texture;
            }
            else if (lsspl == 58)
            {
                Target = Resources.Load("Target/9_cindrella-sandal") as Texture;
            }
            else if (lsspl == 59)
            {
                // Caller value 60 lands here in mode 3. The ferrari-chain path is branch 22 in
                // mode 1 and branch 99 in mode 2.
                Target = Resources.Load("Target/1_ferrari-chain") as Texture;
            }
            else if (lsspl == 60)
            {
                Target = Resources.Load("Target/14_paint-brush") as Texture;
            }
            else if (lsspl == 61)
            {
                Target = Resources.Load("Target/10_robotic-arm") as Texture;
            }
            else if (lsspl == 62)
            {
                Target = Resources.Load("Target/2_cowboy-hat") as Texture;
            }
            else if (lsspl == 63)
            {
                // Caller value 64 lands here. The harp path, branch 16 in both other modes, moves
                // to 63 here.
                Target = Resources.Load("Target/11_harp") as Texture;
            }
            else if (lsspl == 64)
            {
                Target = Resources.Load("Target/12_Hard-disk") as Texture;
            }
            else if (lsspl == 65)
            {
                Target = Resources.Load("Target/9_magic-lamp") as Texture;
            }
            else if (lsspl == 66)
            {
                Target = Resources.Load("Target/10_First-Camera") as Texture;
            }
            else if (lsspl == 67)
            {
                // Caller value 68 lands here in mode 3. The vintage-movie-camera path is branch 35
                // in mode 1 and branch 20 in mode 2.
                Target = Resources.Load("Target/10_vintage-movie-camera") as Texture;
            }
            else if (lsspl == 68)
            {
                Target = Resources.Load("Target/11_guitar-of-jimi-hendrix") as Texture;
            }
            else if (lsspl == 69)
            {
                Target = Resources.Load("Target/12_fish-bowl") as Texture;
            }
            else if (lsspl == 70)
            {
                // Caller value 71 lands here. The baseball-glove path is branch 81 in mode 1 and
                // branch 25 in mode 2.
                Target = Resources.Load("Target/1_baseball-glove") as Texture;
            }
            else if (lsspl == 71)
            {
                Target = Resources.Load("Target/12_World_Cup") as Texture;
            }
            else if (lsspl == 72)
            {
                Target = Resources.Load("Target/13_molotov") as Texture;
            }
            else if (lsspl == 73)
            {
                Target = Resources.Load("Target/4_bracelet") as Texture;
            }
            else if (lsspl == 74)
            {
                Target = Resources.Load("Target/4_golden-rose") as Texture;
            }
            else if (lsspl == 75)
            {
                // Caller value 76 lands here in mode 3. The bowling-pin path is branch 101 in mode
                // 1 and branch 133 in mode 2.
                Target = Resources.Load("Target/1_bowling-pin") as Texture;
            }
            else if (lsspl == 76)
            {
                Target = Resources.Load("Target/15_voodoo-doll") as Texture;
            }
            else if (lsspl == 77)
            {
                Target = Resources.Load("Target/15_white_house_entry_pass") as Texture;
            }
            else if (lsspl == 78)
            {
                Target = Resources.Load("Target/15_witch-hat") as Texture;
            }
            else if (lsspl == 79)
            {
                // Caller value 80 lands here. The whip path is branch 146 in mode 1 and branch 140
                // in mode 2.
                Target = Resources.Load("Target/15_whip") as Texture;
            }
            else if (lsspl == 80)
            {
                Target = Resources.Load("Target/13_Missile") as Texture;
            }
            else if (lsspl == 81)
            {
                Target = Resources.Load("Target/9_Medallion") as Texture;
            }
            else if (lsspl == 82)
            {
                // Caller value 83 lands here in mode 3. The Aquarius path is branch 28 in mode 1
                // and the final branch, 150, in mode 2.
                Target = Resources.Load("Target/6_Aquarius") as Texture;
            }
            else if (lsspl == 83)
            {
                Target = Resources.Load("Target/6_Pisces") as Texture;
            }
            else if (lsspl == 84)
            {
                Target = Resources.Load("Target/7_Taurus") as Texture;
            }
            else if (lsspl == 85)
            {
                Target = Resources.Load("Target/7_DNA") as Texture;
            }
            else if (lsspl == 86)
            {
                // Caller value 87 lands here. The silver-bullet path is branch 59 in mode 1 and
                // branch 68 in mode 2.
                Target = Resources.Load("Target/13_silver-bullet") as Texture;
            }
            else if (lsspl == 87)
            {
                Target = Resources.Load("Target/3_Antique_Gun") as Texture;
            }
            else if (lsspl == 88)
            {
                Target = Resources.Load("Target/7_santa's-hat") as Texture;
            }
            else if (lsspl == 89)
            {
                // Caller value 90 lands here in mode 3. The Canon-Ball path is branch 71 in mode 1
                // and the first branch of mode 2.
                Target = Resources.Load("Target/8_Canon-Ball") as Texture;
            }
            else if (lsspl == 90)
            {
                Target = Resources.Load("Target/8_Chemical_Formula") as Texture;
            }
            else if (lsspl == 91)
            {
                Target = Resources.Load("Target/5_Mona_Lisa") as Texture;
            }
            else if (lsspl == 92)
            {
                Target = Resources.Load("Target/6_Gemini") as Texture;
            }
            else if (lsspl == 93)
            {
                Target = Resources.Load("Target/8_electric-gun") as Texture;
            }
            else if (lsspl == 94)
            {
                // Caller value 95 lands here. The Princess_Ring path is branch 30 in mode 1 and
                // branch 21 in mode 2.
                Target = Resources.Load("Target/7_Princess_Ring") as Texture;
            }
            else if (lsspl == 95)
            {
                Target = Resources.Load("Target/9_magic-book") as Texture;
            }
            else if (lsspl == 96)
            {
                Target = Resources.Load("Target/9_magic-carpet") as Texture;
            }
            else if (lsspl == 97)
            {
                Target = Resources.Load("Target/10_first-calculator") as Texture;
            }
            else if (lsspl == 98)
            {
                // Caller value 99 lands here in mode 3. The plain "8_bullet" path is branch 31 in
                // mode 1 and branch 84 in mode 2.
                Target = Resources.Load("Target/8_bullet") as Texture;
            }
            else if (lsspl == 99)
            {
                Target = Resources.Load("Target/8_Grenade") as Texture;
            }
            else if (lsspl == 100)
            {
                Target = Resources.Load("Target/10_first-bulb") as Texture;
            }
            else if (lsspl == 101)
            {
                Target = Resources.Load("Target/13_roller-blade") as Texture;
            }
            else if (lsspl == 102)
            {
                Target = Resources.Load("Target/1_bow-and-arrow") as Texture;
            }
            else if (lsspl == 103)
            {
                // Caller value 104 lands here. The rubic's-cube path is branch 50 in mode 1 and
                // branch 49 in mode 2.
                Target = Resources.Load("Target/7_rubic's-cube") as Texture;
            }
            else if (lsspl == 104)
            {
                Target = Resources.Load("Target/10_First-Cell-Phone") as Texture;
            }
            else if (lsspl == 105)
            {
                Target = Resources.Load("Target/10_vintage-phone") as Texture;
            }
            else if (lsspl == 106)
            {
                Target = Resources.Load("Target/3_Ancient-symbol") as Texture;
            }
            else if (lsspl == 107)
            {
                Target = Resources.Load("Target/7_dinosaur-egg") as Texture;
            }
            else if (lsspl == 108)
            {
                // Caller value 109 lands here in mode 3. The Sea-Shell path is branch 90 in mode 1
                // and branch 55 in mode 2.
                Target = Resources.Load("Target/7_Sea-Shell") as Texture;
            }
            else if (lsspl == 109)
            {
                Target = Resources.Load("Target/8_Caveman's-Wooden-Club") as Texture;
            }
            else if (lsspl == 110)
            {
                Target = Resources.Load("Target/9_crystel-ball7") as Texture;
            }
            else if (lsspl == 111)
            {
                Target = Resources.Load("Target/9_secret-scroll") as Texture;
            }
            else if (lsspl == 112)
            {
                Target = Resources.Load("Target/10_Invisible-Specs") as Texture;
            }
            else if (lsspl == 113)
            {
                // Caller value 114 lands here. The Temple-Artifact path is branch 8 in mode 1 and
                // branch 90 in mode 2.
                Target = Resources.Load("Target/5_Temple-Artifact") as Texture;
            }
            else if (lsspl == 114)
            {
                Target = Resources.Load("Target/6_Libra") as Texture;
            }
            else if (lsspl == 115)
            {
                Target = Resources.Load("Target/2_binoculars") as Texture;
            }
            else if (lsspl == 116)
            {
                // Caller value 117 lands here in mode 3. The golden-lighter path is branch 66 in
                // mode 1 and branch 9 in mode 2.
                Target = Resources.Load("Target/4_golden-lighter") as Texture;
            }
            else if (lsspl == 117)
            {
                Target = Resources.Load("Target/6_Scorpio") as Texture;
            }
            else if (lsspl == 118)
            {
                Target = Resources.Load("Target/2_Ceramic-Bottle") as Texture;
            }
            else if (lsspl == 119)
            {
                // Caller value 120 lands here. The ancient-coin path is branch 4 in mode 1 and
                // branch 62 in mode 2.
                Target = Resources.Load("Target/3_ancient-coin") as Texture;
            }
            else if (lsspl == 120)
            {
                Target = Resources.Load("Target/15_Carnival-mask") as Texture;
            }
            else if (lsspl == 121)
            {
                Target = Resources.Load("Target/14_saint-patrick-hat") as Texture;
            }
            else if (lsspl == 122)
            {
                Target = Resources.Load("Target/11_transistor") as Texture;
            }
            else if (lsspl == 123)
            {
                Target = Resources.Load("Target/8_samurai-sword") as Texture;
            }
            else if (lsspl == 124)
            {
                // Caller value 125 lands here in mode 3. The MAC-BOOK path is branch 77 in mode 1
                // and branch 94 in mode 2.
                Target = Resources.Load("Target/12_MAC-BOOK") as Texture;
            }
            else if (lsspl == 125)
            {
                Target = Resources.Load("Target/15_Ancient-kite") as Texture;
            }
            else if (lsspl == 126)
            {
                Target = Resources.Load("Target/13_spartan-armour") as Texture;
            }
            else if (lsspl == 127)
            {
                // Caller value 128 lands here. The tiger-skin path is branch 140 in mode 1 and
                // branch 22 in mode 2.
                Target = Resources.Load("Target/14_tiger-skin") as Texture;
            }
            else if (lsspl == 128)
            {
                Target = Resources.Load("Target/12_Wine") as Texture;
            }
            else if (lsspl == 129)
            {
                Target = Resources.Load("Target/11_headphones") as Texture;
            }
            else if (lsspl == 130)
            {
                Target = Resources.Load("Target/9_time-machine") as Texture;
            }
            else if (lsspl == 131)
            {
                // Caller value 132 lands here in mode 3. The Antique_Sword path is branch 84 in
                // mode 1 and branch 88 in mode 2.
                Target = Resources.Load("Target/3_Antique_Sword") as Texture;
            }
            else if (lsspl == 132)
            {
                // Caller value 133 lands here. The Tiki path is branch 142 in mode 1 and branch 2
                // in mode 2.
                Target = Resources.Load("Target/15_Tiki") as Texture;
            }
            else if (lsspl == 133)
            {
                Target = Resources.Load("Target/11_Guitar") as Texture;
            }
            else if (lsspl == 134)
            {
                Target = Resources.Load("Target/13_Mines") as Texture;
            }
            else if (lsspl == 135)
            {
                Target = Resources.Load("Target/14_elements_teeth") as Texture;
            }
            else if (lsspl == 136)
            {
                // Caller value 137 lands here in mode 3. The tiara path is branch 120 in mode 1
                // and branch 48 in mode 2.
                Target = Resources.Load("Target/14_tiara") as Texture;
            }
            else if (lsspl == 137)
            {
                Target = Resources.Load("Target/2_bottle-of-nectar") as Texture;
            }
            else if (lsspl == 138)
            {
                Target = Resources.Load("Target/14_Necklace") as Texture;
            }
            else if (lsspl == 139)
            {
                Target = Resources.Load("Target/15_currency-plate") as Texture;
            }
            else if (lsspl == 140)
            {
                // Caller value 141 lands here. The bagpiper path is branch 21 in mode 1 and branch
                // 149 in mode 2.
                Target = Resources.Load("Target/1_bagpiper") as Texture;
            }
            else if (lsspl == 141)
            {
                Target = Resources.Load("Target/5_Anubis-Sculpture") as Texture;
            }
            else if (lsspl == 142)
            {
                Target = Resources.Load("Target/6_Cancer") as Texture;
            }
            else if (lsspl == 143)
            {
                Target = Resources.Load("Target/8_bullet-belt") as Texture;
            }
            else if (lsspl == 144)
            {
                // Caller value 145 lands here in mode 3. The iPhone path is branch 57 in mode 1
                // and branch 43 in mode 2.
                Target = Resources.Load("Target/12_iPhone") as Texture;
            }
            else if (lsspl == 145)
            {
                Target = Resources.Load("Target/14_ruby") as Texture;
            }
            else if (lsspl == 146)
            {
                Target = Resources.Load("Target/3_ancient-lamp") as Texture;
            }
            else if (lsspl == 147)
            {
                // Caller value 148 lands here. The baseball_bat path is branch 61 in mode 1 and
                // branch 141 in mode 2.
                Target = Resources.Load("Target/1_baseball_bat") as Texture;
            }
            else if (lsspl == 148)
            {
                Target = Resources.Load("Target/13_Leather-Bag") as Texture;
            }
            else if (lsspl == 149)
            {
                Target = Resources.Load("Target/13_machete") as Texture;
            }
            else if (lsspl == 150)
            {
                // This is the final branch of the method, reached only with mode 3 and caller
                // value 151. When no block or branch matched, the method ends with Target
                // unchanged, and it never returns a value to signal whether an assignment
                // happened.
                Target = Resources.Load("Target/11_gramophone") as Texture;
            }
        }




    }
}
