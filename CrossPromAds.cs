/*
 * Shows a tappable strip of cross-promotion app icons over the game using Unity's immediate-mode
 * GUI. Start loads the skin, fonts and textures, then sends a web request whose XML reply fills
 * parallel lists of app names, logo URLs and buy URLs; logos are then downloaded one at a time
 * into the shared image array. Once the last logo arrives, the static update step picks up to ten
 * apps into newArray, and ongui draws those icons. ongui also slides the strip in or out and hides
 * it after three seconds. All state is static and shared by every instance, and update and ongui
 * run only when something calls them, since Unity does not call those lowercase names itself.
 */
using UnityEngine;
using System.Collections;
using System.Xml;

public class CrossPromAds : MonoBehaviour
{
	public static float startTime;
	public static float guiTime;
	public static float minutes;
	public static float seconds;
	private static string more_app_url;
	/// <summary>
	/// Set by waitFor_Logo once the last logo has loaded. update consumes it once and switches to
	/// the timed refresh driven by isImage2.
	/// </summary>
	public static bool isImage = false;
	/// <summary>
	/// Logo textures, one per parsed app and in the same order as AppName. A slot stays null until
	/// its download succeeds, and ongui skips null slots.
	/// </summary>
	public static Texture2D[] image;
	private static Texture2D texTmp;
	
	public static Texture2D Background;
	public static Texture2D engine_left, engine_right;
	private static GUISkin cpAdsSkin1;
	/// <summary>
	/// Horizontal scroll offset of the icon row. GUI.BeginScrollView changes it, and so does
	/// dragging a touch.
	/// </summary>
	public static Vector2 scrollPosition;
	/// <summary>
	/// Identity list 0..n-1 over all parsed apps. RefreshIndex reads it in a ring to fill the ten
	/// visible slots.
	/// </summary>
	private static int[]index;
	/// <summary>
	/// True slides the strip off-screen to the left; false slides it back into view.
	/// </summary>
	public static bool stripHidden=false;
	public static bool isImage2=false;
	
	private static Font appfont;
	private static Font MorebtnFont;
	private static Font lblDownloadfont;
	
	/// <summary>
	/// Set by ongui while the strip is drawn. Update then starts the three-second auto-hide.
	/// </summary>
	private static bool autohidebool = false;
	/// <summary>
	/// Per-instance guard. It is never reset, so Update starts the auto-hide coroutine at most once
	/// per instance.
	/// </summary>
	private int counterchk;
	
	#region ------------------------------------------------Start-------------------
	/// <summary>
	/// Fonts are chosen before ongui assigns them to the skin styles. The request is sent last, and
	/// until its reply has been parsed ongui draws nothing, because ischeck stays false.
	/// </summary>
	void Start()
	{
		checkresolution();
		cpAdsSkin1 = Resources.Load("Customskin") as GUISkin;
		engine_left = Resources.Load("CPAds/engine_left",typeof(Texture2D)) as Texture2D;
		engine_right = Resources.Load("CPAds/engine_right",typeof(Texture2D)) as Texture2D;
		Background = Resources.Load("CPAds/more_app_background",typeof(Texture2D)) as Texture2D;

		getCPAds();
	}
	
	/// <summary>
	/// Counts update calls between rotations of the visible apps and wraps back to 0 at 400.
	/// </summary>
	public static int timer = 0;
	#endregion -----------------------------------------Start-----------------------
	
	/// <summary>
	/// Parallel lists filled from the XML reply: entry i of AppName, AppLogo and AppBuy is meant to
	/// describe the same app.
	/// </summary>
	private static	ArrayList	AppName  = new ArrayList(); 
	private static	ArrayList	AppLogo  = new ArrayList();
	private static	ArrayList	AppBuy	 = new ArrayList();
	private static	ArrayList	AppMore	 = new ArrayList();
	
	#region ------------------------------------------OnGUI-----------------------
	/// <summary>
	/// Starts the auto-hide only on the first frame after ongui has set autohidebool.
	/// </summary>
	void Update()
	{
		if(autohidebool)
		{
			if(counterchk==0)
			{
				counterchk++;
				StartCoroutine(wait());
			}
		}
	}
	/// <summary>
	/// Not a Unity message. Each call advances the rotation timer, so with 12 apps the ten visible
	/// icons change on every 400th call.
	/// </summary>
	public static void update()
	{
		if(isImage)
		{
			isImage = false;
			isImage2=true;
			// With ten or fewer apps all of them already fit, so ischeck is set directly and no
			// rotation happens. With more than ten, RefreshIndex picks the next window and sets
			// ischeck.
			if(AppName.Count>10)
			RefreshIndex(index);
			else
			ischeck=true;
		}
		if(isImage2)
		{
		if(timer<400)
		{
			timer++;
		}
		
		// After 400 calls the window moves on and the counter restarts.
		if(timer==400)
		{
			if(AppName.Count>10)
			RefreshIndex(index);
			else
			ischeck=true;
			timer=0;
		}
	}
	
	}
	/// <summary>
	/// True once the icon set is ready. ongui draws the strip and its controls only while it is
	/// set.
	/// </summary>
	public static bool ischeck=false;
	/// <summary>
	/// Position of the logo currently being downloaded. It advances after each successful download.
	/// </summary>
	private static int logoIndex=0;
	
	/// <summary>
	/// Pixels the strip moves per ongui call as it slides in or out.
	/// </summary>
	private static float speed = 10f;
	public static float groupx=0f, groupy=0f;
	/// <summary>
	/// Start position in index for the next RefreshIndex call. It wraps back to 0 past the end.
	/// </summary>
	public static int check=0;
	/// <summary>
	/// The ten app positions shown in the row. Slot k is drawn at reference x = 10 + 70·k.
	/// </summary>
	private static int[] newArray=newArray=new int[10];
	/// <summary>
	/// When false, the show/hide toggle button is not drawn.
	/// </summary>
	public static bool Show_Btn=true;
	/// <summary>
	/// Reference layout of 480×800. Every rectangle is scaled by Screen.width/sw and
	/// Screen.height/sh; for example, on a 960-wide screen the x of 80 becomes 160 px.
	/// </summary>
	private static float sw = 480f;
	private static float sh = 800f;
	/// <summary>
	/// Not a Unity message, so a caller's OnGUI must invoke it every GUI pass. Styles 3, 4 and 5
	/// get the fonts chosen by checkresolution: app names, header label and More button.
	/// </summary>
	public static void ongui()
	{
		GUI.skin = cpAdsSkin1;
		cpAdsSkin1.customStyles[3].font=appfont;
		cpAdsSkin1.customStyles[4].font=lblDownloadfont;
		cpAdsSkin1.customStyles[5].font=MorebtnFont;
		
		
		// Shown: the strip eases toward x = width·11/480 (about 22 px on a 960 screen). Hidden: it
		// eases toward −width, fully off-screen.
		if(!stripHidden)
		{
		groupx=Mathf.MoveTowards(groupx,Screen.width*11f/ sw,speed);
		}
		else
		{
		groupx=Mathf.MoveTowards(groupx,-Screen.width,speed);
		}
		
		if(ischeck)
		{
			// Arms the auto-hide in Update as soon as the strip is first drawn.
			autohidebool = true;
			if(Show_Btn)
			{
				if(!stripHidden)
				{	
					// Visible state: a button with an empty label lies over the texture, so the
					// texture is the tappable area, and tapping it hides the strip.
					GUI.DrawTexture(new Rect(Screen.width*0f,Screen.height*0f,Screen.width*engine_right.width/sw,Screen.height*140/sh), engine_left);
					
					if (GUI.Button(new Rect(Screen.width*0f,Screen.height*0f,Screen.width*engine_right.width/sw,Screen.height*140/sh),string.Empty))
					{
						if(stripHidden == false)
						{
							stripHidden=true;
						}
	
					}
				}
				else
				{
	
					// Hidden state: the other texture is shown, and tapping it brings the strip
					// back.
					GUI.DrawTexture(new Rect(Screen.width*0f,Screen.height*0f,Screen.width*engine_left.width/sw,Screen.height*140/sh), engine_right);
	
					if (GUI.Button(new Rect(Screen.width*0f,Screen.height*0f,Screen.width*engine_left.width/sw,Screen.height*140/sh),string.Empty) && stripHidden == true)
					{
						stripHidden= false;
					}
				}
			}	
			
			// Everything up to EndGroup is drawn relative to groupx, so the whole strip slides as
			// one.
			GUI.BeginGroup(new Rect(groupx,groupy,Screen.width*Background.width/sw,Screen.height*140f/sh));
			GUI.DrawTexture(new Rect(Screen.width*0.062f,Screen.height*0f,Screen.width*Background.width/1.1f/sw,Screen.height*140f/sh), Background);
	
	
		
	
				float x;
				float y;
			
			
			// GUI coordinates start at the top-left while Input starts at the bottom-left, so y is
			// flipped to match.
			x=Input.mousePosition.x;
			y=Screen.height-Input.mousePosition.y;
			
		    // A finger dragged inside the left 40 % and top 27 % of the screen scrolls the row
		    // sideways by the finger's horizontal movement.
		    if (Input.touchCount>0)
		    {
	        if(Input.GetTouch(0).phase == TouchPhase.Moved)
	        {	
		        Vector2 touchDeltaPosition= Input.GetTouch(0).deltaPosition;

		            if(x>0  && x<Screen.width*0.4f && y>0 && y<Screen.height*0.27f)
		            {
		              	 scrollPosition.x-=touchDeltaPosition.x;
  					   }
				}
			}
			// Viewport is 80 % of screen width. Content is width/0.685 (about 1.46 screens) wide
			// and nearly zero tall, so only horizontal scrolling is possible.
			scrollPosition=GUI.BeginScrollView(new Rect(Screen.width*50f/ sw,Screen.height*5f/ sh, Screen.width*0.8f, Screen.height*0.185f),scrollPosition,new Rect(0f, 0f,Screen.width/0.685f, Screen.height*0.0005f));
 		 	// With more than ten apps, the ten slots show the rotating window in newArray. Each
 		 	// slot is a 60×60 icon, an invisible buy button over it and the name below.
 		 	if(AppName.Count>10)
			{
				if(image[newArray[0]] != null)
				{
					GUI.DrawTexture(new Rect(Screen.width*10f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[0]]);
					
					if(GUI.Button(new Rect(Screen.width*10f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
		            {
						Application.OpenURL(AppBuy[newArray[0]].ToString());	
		            }
					
					GUI.Label(new Rect(Screen.width*10f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[0]].ToString(),cpAdsSkin1.customStyles[3]);
				}
				if(image[newArray[1]] != null)
				{
					GUI.DrawTexture(new Rect(Screen.width*80f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[1]]);
					
					if(GUI.Button(new Rect(Screen.width*80f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
		            {
		                Application.OpenURL(AppBuy[newArray[1]].ToString());
		            }
					
					GUI.Label(new Rect(Screen.width*80f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[1]].ToString(),cpAdsSkin1.customStyles[3]);
					
				}


				if(image[newArray[2]] != null)
				{
					GUI.DrawTexture(new Rect(Screen.width*150f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[2]]);
					
					if(GUI.Button(new Rect(Screen.width*150f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
		            {
		                Application.OpenURL(AppBuy[newArray[2]].ToString());
		            }
					
					GUI.Label(new Rect(Screen.width*150f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[2]].ToString(),cpAdsSkin1.customStyles[3]);
					
				}
				
				
				if(image[newArray[3]] != null)
				{
					GUI.DrawTexture(new Rect(Screen.width*220f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[3]]);
					
					if(GUI.Button(new Rect(Screen.width*220f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
		            {
		                Application.OpenURL(AppBuy[newArray[3]].ToString());
		            }
					
					GUI.Label(new Rect(Screen.width*220f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[3]].ToString(),cpAdsSkin1.customStyles[3]);
					
				}
				
				
				if(image[newArray[4]] != null)
				{
					GUI.DrawTexture(new Rect(Screen.width*290f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[4]]);
					
					if(GUI.Button(new Rect(Screen.width*290f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
		            {
		                Application.OpenURL(AppBuy[newArray[4]].ToString());
		            }
					
					GUI.Label(new Rect(Screen.width*290f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[4]].ToString(),cpAdsSkin1.customStyles[3]);
					
				}
				
				if(image[newArray[5]] != null)
				{
					GUI.DrawTexture(new Rect(Screen.width*360f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[5]]);
					
					if(GUI.Button(new Rect(Screen.width*360f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
		            {
		                Application.OpenURL(AppBuy[newArray[5]].ToString());
		            }
					
					GUI.Label(new Rect(Screen.width*360f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[5]].ToString(),cpAdsSkin1.customStyles[3]);
					
				}
				
				
				if(image[newArray[6]] != null)
				{
					GUI.DrawTexture(new Rect(Screen.width*430f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[6]]);
					
					if(GUI.Button(new Rect(Screen.width*430f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
		            {
		                Application.OpenURL(AppBuy[newArray[6]].ToString());
		            }
					
					GUI.Label(new Rect(Screen.width*430f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[6]].ToString(),cpAdsSkin1.customStyles[3]);
					
				}
				
				if(image[newArray[7]] != null)
				{
					GUI.DrawTexture(new Rect(Screen.width*500f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[7]]);
					
					if(GUI.Button(new Rect(Screen.width*500f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
		            {
		                Application.OpenURL(AppBuy[newArray[7]].ToString());
		            }
					
					GUI.Label(new Rect(Screen.width*500f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[7]].ToString(),cpAdsSkin1.customStyles[3]);
					
				}
				
				if(image[newArray[8]] != null)
				{
					GUI.DrawTexture(new Rect(Screen.width*570f/ sw,Screen.height*0.030f, 60*Screen.width/sw,60*Screen.height/sh),image[newArray[8]]);
					
					if(GUI.Button(new Rect(Screen.width*570f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
		            {
		                Application.OpenURL(AppBuy[newArray[8]].ToString());
		            }					
					GUI.Label(new Rect(Screen.width*570f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[8]].ToString(),cpAdsSkin1.customStyles[3]);
					
				}
				
				if(image[newArray[9]] != null)
				{
					GUI.DrawTexture(new Rect(Screen.width*640f/ sw,Screen.height*0.030f, 60*Screen.width/sw,60*Screen.height/sh),image[newArray[9]]);					

					if(GUI.Button(new Rect(Screen.width*640f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
		            {
		                Application.OpenURL(AppBuy[newArray[9]].ToString());
		            }
					
					GUI.Label(new Rect(Screen.width*640f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[9]].ToString(),cpAdsSkin1.customStyles[3]);
					
				}
			}
			else
			{
				// With ten or fewer apps, a slot is drawn only if the list is long enough for it
				// and its logo exists. newArray here still holds 0..9 from parsing.
				if(AppName.Count>=1)
				{
					if(image[0] != null)
					{
						GUI.DrawTexture(new Rect(Screen.width*10f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[0]]);					

						if(GUI.Button(new Rect(Screen.width*10f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
			            {
			                Application.OpenURL(AppBuy[newArray[0]].ToString());
			            }
						
						GUI.Label(new Rect(Screen.width*10f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[0]].ToString(),cpAdsSkin1.customStyles[3]);
					}
				}
				if(AppName.Count>=2)
				{
					if(image[1] != null)
					{
						GUI.DrawTexture(new Rect(Screen.width*80f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[1]]);					

						if(GUI.Button(new Rect(Screen.width*80f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
			            {
	
			                Application.OpenURL(AppBuy[newArray[1]].ToString());
			            }
						
						GUI.Label(new Rect(Screen.width*80f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[1]].ToString(),cpAdsSkin1.customStyles[3]);					
					}
				}
				if(AppName.Count>=3)
				{
					if(image[2] != null)
					{
						GUI.DrawTexture(new Rect(Screen.width*150f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[2]]);						

						if(GUI.Button(new Rect(Screen.width*150f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
			            {
			                Application.OpenURL(AppBuy[newArray[2]].ToString());
			            }
						
						GUI.Label(new Rect(Screen.width*150f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[2]].ToString(),cpAdsSkin1.customStyles[3]);
					}
				}
				if(AppName.Count>=4)
				{
					if(image[3] != null)
					{
						GUI.DrawTexture(new Rect(Screen.width*220f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[3]]);						

						if(GUI.Button(new Rect(Screen.width*220f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
			            {
			                Application.OpenURL(AppBuy[newArray[3]].ToString());
			            }
						
						GUI.Label(new Rect(Screen.width*220f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[3]].ToString(),cpAdsSkin1.customStyles[3]);
					}
				}
				if(AppName.Count>=5)
				{
					if(image[4] != null)
					{
						GUI.DrawTexture(new Rect(Screen.width*290f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[4]]);					

						if(GUI.Button(new Rect(Screen.width*290f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
			            {
			                Application.OpenURL(AppBuy[newArray[4]].ToString());
			            }
						
						GUI.Label(new Rect(Screen.width*290f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[4]].ToString(),cpAdsSkin1.customStyles[3]);
					}
				}
				if(AppName.Count>=6)
				{
					if(image[5] != null)
					{
						GUI.DrawTexture(new Rect(Screen.width*360f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[5]]);						

						if(GUI.Button(new Rect(Screen.width*360f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
			            {
			                Application.OpenURL(AppBuy[newArray[5]].ToString());
			            }
						
						GUI.Label(new Rect(Screen.width*360f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[5]].ToString(),cpAdsSkin1.customStyles[3]);
					}
				}
				if(AppName.Count>=7)
				{
					if(image[6] != null)
					{
						GUI.DrawTexture(new Rect(Screen.width*430f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[6]]);						

						if(GUI.Button(new Rect(Screen.width*430f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
			            {
			                Application.OpenURL(AppBuy[newArray[6]].ToString());
			            }
						
						GUI.Label(new Rect(Screen.width*430f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[6]].ToString(),cpAdsSkin1.customStyles[3]);
					}
				}
				if(AppName.Count>=8)
				{
					if(image[7] != null)
					{
						GUI.DrawTexture(new Rect(Screen.width*500f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[7]]);						

						if(GUI.Button(new Rect(Screen.width*500f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
			            {
			                Application.OpenURL(AppBuy[newArray[7]].ToString());
			            }
						
						GUI.Label(new Rect(Screen.width*500f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[7]].ToString(),cpAdsSkin1.customStyles[3]);
					}
				}
				if(AppName.Count>=9)
				{
					if(image[8] != null)
					{
						GUI.DrawTexture(new Rect(Screen.width*570f/ sw,Screen.height*0.030f, 60*Screen.width/sw,60*Screen.height/sh),image[newArray[8]]);						

						if(GUI.Button(new Rect(Screen.width*570f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
			            {
			                Application.OpenURL(AppBuy[newArray[8]].ToString());
			            }						
						GUI.Label(new Rect(Screen.width*570f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[8]].ToString(),cpAdsSkin1.customStyles[3]);
					}
				}
				if(AppName.Count>=10)
				{
					if(image[9] != null)
					{
						GUI.DrawTexture(new Rect(Screen.width*640f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),image[newArray[9]]);						

						if(GUI.Button(new Rect(Screen.width*640f/ sw,Screen.height*0.030f,60*Screen.width/sw,60*Screen.height/sh),string.Empty))
			            {
			                Application.OpenURL(AppBuy[newArray[9]].ToString());
			            }
						
						GUI.Label(new Rect(Screen.width*640f/ sw,Screen.height*85f/ sh,Screen.width*50f/ sw,Screen.height*40f/ sh),AppName[newArray[9]].ToString(),cpAdsSkin1.customStyles[3]);
					}
				}
			}
			

			GUI.EndScrollView();
			
		
	
	
			// Header text and More>> button are drawn inside the group but outside the scroll
			// view, so they stay fixed while icons scroll.
			GUI.Label(new Rect(Screen.width*54f/ sw,Screen.height*4f/ sh,Screen.width*215f/ sw,Screen.height*30f/ sh), "Download More Cool Apps",cpAdsSkin1.customStyles[4]);

			
			if (GUI.Button(new Rect(Screen.width*390f/ sw,Screen.height*2f/ sh,Screen.width*80f/ sw,Screen.height*25f/ sh), "More>>",cpAdsSkin1.customStyles[5]))
			{
				// A URL that is empty, "NA" or has no http(s) scheme is ignored.
				if(!string.IsNullOrEmpty(more_app_url) && more_app_url != "NA" && (more_app_url.Contains("http://") || more_app_url.Contains("https://")))
				{
					Application.OpenURL(more_app_url);
				}
			}
			
			// Clears the custom skin so GUI code drawn later by others uses the default skin.
			GUI.skin = null;
			GUI.EndGroup();
		
		}
	
		
	}


	
	#endregion -------------------------------------OnGUI--------------------------
	
	#region ------------------------------------------CPAds-----------------------
	
	 /// <summary>
	 /// The query string carries static device and app fields. The reply is handled by
	 /// waitFor_CpAds.
	 /// </summary>
	 public void getCPAds()
	{
		w_cpAds = new WWW("https://scms1.jalvonix.com/engine/unity_android/Cpresponce.php?"+"DUC="+ JalvonixEngineData.DUC+"&Pid="+JalvonixEngineData.Offset+"&FType="+JalvonixEngineData.FileType+"&BuildNo="+JalvonixEngineData.AppBuildNo+"&EngineVersion="+JalvonixEngineData.EngVerNo+"&IMEI="+JalvonixEngineData.IMEI+"&AppLanguage="+JalvonixEngineData.ApplicationLanguage+"&IMSI="+JalvonixEngineData.IMSI+"&PhoneModel="+JalvonixEngineData.PhoneModel+"&CountryCode="+JalvonixEngineData.CountryCode+"&OperatorName="+"Android");

		StartCoroutine(waitFor_CpAds(w_cpAds));
	}
	
	private WWW w_cpAds;
	
	public IEnumerator waitFor_CpAds(WWW w_cp)
	{
		// Waits until the request finishes. On error nothing is parsed and the strip never
		// appears.
		yield return w_cp;
	
		if(w_cp.error == null)
		{
			string cpXml = string.Empty;
	
			// Clears the name, logo and buy lists so a repeated fetch replaces them rather than
			// adding to them.
			if(AppName.Count>0)
			{
				AppName.Clear();
			}
			if(AppLogo.Count>0)
			{
				AppLogo.Clear();
			}
			if(AppBuy.Count>0)
			{
				AppBuy.Clear();
			}
			cpXml = w_cp.text;
			w_cp = null;
	
			if(!string.IsNullOrEmpty(cpXml))
			{
				
				// Escapes raw ampersands, such as those in URL query strings, so LoadXml accepts
				// the text.
				cpXml=cpXml.Replace("&","&amp;");
				
				XmlDocument xmlDoc = new XmlDocument();
				// With no resolver, external DTDs and entities are not fetched while parsing.
				xmlDoc.XmlResolver = null;
	
				xmlDoc.LoadXml(cpXml);
				
				// Each Record element is one app. Its child elements are matched by name, and
				// unknown children are ignored.
				XmlNodeList cpAdslist = xmlDoc.GetElementsByTagName("Record");
	
				foreach (XmlNode cpAdsInfo in cpAdslist)
				{
					XmlNodeList cpAdsContent = cpAdsInfo.ChildNodes;
					
					foreach (XmlNode cpItems in cpAdsContent)
		   			{
						if (cpItems.Name == "AppName")
						{   
							AppName.Add(cpItems.InnerText);
						}
						if (cpItems.Name == "AppLogo")
		       				{   
							AppLogo.Add(cpItems.InnerText); 
						}
						if (cpItems.Name == "Buy")
		       				{  
							AppBuy.Add(cpItems.InnerText); 
						}
						if (cpItems.Name == "More")
						{   
							AppMore.Add(cpItems.InnerText);
							// Always reads the first entry collected, so later More values do not
							// change the link.
							more_app_url=AppMore[0].ToString();
						}
		   			}
				}
				// Sized to the name count. A Record without AppName shifts the pairing between the
				// parallel lists.
				image = new Texture2D[AppName.Count];
				index = new int[AppName.Count];
				for(int i=0;i<AppName.Count;i++)
				{
					index[i]=i;
					// newArray has only ten slots, so only the first ten positions are seeded.
					// With 4 apps it becomes 0,1,2,3 followed by zeros.
					if(i<newArray.Length)
						newArray[i]=i;
				}
				// Begins the chain of logo downloads at logoIndex.
				FetchImage();
				
			}
		}
	}
	
	public void FetchImage()
	{
		if(AppLogo.Count!=0)
		{
		
		// Downloads one logo. waitFor_Logo calls back here for the next one, so downloads run one
		// after another.
		w_Applogo = new WWW(AppLogo[logoIndex].ToString());
		StartCoroutine(waitFor_Logo(w_Applogo));
		}
	}
	
	
	private WWW w_Applogo;
	
	/// <summary>
	/// A failed download ends the chain: later logos stay null and isImage is never set.
	/// </summary>
	public IEnumerator waitFor_Logo(WWW w)
	{
		yield return w;
		
		if (w.isDone&&w.error==null)
		{
			texTmp = new Texture2D(200, 200, TextureFormat.RGB24, false);
			// The 200×200 placeholder is replaced by the decoded image at the image's own size.
			w.LoadImageIntoTexture(texTmp);
			image[logoIndex] = texTmp;
			texTmp = null;
			// After advancing, the check below sees the new index. For example, with 3 apps,
			// loading logo 1 moves to 2 and sets isImage while logo 2 is still downloading.
			if(logoIndex < AppName.Count-1)
			{
				logoIndex=logoIndex+1;
				FetchImage();
			}
			// With a single app this fires right after logo 0, since 0 equals Count−1.
			if(logoIndex == AppName.Count-1)
			{
				isImage = true;
			}
				 
		}
		
	}
	
	
	/// <summary>
	/// Copies ten consecutive entries of index1 into newArray, wrapping around, starting at check.
	/// With 12 entries, the first call gives 0–9 and leaves check at 9. The next gives
	/// 9,10,11,0,…,6, because the tenth copy returns before check is advanced.
	/// </summary>
	public static int[] RefreshIndex(int[] index1)
	{
		int count=1;
		int j=0;
		// Setting i to −1 at the end lets the loop's i++ restart at 0, which makes the walk
		// circular.
		for(int i=check;i<index1.Length;i++)
		{

			newArray[j] = index1[i];
			
			// ischeck is set only when a full ten entries have been copied, which the wrap-around
			// allows whenever index1 is not empty.
			if(count==10)
			{
				ischeck=true;
				return newArray;
			}
			count++;
			j++;
			check++;
			if(i==index1.Length-1)
			{
				check=0;
				i=check-1;
			}
			
		}
		return newArray;
	}
	/// <summary>
	/// Buckets by screen width: below 400, 400–499, 500–699, and 700 or more. Each bucket loads its
	/// own app-name, header and button fonts from Resources.
	/// </summary>
	private void checkresolution()
	{
		if(Screen.width<400)
		{
			appfont=(Resources.Load("Arial 1") as Font);
			lblDownloadfont=(Resources.Load("Arial 5") as Font);
			MorebtnFont=(Resources.Load("Arial 9") as Font);		
		}
		else if(Screen.width>=400 && Screen.width<500)
		{
			appfont=(Resources.Load("Arial 2") as Font);
			lblDownloadfont=(Resources.Load("Arial 6") as Font);
			MorebtnFont=(Resources.Load("Arial 10") as Font);					
		}
		else if(Screen.width>=500 && Screen.width<700)
		{
			appfont=(Resources.Load("Arial 3") as Font);
			lblDownloadfont=(Resources.Load("Arial 7") as Font);
			MorebtnFont=(Resources.Load("Arial 11") as Font);					
		}
		else if(Screen.width>=700)
		{
			appfont=(Resources.Load("Arial 4") as Font);
			lblDownloadfont=(Resources.Load("Arial 8") as Font);
			MorebtnFont=(Resources.Load("Arial 12") as Font);
		}
	}
	
	/// <summary>
	/// Hides the strip three seconds after it first appears. Clearing autohidebool only lasts until
	/// ongui sets it again, and counterchk blocks a second start.
	/// </summary>
	public IEnumerator wait()
	{
		yield return new WaitForSeconds(3f);
		stripHidden=true;
		autohidebool = false;
	}
	#endregion -------------------------------------CPAds--------------------------

}
