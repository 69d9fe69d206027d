using UnityEngine;

/// <summary>
/// The green rings of levels 141 to 150. A ring is one 90-unit slot wide and patrols up and down;
/// the thief passes down through its middle. Its back half (Up) is drawn behind the thief and its
/// front half (Down) in front. Only the two rims, First on the left and Second on the right, hit.
/// Positions are in the 480x800 reference space and scaled to the screen when the level is built.
/// </summary>
public class GreenRingObjstacleScript : MonoBehaviour {
	/// <summary>
	/// Flags, 1 for a ring, indexed [row,slot]: slot j runs from x 16+90j to 106+90j, and the row is
	/// the ring's top y divided by 100. Allocated from the start: in the frame that completes level
	/// 140 the game page already draws the rings of level 141, before any level has built them.
	/// </summary>
	public static int[,] arrayHorizontal=new int[16,5];
	// Both halves are 90x20, Down right under Up. The rims are 8x12, 14 units below the ring's
	// top, at 2 and 80 units from its left edge, which leaves 70 units open between them.
	public static Rect[,] rectHorizontalUp;
	public static Rect[,] rectHorizontalDown;
	public static Rect[,] rectCollisionHorizontalFirst;
	public static Rect[,] rectCollisionHorizontalSecond;
	// Patrol bounds in screen pixels, top below bottom. The Down bounds move both halves and the
	// collision bounds move both rims; the Up bounds are kept 20 units above the Down ones.
	public static float[,] startingPositionUp;
	public static float[,] destinationPositionUp;
	public static float[,] startingPositionDown;
	public static float[,] destinationPositionDown;
	public static float[,] startingPositionCollision;
	public static float[,] destinationPositionCollision;
	// Direction of each ring: true moves down. Every ring starts at its top, moving down.
	public static bool[,] checkBoolArrayDown;
	public static bool[,] checkBoolArrayCollision;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Builds the rings for LevelSelectionScript.playedLevel. The arrays are new on every call, so
	/// the intro and the game page can both call it for the same level.
	/// </summary>
	public static void GreenRingInitializedLevelrect(){
		int rows=8;
		if(LevelSelectionScript.playedLevel>=101&&LevelSelectionScript.playedLevel<=150){
			rows=16;
		}
		arrayHorizontal=new int[rows,5];
		rectHorizontalUp=new Rect[rows,5];
		rectHorizontalDown=new Rect[rows,5];
		rectCollisionHorizontalFirst=new Rect[rows,5];
		rectCollisionHorizontalSecond=new Rect[rows,5];
		startingPositionUp=new float[rows,5];
		destinationPositionUp=new float[rows,5];
		startingPositionDown=new float[rows,5];
		destinationPositionDown=new float[rows,5];
		startingPositionCollision=new float[rows,5];
		destinationPositionCollision=new float[rows,5];
		checkBoolArrayDown=new bool[rows,5];
		checkBoolArrayCollision=new bool[rows,5];
		foreach(string entry in GreenRingLevels){
			string[] part=entry.Split(' ');
			if(int.Parse(part[0])!=LevelSelectionScript.playedLevel){
				continue;
			}
			// Each ring is "<slot>:<top>-<bottom>", the y range of the ring's top in reference units.
			for(int n=1;n<part.Length;n++){
				string[] ring=part[n].Split(':','-');
				int j=int.Parse(ring[0]);
				float top=float.Parse(ring[1]);
				float bottom=float.Parse(ring[2]);
				int i=(int)(top/100f);
				arrayHorizontal[i,j]=1;
				startingPositionUp[i,j]=Screen.height*top/800f;
				destinationPositionUp[i,j]=Screen.height*bottom/800f;
				startingPositionDown[i,j]=Screen.height*(top+20f)/800f;
				destinationPositionDown[i,j]=Screen.height*(bottom+20f)/800f;
				startingPositionCollision[i,j]=Screen.height*(top+14f)/800f;
				destinationPositionCollision[i,j]=Screen.height*(bottom+14f)/800f;
				rectHorizontalUp[i,j]=new Rect(Screen.width*(16f+90f*j)/480f,startingPositionUp[i,j],Screen.width*90f/480f,Screen.height*20f/800f);
				rectHorizontalDown[i,j]=new Rect(Screen.width*(16f+90f*j)/480f,startingPositionDown[i,j],Screen.width*90f/480f,Screen.height*20f/800f);
				rectCollisionHorizontalFirst[i,j]=new Rect(Screen.width*(18f+90f*j)/480f,startingPositionCollision[i,j],Screen.width*8f/480f,Screen.height*12f/800f);
				rectCollisionHorizontalSecond[i,j]=new Rect(Screen.width*(96f+90f*j)/480f,startingPositionCollision[i,j],Screen.width*8f/480f,Screen.height*12f/800f);
				checkBoolArrayDown[i,j]=true;
				checkBoolArrayCollision[i,j]=true;
			}
		}
	}

	// One entry for each level the callers build rings on: "<level> <slot>:<top>-<bottom> ...".
	// The route past them is in GreenObjstacleScript's route rule: straight down the middle of a
	// ring's slot clears both rims.
	static string[] GreenRingLevels={
		"141 2:320-505 2:720-855",
		"142 2:310-390 0:875-995 3:975-1145 1:1270-1350",
		"143 2:225-350 2:1090-1185",
		"144 3:320-455 3:985-1070 1:1180-1370 4:1210-1400",
		"145 0:870-1005 3:990-1125 1:1125-1285 2:1125-1295",
		"146 0:305-445 4:665-790",
		"147 0:390-480 0:895-990 4:1050-1145 2:1125-1205",
		"148 0:200-390 4:600-790 4:1290-1390",
		"149 2:495-680 2:1050-1215",
		"150 2:530-635 1:570-710 2:865-965 2:1020-1130",
	};
}
