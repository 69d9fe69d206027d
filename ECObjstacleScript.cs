/*
 * Builds one level's obstacle layout in two steps: ECLevelarray picks grids of 0/1 flags for the
 * level, and InitializedECLevel turns each flagged cell into a screen Rect scaled from a 480x800
 * layout. Horizontal pieces use 5 columns and vertical pieces 6; levels 101 to 150 use 16 rows and
 * others 8. All results live in public static fields, so they hold one level at a time and must be
 * rebuilt after LevelSelectionScript.playedLevel changes.
 */
using UnityEngine;

public class ECObjstacleScript : MonoBehaviour {
	/// <summary>
	/// Indexed [row, column] like the flag grids; cells whose flag is not 1 keep the default zero
	/// Rect.
	/// </summary>
	public static Rect[,] ECHrect;
	public static Rect[,] ECVrect;
	/// <summary>
	/// Scratch cursors for the top-left corner of the next cell; x resets at every row and both
	/// reset at the start of each pass.
	/// </summary>
	static float ECWidth;
	static float ECHeight;
	/// <summary>
	/// One int per cell, where 1 places a piece; the horizontal grid has 5 columns and the vertical
	/// 6.
	/// </summary>
	public static int[,] ECHarray;
	public static int[,] ECVarray;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// ECLevelarray runs first so the flag grids match the current level; the loops then read them
	/// with the same row bound, 16 for levels 101 to 150 and 8 otherwise.
	/// </summary>
	public static void InitializedECLevel(){
		ECLevelarray();
		if(LevelSelectionScript.playedLevel>=101&&LevelSelectionScript.playedLevel<=150){
			ECHrect=new Rect[16,5];
			ECWidth=Screen.width*17f/480f;
			ECHeight=Screen.height*1f/800f;
			for(int i=0;i<16;i++){
				for(int j=0;j<5;j++){
					if(ECHarray[i,j]==1){
						// Horizontal pieces are 90x38 at x = 17 + 90*column and y = 1 + 99*row;
						// for row 4, column 2 on a 480x800 screen that gives Rect(197, 397, 90,
						// 38).
						ECHrect[i,j]=new Rect(ECWidth,ECHeight,(Screen.width*90f/480f),(Screen.height*38f/800f));
					}
					ECWidth+=Screen.width*90f/480f;
				}
				// Resetting x after each row returns every row to the left margin; without it x
				// would keep growing across rows.
				ECWidth=Screen.width*17f/480f;
				ECHeight+=Screen.height*99f/800f;
			}
			// Vertical pieces are 38 wide and 100 tall, spaced 93 apart from x = 3, with rows 100
			// apart from y = 0, so 16 rows span twice the reference height.
			ECVrect=new Rect[16,6];
			ECWidth=Screen.width*3f/480f;
			ECHeight=0f;
			for(int i=0;i<16;i++){
				for(int j=0;j<6;j++){
					if(ECVarray[i,j]==1){
						ECVrect[i,j]=new Rect(ECWidth,ECHeight,(Screen.width*38f/480f),(Screen.height*100f/800f));
					}
					ECWidth+=Screen.width*93f/480f;
				}
				ECWidth=Screen.width*3f/480f;
				ECHeight+=Screen.height*100f/800f;
			}
		}else{
			ECHrect=new Rect[8,5];
			ECWidth=Screen.width*17f/480f;
			ECHeight=Screen.height*1f/800f;
			for(int i=0;i<8;i++){
				for(int j=0;j<5;j++){
					if(ECHarray[i,j]==1){
						ECHrect[i,j]=new Rect(ECWidth,ECHeight,(Screen.width*90f/480f),(Screen.height*38f/800f));
					}
					ECWidth+=Screen.width*90f/480f;
				}
				ECWidth=Screen.width*17f/480f;
				ECHeight+=Screen.height*99f/800f;
			}
			ECVrect=new Rect[8,6];
			ECWidth=Screen.width*3f/480f;
			ECHeight=0f;
			for(int i=0;i<8;i++){
				for(int j=0;j<6;j++){
					if(ECVarray[i,j]==1){
						ECVrect[i,j]=new Rect(ECWidth,ECHeight,(Screen.width*38f/480f),(Screen.height*100f/800f));
					}
					ECWidth+=Screen.width*93f/480f;
				}
				ECWidth=Screen.width*3f/480f;
				// Vertical rows step 102 here instead of 100, so level 88's piece at [2,2] on a
				// 480x800 screen is Rect(3 + 2*93, 2*102, 38, 100) = Rect(189, 204, 38, 100).
				ECHeight+=Screen.height*102f/800f;
			}
		}
	}

	/// <summary>
	/// Each branch allocates new zeroed grids and sets single cells to 1, so flags never carry over
	/// from a previous level that had a branch; level numbers without a branch leave both arrays as
	/// they were.
	/// </summary>
	public static void ECLevelarray(){
		if(LevelSelectionScript.playedLevel==81){
			int[,] temp=new int[8,5];
			temp[4,2]=1;
			ECHarray=temp;
			// A vertical grid left all zero means no vertical piece is created for this level.
			ECVarray=new int[8,6];
		}else if(LevelSelectionScript.playedLevel==82){
			int[,] temp=new int[8,5];
			temp[3,2]=1;
			temp[5,2]=1;
			ECHarray=temp;
			ECVarray=new int[8,6];
		}else if(LevelSelectionScript.playedLevel==83){
			int[,] temp=new int[8,5];
			temp[3,1]=1;
			temp[3,2]=1;
			temp[3,3]=1;
			temp[5,1]=1;
			temp[5,2]=1;
			temp[5,3]=1;
			ECHarray=temp;
			ECVarray=new int[8,6];
		}else if(LevelSelectionScript.playedLevel==84){
			int[,] temp=new int[8,5];
			temp[3,2]=1;
			temp[5,1]=1;
			temp[5,3]=1;
			ECHarray=temp;
			ECVarray=new int[8,6];
		}else if(LevelSelectionScript.playedLevel==85){
			int[,] temp=new int[8,5];
			temp[3,1]=1;
			temp[4,2]=1;
			temp[5,3]=1;
			ECHarray=temp;
			ECVarray=new int[8,6];
		}else if(LevelSelectionScript.playedLevel==86){
			int[,] temp=new int[8,5];
			temp[3,1]=1;
			temp[3,3]=1;
			temp[4,2]=1;
			temp[5,1]=1;
			temp[5,3]=1;
			ECHarray=temp;
			ECVarray=new int[8,6];
		}else if(LevelSelectionScript.playedLevel==87){
			int[,] temp=new int[8,5];
			temp[5,1]=1;
			temp[5,3]=1;
			ECHarray=temp;
			ECVarray=new int[8,6];
		}else if(LevelSelectionScript.playedLevel==88){
			int[,] temp=new int[8,5];
			temp[5,1]=1;
			temp[5,4]=1;
			ECHarray=temp;
			// temp is rebound to a new array for the vertical grid; ECHarray still refers to the
			// horizontal array filled above.
			temp=new int[8,6];
			temp[2,2]=1;
			temp[2,3]=1;
			ECVarray=temp;
		}else if(LevelSelectionScript.playedLevel==89){
			int[,] temp=new int[8,5];
			temp[4,1]=1;
			temp[4,2]=1;
			temp[4,3]=1;
			ECHarray=temp;
			ECVarray=new int[8,6];
		}else if(LevelSelectionScript.playedLevel==90){
			int[,] temp=new int[8,5];
			temp[3,2]=1;
			ECHarray=temp;
			temp=new int[8,6];
			temp[4,2]=1;
			temp[4,3]=1;
			ECVarray=temp;
		}else if(LevelSelectionScript.playedLevel==91){
			int[,] temp=new int[8,5];
			temp[4,1]=1;
			temp[4,2]=1;
			temp[4,3]=1;
			ECHarray=temp;
			ECVarray=new int[8,6];
		}else if(LevelSelectionScript.playedLevel==92){
			int[,] temp=new int[8,5];
			temp[4,1]=1;
			temp[4,2]=1;
			temp[4,3]=1;
			ECHarray=temp;
			ECVarray=new int[8,6];
		}else if(LevelSelectionScript.playedLevel==93){
			int[,] temp=new int[8,5];
			temp[3,2]=1;
			ECHarray=temp;
			ECVarray=new int[8,6];
		}else if(LevelSelectionScript.playedLevel==94){
			// Here the horizontal grid stays empty and only one vertical piece is placed.
			ECHarray=new int[8,5];
			int[,] temp=new int[8,6];
			temp[4,3]=1;
			ECVarray=temp;
		}else if(LevelSelectionScript.playedLevel==95){
			int[,] temp=new int[8,5];
			temp[5,2]=1;
			temp[5,3]=1;
			ECHarray=temp;
			ECVarray=new int[8,6];
		}else if(LevelSelectionScript.playedLevel==96){
			int[,] temp=new int[8,5];
			temp[6,0]=1;
			temp[6,4]=1;
			ECHarray=temp;
			ECVarray=new int[8,6];
		}else if(LevelSelectionScript.playedLevel==97){
			int[,] temp=new int[8,5];
			temp[6,0]=1;
			temp[6,4]=1;
			ECHarray=temp;
			ECVarray=new int[8,6];
		}else if(LevelSelectionScript.playedLevel==98){
			int[,] temp=new int[8,5];
			temp[4,0]=1;
			temp[4,1]=1;
			temp[6,0]=1;
			ECHarray=temp;
			temp=new int[8,6];
			temp[3,2]=1;
			ECVarray=temp;
		}else if(LevelSelectionScript.playedLevel==99){
			int[,] temp=new int[8,5];
			temp[5,1]=1;
			temp[5,3]=1;
			ECHarray=temp;
			temp=new int[8,6];
			temp[3,1]=1;
			temp[3,4]=1;
			ECVarray=temp;
		}else if(LevelSelectionScript.playedLevel==100){
			int[,] temp=new int[8,5];
			temp[4,2]=1;
			ECHarray=temp;
			temp=new int[8,6];
			temp[3,1]=1;
			temp[3,4]=1;
			ECVarray=temp;
		}
		else if(LevelSelectionScript.playedLevel==105){
			int[,] temp=new int[16,5];
			temp[2,2]=1;
			temp[3,0]=1;
			temp[3,4]=1;
			temp[4,2]=1;
			temp[5,0]=1;
			temp[5,4]=1;
			temp[14,1]=1;
			temp[14,3]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==106){
			int[,] temp=new int[16,5];
			temp[3,0]=1;
			temp[3,2]=1;
			temp[3,4]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==107){
			int[,] temp=new int[16,5];
			temp[6,0]=1;
			temp[6,4]=1;
			temp[7,1]=1;
			temp[7,3]=1;
			temp[8,2]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==110){
			int[,] temp=new int[16,5];
			temp[5,1]=1;
			temp[5,2]=1;
			temp[13,2]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==111){
			int[,] temp=new int[16,5];
			temp[8,1]=1;
			temp[8,3]=1;
			temp[10,1]=1;
			temp[10,3]=1;
			temp[12,1]=1;
			temp[12,3]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==113){
			int[,] temp=new int[16,5];
			temp[7,4]=1;
			temp[11,3]=1;
			temp[13,3]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==116){
			int[,] temp=new int[16,5];
			temp[10,1]=1;
			temp[10,2]=1;
			temp[10,3]=1;
			temp[10,4]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==117){
			int[,] temp=new int[16,5];
			temp[4,2]=1;
			temp[13,2]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==118){
			int[,] temp=new int[16,5];
			temp[8,1]=1;
			temp[8,2]=1;
			temp[8,3]=1;
			temp[10,1]=1;
			temp[10,2]=1;
			temp[10,3]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==119){
			int[,] temp=new int[16,5];
			temp[8,3]=1;
			temp[8,4]=1;
			temp[13,0]=1;
			temp[13,2]=1;
			temp[13,4]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==120){
			int[,] temp=new int[16,5];
			temp[10,2]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==131){
			int[,] temp=new int[16,5];
			temp[9,3]=1;
			temp[9,4]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==132){
			int[,] temp=new int[16,5];
			temp[9,3]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==133){
			int[,] temp=new int[16,5];
			temp[12,2]=1;
			temp[14,1]=1;
			temp[14,3]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==135){
			int[,] temp=new int[16,5];
			temp[12,4]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==138){
			int[,] temp=new int[16,5];
			temp[11,2]=1;
			temp[13,2]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==139){
			int[,] temp=new int[16,5];
			temp[11,3]=1;
			temp[13,2]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}else if(LevelSelectionScript.playedLevel==140){
			// Two rows of three pieces in columns 1 to 3; row 11 maps to y = 1 + 11*99 = 1090 on a
			// 480x800 screen, past the first screen height of the tall layout.
			int[,] temp=new int[16,5];
			temp[11,1]=1;
			temp[11,2]=1;
			temp[11,3]=1;
			temp[13,1]=1;
			temp[13,2]=1;
			temp[13,3]=1;
			ECHarray=temp;
			ECVarray=new int[16,6];
		}

	}
}
