using UnityEngine;

/// <summary>
/// The blue laser bars of the current level. Each bar is one 90-unit slot wide and patrols up and
/// down between its starting (top) and destination (bottom) y; the game page moves it. Positions
/// are in the 480x800 reference space and scaled to the screen when the level is built.
/// </summary>
public class BlueObjstacleScript : MonoBehaviour {
	/// <summary>
	/// Flags, 1 for a bar, indexed [row,slot]: slot j runs from x 16+90j to 106+90j, and the row is
	/// the bar's top y divided by 100. 8 rows, or 16 on the scroll levels 101 to 150.
	/// </summary>
	public static int[,] arrayHorizontal;
	// The image is 90x16; the hit strip is 90x3, 6.5 units below the image, as the red laser's.
	public static Rect[,] rectHorizontal;
	public static Rect[,] rectCollisionHorizontal;
	// Patrol bounds in screen pixels, top below bottom: the movers need startingPosition smaller
	// than destinationPosition. The collision bounds are the image bounds plus 6.5 units, so the
	// strip stays inside its image.
	public static float[,] startingPosition;
	public static float[,] destinationPosition;
	public static float[,] startingPositionCollision;
	public static float[,] destinationPositionCollision;
	// Direction of each bar: true moves down. Every bar starts at its top, moving down.
	public static bool[,] checkBoolArray;
	public static bool[,] checkBoolArrayCollision;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Builds the bars for LevelSelectionScript.playedLevel. The arrays are new on every call, so
	/// the intro and the game page can both call it for the same level.
	/// </summary>
	public static void BlueInitializedLevelrect(){
		int rows=8;
		if(LevelSelectionScript.playedLevel>=101&&LevelSelectionScript.playedLevel<=150){
			rows=16;
		}
		arrayHorizontal=new int[rows,5];
		rectHorizontal=new Rect[rows,5];
		rectCollisionHorizontal=new Rect[rows,5];
		startingPosition=new float[rows,5];
		destinationPosition=new float[rows,5];
		startingPositionCollision=new float[rows,5];
		destinationPositionCollision=new float[rows,5];
		checkBoolArray=new bool[rows,5];
		checkBoolArrayCollision=new bool[rows,5];
		foreach(string entry in BlueLevels){
			string[] part=entry.Split(' ');
			if(int.Parse(part[0])!=LevelSelectionScript.playedLevel){
				continue;
			}
			// Each bar is "<slot>:<top>-<bottom>", the image's y range in reference units.
			for(int n=1;n<part.Length;n++){
				string[] bar=part[n].Split(':','-');
				int j=int.Parse(bar[0]);
				float top=float.Parse(bar[1]);
				float bottom=float.Parse(bar[2]);
				int i=(int)(top/100f);
				arrayHorizontal[i,j]=1;
				startingPosition[i,j]=Screen.height*top/800f;
				destinationPosition[i,j]=Screen.height*bottom/800f;
				startingPositionCollision[i,j]=Screen.height*(top+6.5f)/800f;
				destinationPositionCollision[i,j]=Screen.height*(bottom+6.5f)/800f;
				rectHorizontal[i,j]=new Rect(Screen.width*(16f+90f*j)/480f,startingPosition[i,j],Screen.width*90f/480f,Screen.height*16f/800f);
				rectCollisionHorizontal[i,j]=new Rect(Screen.width*(16f+90f*j)/480f,startingPositionCollision[i,j],Screen.width*90f/480f,Screen.height*3f/800f);
				checkBoolArray[i,j]=true;
				checkBoolArrayCollision[i,j]=true;
			}
		}
	}

	// One entry for each level the callers build blue bars on: "<level> <slot>:<top>-<bottom> ...".
	// The route past them is in GreenObjstacleScript's route rule: no bar has to be crossed.
	static string[] BlueLevels={
		"16 3:450-600",
		"17 0:170-255 4:535-670",
		"18 3:275-395",
		"19 1:405-475",
		"20 4:425-530 3:490-620",
		"21 4:245-315 1:550-635",
		"22 3:435-515 0:540-615",
		"23 1:225-415",
		"24 1:230-305",
		"25 1:440-565",
		"26 2:150-235 4:535-675",
		"27 0:315-450 4:540-635",
		"28 2:220-410",
		"29 4:390-545",
		"30 3:290-460",
		"31 2:165-225",
		"32 3:470-560 1:495-615",
		"33 4:355-450",
		"34 0:335-515 4:425-595",
		"35 4:155-260 0:175-265",
		"36 1:250-425",
		"37 2:335-500",
		"38 1:190-320",
		"39 3:270-370",
		"40 4:300-465",
		"51 4:495-560",
		"52 1:330-390",
		"53 1:190-360 3:415-490",
		"54 1:235-365",
		"55 4:265-420",
		"56 4:400-520",
		"57 4:340-420",
		"58 0:350-505 4:370-500",
		"59 4:375-475",
		"60 4:325-495",
		"71 0:390-495",
		"72 2:265-450 4:380-555",
		"73 3:350-525",
		"74 0:320-500 2:390-550",
		"75 2:155-240",
		"76 2:525-590",
		"77 2:285-385 3:435-570",
		"78 1:185-350 0:455-535",
		"79 0:275-460 4:445-585",
		"80 0:270-340",
		"91 2:230-320 4:490-650",
		"92 1:245-345 2:280-360",
		"93 4:255-385 1:525-625",
		"94 2:190-315 1:205-350",
		"95 3:190-310 0:410-540",
		"96 2:215-310",
		"97 3:260-400 0:385-450",
		"98 4:175-240",
		"99 3:190-280",
		"100 1:450-570",
		"101 1:705-780 4:1075-1180 0:1310-1485",
		"102 1:190-385 4:1210-1375 1:1255-1370",
		"103 0:620-795 1:730-805 2:925-1050 3:1235-1320",
		"104 3:340-445 3:690-865 0:1165-1315 1:1280-1375",
		"105 0:755-900 4:900-1060",
		"106 4:785-900 1:850-940",
		"108 1:285-430 0:785-845 1:805-1000 3:1140-1285",
		"109 0:290-355 4:350-525",
		"110 1:230-320 0:1330-1505",
		"111 2:500-620 1:620-745 4:670-770",
		"112 1:650-800 4:705-885",
		"113 1:185-360 3:350-550",
		"114 4:345-535 1:485-565",
		"115 3:220-285 4:1125-1230",
		"116 0:470-645 4:480-575 2:530-710 4:595-680",
		"117 0:315-460 4:695-800 2:990-1125 3:1120-1250",
		"118 1:310-395 1:1075-1250",
		"119 3:170-305 1:760-825 0:950-1015",
		"120 4:325-470 2:1285-1430",
		"126 4:410-495 2:1235-1360",
		"127 4:675-765 0:995-1175",
		"128 2:350-455 0:1105-1200",
		"129 2:625-810 0:820-890 0:1035-1135",
		"130 1:265-385 2:580-645",
		"131 4:175-285 4:365-540 1:970-1100",
		"133 3:160-285 1:845-965",
		"134 1:585-705 0:1130-1250",
		"135 1:605-780 2:1025-1095 3:1335-1440",
		"136 0:355-535 0:895-1090",
		"137 1:455-575 0:1285-1420",
		"138 4:620-710 0:710-815 4:985-1180",
		"139 3:760-915 2:855-965 4:925-990",
		"140 2:450-550 1:535-655 1:705-805 4:880-1010",
		"142 1:150-250 3:1095-1180",
		"143 3:185-380 0:730-900 1:940-1130 1:1160-1275",
		"144 0:390-575 2:990-1065 2:1175-1250",
		"146 1:380-520 0:505-590 4:815-930",
		"147 4:605-770 1:810-875 1:990-1085 4:1175-1240",
		"148 3:630-730 0:955-1090",
		"149 2:360-485 0:610-745 1:870-1020",
		"150 3:200-270 0:370-440 3:760-820 1:1280-1395",
	};
}
