using UnityEngine;

/// <summary>
/// The green laser walls of the current level and the level's survival time. The walls never move
/// except with the scroll, and they are built on every level. Positions are in the 480x800
/// reference space and scaled to the screen when the level is built.
/// </summary>
public class GreenObjstacleScript : MonoBehaviour {
	/// <summary>
	/// Flags, 1 for a wall. arrayHorizontal[row,slot]: slot j runs from x 16+90j to 106+90j on the
	/// line y = 100*row. arrayVertical[row,line]: line k stands at x 16+90k from y 100*row down to
	/// 100*row+100. 8 rows, or 16 on the scroll levels 101 to 150.
	/// </summary>
	public static int[,] arrayHorizontal;
	public static int[,] arrayVertical;
	// Images are 16 units thick; the hit strips are 3 units thick, centred inside the image as the
	// red laser does (image at -8, strip at -1.5 from the line).
	public static Rect[,] rectHorizontal;
	public static Rect[,] rectCollisionHorizontal;
	public static Rect[,] rectVertical;
	public static Rect[,] rectCollisionVertical;
	/// <summary>
	/// Seconds on the survival clock for the level given to SurvivalTimerFun. The result screen
	/// also grades every mode against it.
	/// </summary>
	public static int SurvivalTimer;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Builds the walls for LevelSelectionScript.playedLevel. The arrays are new on every call, so
	/// the intro and the game page can both call it for the same level.
	/// </summary>
	public static void InitializedLevel1rect(){
		int rows=8;
		if(LevelSelectionScript.playedLevel>=101&&LevelSelectionScript.playedLevel<=150){
			rows=16;
		}
		arrayHorizontal=new int[rows,5];
		arrayVertical=new int[rows,6];
		rectHorizontal=new Rect[rows,5];
		rectCollisionHorizontal=new Rect[rows,5];
		rectVertical=new Rect[rows,6];
		rectCollisionVertical=new Rect[rows,6];
		GreenLevelArray();
		for(int i=0;i<rows;i++){
			for(int j=0;j<6;j++){
				if(j<5&&arrayHorizontal[i,j]==1){
					rectHorizontal[i,j]=new Rect(Screen.width*(16f+90f*j)/480f,Screen.height*(100f*i-8f)/800f,Screen.width*90f/480f,Screen.height*16f/800f);
					rectCollisionHorizontal[i,j]=new Rect(Screen.width*(16f+90f*j)/480f,Screen.height*(100f*i-1.5f)/800f,Screen.width*90f/480f,Screen.height*3f/800f);
				}
				if(arrayVertical[i,j]==1){
					rectVertical[i,j]=new Rect(Screen.width*(8f+90f*j)/480f,Screen.height*100f*i/800f,Screen.width*16f/480f,Screen.height*100f/800f);
					rectCollisionVertical[i,j]=new Rect(Screen.width*(14.5f+90f*j)/480f,Screen.height*100f*i/800f,Screen.width*3f/480f,Screen.height*100f/800f);
				}
			}
		}
	}

	/// <summary>
	/// Sets SurvivalTimer for a level. The result screen passes playedLevel-1, which is 0 after a
	/// loss on level 1; level 0 takes level 1's time.
	/// </summary>
	public static void SurvivalTimerFun(int level){
		if(level<1){
			level=1;
		}
		SurvivalTimer=int.Parse(GreenLevels[level-1].Split(' ')[1]);
	}

	// Fills the flags from the level's entry: "h<row>:<5 slots>" for a horizontal row and
	// "v<row>:<6 lines>" for the vertical pieces of a row.
	static void GreenLevelArray(){
		if(LevelSelectionScript.playedLevel<1||LevelSelectionScript.playedLevel>150){
			return;
		}
		string[] part=GreenLevels[LevelSelectionScript.playedLevel-1].Split(' ');
		for(int n=2;n<part.Length;n++){
			string[] cell=part[n].Substring(1).Split(':');
			int row=int.Parse(cell[0]);
			for(int j=0;j<cell[1].Length;j++){
				if(cell[1][j]=='1'){
					if(part[n][0]=='h'){
						arrayHorizontal[row,j]=1;
					}else{
						arrayVertical[row,j]=1;
					}
				}
			}
		}
	}

	// One entry a level, in level order: "<level> <survival seconds> <wall rows>".
	// Route rule, checked offline on every level together with its red, orange, EC, blue and ring
	// obstacles, keeping 3 units clear of every hit strip at walking speed (3.6 a frame):
	// - every horizontal row leaves at least one slot open. The thief walks sideways in the free
	//   band above a row to an open slot and down through it; x = 27+90*slot centres the thief in
	//   a slot (207 for slot 2, the start column). Timer pads are reached before their lasers.
	// - blue bars and rings never have to be crossed: the route stays out of every bar's patrol
	//   band and off the ring rims, so it needs no wait.
	// - levels 1 and 101: nothing green, blue or ring touches the start column (x 200 to 280), so
	//   holding down from the start reaches the target. Level 2: holding down from the start hits
	//   the wall in row 3, slot 2 (y 300).
	// Survival seconds are 5k+1: about three times the route's walking time, plus 10.
	static string[] GreenLevels={
		"1 31 h3:11000 h5:10000 v4:010000",
		"2 41 h3:01110",
		"3 36 h3:01101",
		"4 36 h5:11100",
		"5 36 h3:11100 v1:000010",
		"6 36 h3:10011 h4:10101",
		"7 41 h2:10101 h4:01110",
		"8 36 h4:01101 h6:01101",
		"9 36 h4:01011 h6:11100",
		"10 36 h4:00111 h6:00111 v5:000100",
		"11 46 h2:01111 h4:11011 h5:11101",
		"12 46 h2:11110 h3:11101 h5:10111 v3:000010",
		"13 46 h2:11101 h3:10111 h6:11101",
		"14 46 h2:10111 h3:11101 h6:01111",
		"15 41 h4:11010 h5:10111 h6:01111",
		"16 36 h2:10111 h6:11010 v5:000010",
		"17 36 h4:01101 h5:01011 v4:000010",
		"18 41 h2:11101 h5:10111 h6:01011 v4:001000",
		"19 41 h2:11110 h3:11011 v4:000100",
		"20 41 h4:10111 h5:11011 h6:01111 v2:010000 v3:000010 v4:000100",
		"21 46 h3:10110 h6:11110 v3:000100",
		"22 41 h3:11100 h4:10110 v1:000010 v4:000100",
		"23 41 h3:11110 h6:11011 v4:000010",
		"24 46 h2:11100 h4:10111 h5:01101 v2:000100",
		"25 46 h2:01111 h5:10011 h6:11101 v2:001000",
		"26 41 h2:11110 h6:11011",
		"27 41 h4:11101 h6:00111 v2:000010 v6:010000",
		"28 51 h3:01111 h4:10101 h5:11110 h6:10101 v2:001000",
		"29 46 h2:01110 h3:11011 h4:01111 v3:000010 v4:010000 v5:001000",
		"30 46 h2:00111 h5:11110",
		"31 46 h3:11110 h4:11011 h6:11101 v3:010000",
		"32 41 h2:01101 h4:11110 v4:000010",
		"33 41 h3:11101 h4:10111 v6:010000",
		"34 41 h2:11100 h3:11011 h4:00111 v3:000100 v4:010000",
		"35 41 h2:01101 h4:10111 v3:000010 v5:000010",
		"36 31 h2:10011 h5:10011 v4:000100",
		"37 41 h3:01110 h6:10111 v4:000010",
		"38 41 h2:11110 h3:01110 h4:11100 h5:11101 v2:000010 v4:001000 v6:000010",
		"39 36 h3:11010 h4:10111 v1:010000 v2:000010 v4:000010",
		"40 46 h2:01111 h3:11100 h5:10011 h6:00111 v2:000010 v6:000010",
		"41 41 h3:11110 h4:11101 v4:001000",
		"42 46 h4:01111 h5:11100 v2:001000",
		"43 41 h2:11101 h3:10111 v3:000010 v4:000010",
		"44 46 h2:10111 h4:11101 h5:01011 h6:01111 v2:000100",
		"45 41 h2:10101 h4:11101 h6:10110 v5:001000",
		"46 41 h2:10101 h4:11011 h5:10111 v2:001100",
		"47 46 h2:10111 h3:11011 v5:001000",
		"48 51 h3:11110 h4:01111 v2:000100 v5:010000",
		"49 41 h2:11110 h4:11011 v4:000100",
		"50 41 h2:11101 h3:11011 h5:11100 v3:000010 v4:010000",
		"51 41 h2:11110 h3:11010 v2:000010",
		"52 46 h3:11101 h4:11110 v3:010000",
		"53 41 h5:11110",
		"54 46 h3:01111 h5:11011 v2:001000",
		"55 41 h2:10111 h3:11101 v3:000010 v5:000100",
		"56 46 h4:11101 h5:01111 v5:000010",
		"57 41 h3:10101 h4:11010 h5:11100 h6:01011 v3:010000",
		"58 41 h2:11110 h4:11101 v1:010000",
		"59 41 h2:11101 h3:11110 v4:000100",
		"60 41 h2:10110 h3:01111 h4:10111 v4:001000 v5:000100",
		"61 41 h3:11110 h5:11011 v2:000010",
		"62 41 h2:11100 h5:10111 v2:001000 v5:010000",
		"63 41 h4:11100 h6:11110 v2:010000 v4:000100",
		"64 36 h2:10111 h5:11011 v1:010000",
		"65 46 h2:11110 h4:10110 h5:11101 v2:001000",
		"66 46 h2:01011 h3:01111 h5:01101 h6:11100 v5:000100",
		"67 41 h3:11110 h5:11101 v5:001000",
		"68 41 h2:11100 h4:11110",
		"69 41 h2:01101 h4:11001 v3:010000",
		"70 41 h2:10111 h4:01111 h5:01101 h6:00011 v2:000010 v4:001100",
		"71 41 h2:00111 h5:10101 v3:001000",
		"72 36 h2:10111 h4:10011 h5:10101 v3:010000",
		"73 41 h2:11110 h4:10011",
		"74 56 h2:11110 h3:10111 h5:11110",
		"75 36 h3:11101 h4:11011 v1:010000 v5:010000",
		"76 41 h3:11110 h6:10110 v5:000100",
		"77 41 h2:11101 h4:10011",
		"78 46 h2:10011 h3:01110 h5:00111",
		"79 51 h2:01111 h3:11110 v3:000100 v4:000010",
		"80 41 h2:11110 h6:11011 v2:001000 v3:001000",
		"81 36 h2:00111 h3:11001 h4:10001",
		"82 41 h4:10111 h5:10001 h6:01111 v1:000010",
		"83 51 h4:11110 h6:00111",
		"84 36 h4:11101 h6:11011",
		"85 41 h3:00011 h6:11011",
		"86 46 h2:11101 v6:000010",
		"87 46 h3:11110 h4:10111 v2:000010",
		"88 41 h6:01111 v1:000010",
		"89 41 h5:11110 h6:11011 v2:010000",
		"90 41 h2:01111 h3:10001 h6:11011 v5:000010",
		"91 41 h2:10110 h3:01101 v5:010010",
		"92 41 h2:11101 h6:11110 v1:010000 v2:000100",
		"93 36 h4:00111 h5:11011 v1:010000",
		"94 36 h2:11101 h5:10001 v5:010000",
		"95 36 h3:00111 h4:11011 h6:10111 v1:000010 v3:000010",
		"96 36 h3:10111",
		"97 46 h2:01101 h4:10110 h5:01101 v2:001000",
		"98 31 h5:11010 v1:010000 v2:010000",
		"99 41 h2:11001 h6:01111",
		"100 41 h2:11101 h5:11110",
		"101 56 h2:01011 h8:11010 h11:11011 h14:11011 v2:000100 v4:000010 v9:000100",
		"102 76 h3:10101 h4:11101 h6:11110 h8:11011 h9:11110 h12:10011 h13:11101 v11:000100 v12:001000",
		"103 61 h4:10110 h5:11110 h12:10110 v7:010000",
		"104 56 h6:10111 h13:11011",
		"105 56 h4:10001 h10:11101 h13:10011 v8:001100",
		"106 81 h4:11101 h5:01111 h6:11100 h7:11110 h13:10111",
		"107 61 h2:10101 h5:11101 h11:00111 v8:000010",
		"108 66 h2:01111 h4:11011 h5:11101 h6:11010 v3:010000 v9:000100 v14:000010",
		"109 66 h2:11101 h8:10111 h11:11101 v3:000100 v6:000100 v12:001000 v13:000100",
		"110 61 h2:11101 h4:11110 v3:011000 v13:010000",
		"111 61 h4:11110 h14:11011",
		"112 66 h4:01111 h5:11001 h9:11011 h12:10111 v5:000100 v6:010000 v8:000100",
		"113 71 h4:11110 h14:11011 v2:010000",
		"114 66 h2:11110 h4:11101 h8:10111 v8:000010",
		"115 81 h2:01111 h4:11011 h8:01111 h9:11101 v2:001000 v6:000100 v7:010000 v10:000100",
		"116 76 h3:10111 h4:11101 h11:01111 h14:00111 v6:000100 v7:010000 v13:001000",
		"117 61 h2:11101 h4:10001 h8:11101 h14:10111 v1:010000 v5:001000 v6:010000",
		"118 71 h2:10110 h4:00111 h13:11011 h14:11010 v4:000010 v11:000010",
		"119 71 h2:10111 h5:11101 h7:11011 h12:01111 h14:10111",
		"120 61 h3:10110 h6:01011 h8:11001 h11:01101 v6:000010 v13:000100",
		"121 61 h3:11110 h4:01001 h5:11001 h8:11011 v9:000100",
		"122 76 h3:11110 h4:11101 h5:11110 h8:11101 h11:10111",
		"123 71 h2:11101 h3:01111 h4:11100 h5:10011 v4:010000 v8:000100",
		"124 66 h3:11110 v2:010000",
		"125 81 h2:11110 h5:10111 v3:001000 v7:010000",
		"126 61 h3:01101 h5:11011 v3:000010 v11:001000",
		"127 76 h2:10111 h3:01111 h9:10111 h10:11110 h11:11101 v11:011000",
		"128 66 h2:10111 h4:11101 v8:010100 v13:010000",
		"129 71 h2:10111 h5:01011 h11:11101 v3:001000 v8:010000",
		"130 61 h4:11101 h7:11010 h11:11001 v7:010000 v8:001000",
		"131 71 h6:10101 h12:11110 v6:010000",
		"132 66 h6:00111 h9:11000",
		"133 81 h2:11110",
		"134 86 h2:01111 h3:11110 h6:01111 h12:11001 v11:010000 v12:000010",
		"135 66 h4:11101 h11:11110 h12:11100 v4:000100 v10:010000",
		"136 61 h3:10111 h4:11100 h9:11011",
		"137 71 h2:11110 h5:10011 h7:10110 h12:11011 v4:000100 v8:000010 v12:001000",
		"138 76 h2:11101 h3:11110 h4:11011 h8:11101 v1:000010 v10:000010 v11:010000",
		"139 71 h3:10011 h8:01111 v7:001000",
		"140 76 h2:10110 h6:01111 v6:000010 v8:001000",
		"141 71 h4:11101 h6:10110 h8:11101 h11:01111 h12:10111 h14:11011 v2:000010 v4:001000 v5:001000 v6:001000",
		"142 71 h2:10110 h4:11110 h5:11011 h10:01111 v2:011000 v8:000100 v11:001000",
		"143 76 h4:01111 h5:10111 h6:11110 h7:11001 h9:11001 h10:11110 h12:11011 v2:000010 v4:000010 v8:000010",
		"144 86 h2:01111 h4:11011 h6:11101 h8:10111 h9:01111 h12:11110 v2:001000 v13:000100",
		"145 81 h2:11101 h4:01111 h5:11100 h7:11110 h9:10111 v8:001100 v14:000010",
		"146 71 h2:11101 h3:10111 h6:11011 h7:01111 h8:01011 h11:11011 v3:000100",
		"147 71 h3:11101 h4:01111 h6:10111 h9:11010 h12:11011 h14:10111 v7:001000 v14:000010",
		"148 76 h4:11101 h7:01111 h9:11110 h14:11011 v7:000010 v13:000010",
		"149 86 h3:01011 h5:01110 h12:11100",
		"150 61 h4:11101 h5:11010 h14:11110",
	};
}
