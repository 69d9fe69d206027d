/*
   VaultScript.cs
   Script that will manage all the aspects of the vault page
*/

using UnityEngine;
using System.Collections;

/// <summary>
/// A Unity MonoBehaviour that draws the vault screen with immediate-mode GUI. The screen holds 150
/// collectible tiles spread over ten horizontally scrolled pages, a page selector row, an overall
/// progress bar and a modal prompt shown on entry. Every rectangle is defined in a 480 by 800
/// reference layout and scaled by Screen.width/480 and Screen.height/800, so on a 720 by 1280
/// screen reference x 50 becomes 75 pixels and y 720 becomes 1152 pixels. Awake computes all tile
/// data once, Update moves the scroll position, and OnGUI draws the page and handles clicks.
/// </summary>
public class VaultScript : MonoBehaviour {

	/// <summary>
	/// Font picked by checkResolution from the screen width bucket. OnGUI and VaultMainProgress
	/// assign it to custom styles 4 and 16 on every call before drawing text.
	/// </summary>
	private Font myFont;
	private Rect VaultPageBackRect;
	public static int playedLevel;
	/// <summary>
	/// Current offset of the tile scroll view. Update eases its x toward the active page's target
	/// each frame, page buttons set it directly, and GUI.BeginScrollView writes back any change it
	/// makes.
	/// </summary>
	private Vector2 scrollPos;
	/// <summary>
	/// Visible viewport of the tile scroll view: the full screen width, starting 60 reference units
	/// down and 850 units tall.
	/// </summary>
	private Rect SFirstRect;
	/// <summary>
	/// Content rect of the scroll view. Its 5000-unit reference width is what lets scrollPos.x
	/// reach the page 10 target of 4492 units, and its zero height leaves nothing to scroll
	/// vertically.
	/// </summary>
	private Rect SSecondRect;
	/// <summary>
	/// Ten page selector slots, each 34 units square, placed 40 reference units apart from x 50 to
	/// x 410 along y 720.
	/// </summary>
	private Rect Page1Rect;
	private Rect Page2Rect;
	private Rect Page3Rect;
	private Rect Page4Rect;
	private Rect Page5Rect;
	private Rect Page6Rect;
	private Rect Page7Rect;
	private Rect Page8Rect;
	private Rect Page9Rect;
	private Rect Page10Rect;
	/// <summary>
	/// Swipe latch. Once a swipe has changed the page it stays true until the next touch begins, so
	/// one touch moves at most one page; lifting the finger also sets it.
	/// </summary>
	private bool endbool;
	/// <summary>
	/// Skin assigned in the inspector. OnGUI reads custom styles 2 (back), 4 (tile names), 8 (page
	/// buttons) and 9 (OK), and VaultMainProgress reads style 16 (the counter label).
	/// </summary>
	public GUISkin CustomLevelPageGUISkin;
	/// <summary>
	/// Active page, kept between 1 and 10. Update maps it to a scroll target and
	/// ShowLevelPageButton highlights its slot.
	/// </summary>
	private int PageCount;
	/// <summary>
	/// Set for each screen width bucket by checkResolution.
	/// </summary>
	private float MoveSpeed;
	private float EndSpeed;
	private Rect ThiefCoatRect;
	/// <summary>
	/// Empty progress bar frame at reference x 260, 180 units wide; the fill segments start 3 units
	/// inside it at x 263.
	/// </summary>
	private Rect VaultProgressBlankRect;
	/// <summary>
	/// Sum of val over all 150 items, recomputed on every VaultMainProgress call. It ranges from 0
	/// to 450 because each item contributes 0 to 3.
	/// </summary>
	private int TotalBar;
	/// <summary>
	/// Rects for the progress fill segments. At most 112 entries are used, because TotalBar/4 peaks
	/// at 450/4 = 112.
	/// </summary>
	private Rect[] FillRect;
	/// <summary>
	/// Touch movement scaled by frame time. Update tests it against the ±0.2 swipe threshold and
	/// clears it straight after.
	/// </summary>
	private Vector2 speed;
	/// <summary>
	/// Per-item completion count from UpdateVaultArray (0 to 3), indexed by tile number. It chooses
	/// each tile's background and meter and feeds TotalBar.
	/// </summary>
	int[] val;
	/// <summary>
	/// Display label per item, filled as a side effect of UpdateVaultArray. A "\n\n" inside a label
	/// puts a blank line between its two parts.
	/// </summary>
	string[] name;
	/// <summary>
	/// Static, so one clip reference is shared by all instances and reassigned by each Awake.
	/// </summary>
	static AudioClip btnClick;
	/// <summary>
	/// True while the entry prompt covers the page. While it is set, OnGUI disables every control
	/// except the OK button and Update ignores swipes. Once OK sets it false, nothing in this class
	/// sets it back.
	/// </summary>
	private bool prmptShow;
	/// <summary>
	/// OK button on the prompt, scaled from the 480 by 800 reference like every other rect.
	/// </summary>
	private Rect OkeyBtnRect;
	/// <summary>
	/// Copy of the stored ForFirstLevel preference. Awake reads it only when that key exists, and
	/// the key's presence is what seeds Animation_First.
	/// </summary>
	private int ForFirstLevel;
	/// <summary>
	/// When true, AdjustVaultSelection draws the Vault_AM overlay near the first tile. Awake sets
	/// it for the first-time animation and Start_Animation_First_Time toggles it.
	/// </summary>
	private bool blinkimage;
	/// <summary>
	/// Step count shared by all three animation coroutines. Only one of them is started per scene
	/// load, because OnGUI picks a single branch and the prompt can be dismissed only once.
	/// </summary>
	private int timecounter;
	/// <summary>
	/// Drawn width of the animated meter for items whose count is 1. Any value other than 86
	/// reference units switches those tiles to the Vault_Am2 texture at this width. It stays at its
	/// default 0 when the first-time animation is pending.
	/// </summary>
	private float width;
	/// <summary>
	/// Counts down during the meter growth phase of the first-time animation, starting at 20.
	/// </summary>
	private int timewidth ;
	/// <summary>
	/// Toggled by Start_Animation_Fifty_Time. While it is true and TotalBar is exactly 50, the
	/// first division marker is drawn.
	/// </summary>
	private bool islock1;
	/// <summary>
	/// Toggled by Start_Animation_One_Fifty_Time. While it is true and TotalBar is exactly 150, the
	/// second division marker is drawn.
	/// </summary>
	private bool islock2;

    /// <summary>
    /// Builds the layout rects and all per-item data before any frame is drawn. It then advances
    /// the Animation_First preference so OnGUI knows which animation, if any, to start once the
    /// prompt is closed.
    /// </summary>
    void Awake()
    {
        // The prompt starts visible on every scene load, so GUI input is blocked until the OK
        // button is pressed.
        prmptShow = true;
        OkeyBtnRect = new Rect(Screen.width * 210f / 480f, Screen.height * 420f / 800f,
                                    Screen.width * 50f / 480f, Screen.height * 44f / 800f);

        // Loaded from a Resources folder. The as cast leaves btnClick null if the asset is missing
        // or is not an AudioClip.
        btnClick = Resources.Load("TheftSound/Buttons Tap") as AudioClip;
        
        // A stored Sound value of 0 silences the whole scene by pausing the AudioListener and
        // zeroing its volume. Button taps separately check for Sound 1 before playing.
        if(MainPageScript.Sound == 0)
        {
            AudioListener.pause = true;
            AudioListener.volume = 0f;
        }

		// Three parallel arrays sized for the 150 vault items; index k is the same item in each.
		FillRect = new Rect[150];
		val = new int [150];
		name = new string[150];
		// Must run before the first draw, because every draw call reads textures from
		// ResourceManeger fields.
		ResourceManeger.LoadVaultPageResources();
		// Must run before the first OnGUI, which assigns myFont to GUI styles.
		checkResolution();
		PageCount = 1;
		endbool = false;
		// The x positions step by 40 reference units: 50, 90, 130, up to 410 for page 10.
		Page1Rect = new Rect(Screen.width * 50f/ 480f, Screen.height * 720f / 800f, 
						Screen.width * 34f / 480f, Screen.height * 34f / 800f);
		Page2Rect = new Rect(Screen.width * 90f/ 480f, Screen.height * 720f / 800f, 
								Screen.width * 34f / 480f, Screen.height * 34f / 800f);
		Page3Rect = new Rect(Screen.width * 130f/ 480f, Screen.height * 720f / 800f, 
								Screen.width * 34f / 480f, Screen.height * 34f / 800f);
		Page4Rect = new Rect(Screen.width * 170f/ 480f, Screen.height * 720f / 800f, 
								Screen.width * 34f / 480f, Screen.height * 34f / 800f);
		Page5Rect = new Rect(Screen.width * 210f/ 480f, Screen.height * 720f / 800f, 
								Screen.width * 34f / 480f, Screen.height * 34f / 800f);
		Page6Rect = new Rect(Screen.width * 250f/ 480f, Screen.height * 720f / 800f, 
								Screen.width * 34f / 480f, Screen.height * 34f / 800f);
		Page7Rect = new Rect(Screen.width * 290f/ 480f, Screen.height * 720f / 800f, 
								Screen.width * 34f / 480f, Screen.height * 34f / 800f);
		Page8Rect = new Rect(Screen.width * 330f/ 480f, Screen.height * 720f / 800f, 
								Screen.width * 34f / 480f, Screen.height * 34f / 800f);
		Page9Rect = new Rect(Screen.width * 370f/ 480f, Screen.height * 720f / 800f, 
								Screen.width * 34f / 480f, Screen.height * 34f / 800f);
		Page10Rect = new Rect(Screen.width * 410f/ 480f, Screen.height * 720f / 800f, 
								Screen.width * 34f / 480f, Screen.height * 34f / 800f);
		// The viewport is 850 units tall, taller than the 800-unit reference screen, so tile
		// labels near the bottom are not clipped by the view.
		SFirstRect = new Rect(Screen.width * 0f / 480f, Screen.height * 60f / 800f,
								Screen.width * 480f / 480f, Screen.height * 850f / 800f); 
		// Only the content width matters here: 5000 units leaves room for page 10, whose tiles
		// start at x 4500.
		SSecondRect = new Rect(Screen.width * 0f / 480f, Screen.height * 50f / 800f,
								Screen.width * 5000f / 480f, Screen.height * 0f / 800f);

		scrollPos = Vector2.zero;
		// Back button in the bottom-left corner, just below the page selector row at y 720.
		VaultPageBackRect = new Rect(Screen.width * 20f / 480f, Screen.height * 752f / 800f,
										Screen.width * 80f / 480f, Screen.height * 41f / 800f);
		VaultProgressBlankRect = new Rect(Screen.width * 260f / 480f, Screen.height * 40f / 800f,
											Screen.width * 180f / 480f, Screen.height * 37f / 800f);
		// The coat icon sits at the right end of the progress bar, and the TotalBar/450 label is
		// placed relative to it.
		ThiefCoatRect = new Rect(Screen.width * 410f / 480f, Screen.height * 20f / 800f,
									Screen.width * 55f / 480f, Screen.height * 75f / 800f);
		TotalBar = 0;
		// Each item's count is computed once per scene load, stored under VaultBtnBar_i in
		// PlayerPrefs and kept in val[i]. The same call also fills name[i].
		for(int i=0; i < 150; i++)
		{
			PlayerPrefs.SetInt("VaultBtnBar_" + i, UpdateVaultArray(i));
			val[i] = UpdateVaultArray(i);

		}

        // The ForFirstLevel key acts as a gate. While Animation_First is still unset, the key's
        // presence sets it to 1, which the next block turns into the first-time animation.
        if (PlayerPrefs.HasKey("ForFirstLevel"))
        {
            ForFirstLevel = PlayerPrefs.GetInt("ForFirstLevel");

            // Set only when missing, so a later stored value such as 3 or 51 is never pushed back
            // to 1.
            if (!PlayerPrefs.HasKey("Animation_First"))
            {
                PlayerPrefs.SetInt("Animation_First", 1);
            }
        }

        // Animation_First works as a small stepping state machine. Here 1 becomes 2, and OnGUI
        // turns 2 into 3 when it starts the first-time animation. Likewise 50 becomes 51 then 52,
        // and 150 becomes 151 then 152, for the two marker animations. Any other value, including
        // 3, 52 or 152, starts nothing.
        if (PlayerPrefs.HasKey("Animation_First"))
        {
            if (PlayerPrefs.GetInt("Animation_First") == 1)
            {
                PlayerPrefs.SetInt("Animation_First", 2);
                // Primes the first-time animation. width is left at its default 0, which makes
                // AdjustVaultSelection draw the animated meter starting from zero width.
                timewidth = 20;
                blinkimage = true;
            }
            else
            {
                // Exactly 86 reference units is the static state. AdjustVaultSelection compares
                // width against this value to choose between the normal and the animated meter.
                width = Screen.width * 86f / 480f; 
            }
            // These checks read the value again after the first block, so a value just moved from
            // 1 to 2 cannot also match 50 or 150. At most one setup runs per load.
            if (PlayerPrefs.GetInt("Animation_First") == 50)
            {
                PlayerPrefs.SetInt("Animation_First", 51);
                // Starting islock1 true keeps the 50 marker visible behind the prompt until the
                // coroutine begins toggling it.
                islock1 = true;
            }
            if (PlayerPrefs.GetInt("Animation_First") == 150)
            {
                PlayerPrefs.SetInt("Animation_First", 151);
                // Same as the 50 case, keeping the 150 marker visible until
                // Start_Animation_One_Fifty_Time runs.
                islock2 = true;
            }
        }
        else
        {
            // With no Animation_First key at all, the meters are drawn statically.
            width = Screen.width * 86f / 480f;
           
        }

	}
    /// <summary>
    /// Drives the first-time animation by restarting itself by name every 0.25 seconds, advancing
    /// timecounter each run once the prompt is gone. Steps 1 to 15 blink the Vault_AM overlay,
    /// steps 16 to 24 grow the meter width, and from step 25 on it stops rescheduling itself.
    /// </summary>
    private IEnumerator Start_Animation_First_Time()
    {
		
        // Waiting first means even the earliest step lands a quarter second after OK is pressed.
        yield return new WaitForSeconds(0.25f);

        if (!prmptShow)
        {
            timecounter++;
        }
        if (timecounter < 16 && !prmptShow)
        {
            // The overlay is visible on steps 4, 8 and 12 and hidden on the others, which shows it
            // for a quarter second out of every second.
            if (timecounter % 4 == 0)
            {
                blinkimage = true;
            }
            else
            {
                blinkimage = false;
            }
            // Restarting by string name creates a fresh coroutine for each step rather than
            // looping inside one.
            StartCoroutine("Start_Animation_First_Time");
        }
        else if (timecounter > 15 && timecounter < 25)
        {
            // Nine steps, counter 16 through 24, each add 8.6 reference units. Starting from the
            // Awake path that left width at 0, width grows to 77.4 units while timewidth falls
            // from 20 to 11.
            timewidth--;
            blinkimage = true;
            width = width + Screen.width *8.6f/480f;
            StartCoroutine("Start_Animation_First_Time");
        }
        else if (timewidth < 2)
        {
            // Hides the overlay and restores the static 86-unit width, which returns
            // AdjustVaultSelection to the normal meter textures.
            blinkimage = false;
            width = Screen.width * 86f / 480f;
        }

    }
    
    /// <summary>
    /// Blinks the first division marker after the prompt is closed. Every 0.5 seconds timecounter
    /// rises; islock1 is true on even steps 2 to 8 and false on odd ones. At step 9 the flag is
    /// cleared and the coroutine stops, about 4.5 seconds in all.
    /// </summary>
    private IEnumerator Start_Animation_Fifty_Time()
    {

        yield return new WaitForSeconds(0.5f);

        if (!prmptShow)
        {
            timecounter++;
        }
        if (timecounter < 9 && !prmptShow)
        {
            // Even steps show the marker and odd steps hide it, a one-second blink cycle.
            if (timecounter % 2 == 0)
            {
                islock1 = true;
            }
            else
            {
                islock1 = false;
            }
            StartCoroutine("Start_Animation_Fifty_Time");
        }
        else
        {
            // Leaves islock1 false, so a total of exactly 50 no longer shows the first marker for
            // the rest of this scene.
            islock1 = false;
        }
    }

    /// <summary>
    /// Same blink pattern as Start_Animation_Fifty_Time, applied to islock2 and the marker for 150.
    /// It stops after step 9 with the flag cleared.
    /// </summary>
    private IEnumerator Start_Animation_One_Fifty_Time()
    {

        yield return new WaitForSeconds(0.5f);

        if (!prmptShow)
        {
            timecounter++;
        }
        if (timecounter < 9 && !prmptShow)
        {
            if (timecounter % 2 == 0)
            {
                islock2 = true;
            }
            else
            {
                islock2 = false;
            }
            StartCoroutine("Start_Animation_One_Fifty_Time");
        }
        else
        {
            // Leaves islock2 false, so a total of exactly 150 no longer shows the second marker.
            islock2 = false;
        }

    }
	/// <summary>
	/// Picks one of four font assets by screen width in pixels: under 400, 400 to 499, 500 to 699,
	/// and 700 or more. A 480-pixel-wide screen, for example, gets "digital 2". The 400 to 499
	/// bucket is the only one with EndSpeed 100 instead of 200.
	/// </summary>
	private void checkResolution()
	{
		if(Screen.width < 400) 
		{
			myFont = Resources.Load("WarningAlert/digital 3") as Font;
			MoveSpeed = 14f;
			EndSpeed = 200f;
			
		}
		else if(Screen.width >= 400 && Screen.width<500)
		{
			myFont = Resources.Load("WarningAlert/digital 2") as Font;
			MoveSpeed = 14f;
			EndSpeed = 100f;
		}
		else if(Screen.width >= 500 && Screen.width < 700)
		{
			myFont = Resources.Load("WarningAlert/digital 4") as Font;
			MoveSpeed = 14f;
			EndSpeed = 200f;
		}
		else if(Screen.width >= 700)
		{
			myFont = Resources.Load("WarningAlert/digital 5") as Font;
			MoveSpeed = 14f;
			EndSpeed = 200f;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		// For p of 2 or more, page p's target is 500 × (p − 1) − 8 reference units (492, 992 …
		// 4492); page 1's target is 0. AdjustVaultSelection starts page columns at 8, 500, 1000
		// and so on, so each page's first tile column sits 8 units from the left edge.
		if(PageCount == 1)
        {
            // MoveTowards caps the change at 1500 pixels per second regardless of screen size. On
            // a 480-wide screen, moving from page 2 (492) to page 3 (992) takes 500/1500, about a
            // third of a second.
            scrollPos.x = Mathf.MoveTowards(scrollPos.x, Screen.width * 0f / 480f, 1500 * Time.deltaTime);
        }
        else if (PageCount == 2)
        {
            scrollPos.x = Mathf.MoveTowards(scrollPos.x, Screen.width * 492f / 480f, 1500 * Time.deltaTime);
        }
        else if (PageCount == 3)
        {
            scrollPos.x = Mathf.MoveTowards(scrollPos.x, Screen.width * 992f / 480f, 1500 * Time.deltaTime);
        }
        else if (PageCount == 4)
        {
            scrollPos.x = Mathf.MoveTowards(scrollPos.x, Screen.width * 1492f / 480f, 1500 * Time.deltaTime);
        }
        else if (PageCount == 5)
        {
            scrollPos.x = Mathf.MoveTowards(scrollPos.x, Screen.width * 1992f / 480f, 1500 * Time.deltaTime);
        }
        else if (PageCount == 6)
        {
            scrollPos.x = Mathf.MoveTowards(scrollPos.x, Screen.width * 2492f / 480f, 1500 * Time.deltaTime);
        }
        else if (PageCount == 7)
        {
            scrollPos.x = Mathf.MoveTowards(scrollPos.x, Screen.width * 2992f / 480f, 1500 * Time.deltaTime);
        }
        else if (PageCount == 8)
        {
            scrollPos.x = Mathf.MoveTowards(scrollPos.x, Screen.width * 3492f / 480f, 1500 * Time.deltaTime);
        }
        else if (PageCount == 9)
        {
            scrollPos.x = Mathf.MoveTowards(scrollPos.x, Screen.width * 3992f / 480f, 1500 * Time.deltaTime);
        }
        else if (PageCount == 10)
        {
            scrollPos.x = Mathf.MoveTowards(scrollPos.x, Screen.width * 4492f / 480f, 1500 * Time.deltaTime);
        }

        if (Input.touchCount > 0)
        {

            // A new touch clears the latch so that this touch may change the page once. It is
            // ignored while the prompt is open.
            if (Input.GetTouch(0).phase == TouchPhase.Began && prmptShow == false)
            {
                endbool = false;
            }

        }

        // Stays zero when there is no touch, so speed is zero and neither threshold fires.
        Vector2 currentPos = Vector2.zero;

        if (Input.touchCount > 0)
        {
            currentPos = Input.GetTouch(0).deltaPosition;
        }

        if (!prmptShow)
        {

            // deltaPosition is the finger's movement in pixels since the last frame. At 0.016
            // seconds per frame, a 30-pixel leftward move gives −0.48, past −0.2; a 10-pixel move
            // gives −0.16 and does nothing.
            speed = (currentPos * Time.deltaTime);

            // A leftward move advances to the next page, capped at 10. Latching endbool blocks
            // further steps for the rest of this touch.
            if (speed.x < -0.2 && endbool == false)
            {
                if (PageCount < 10)
                {
                    PageCount += 1;
                    endbool = true;
                }
            }

            // A rightward move goes back one page, floored at 1, with the same latch.
            if (speed.x > 0.2 && endbool == false)
            {
                if (PageCount > 1)
                {
                    PageCount -= 1;
                    endbool = true;
                }
            }

            speed = Vector2.zero;

        }

        if (Input.touchCount > 0)
        {
            // Also latches on release, so no page change can follow until a new touch begins.
            if (Input.GetTouch(0).phase == TouchPhase.Ended && prmptShow == false)
            {
                endbool = true;
            }
        }
		
	}
	
	
	/// <summary>
	/// Unity may call this several times per frame, for layout and repaint. It draws back to front:
	/// background, title, back button, tile scroll view, page selector, progress bar, and finally
	/// the prompt overlay so that the prompt sits on top.
	/// </summary>
	void OnGUI()
	{
		// Limits input to a single touch, so Update only ever sees one finger.
		Input.multiTouchEnabled = false;
		if(prmptShow == true)
		{
			// Disabling GUI here makes every control drawn before the overlay inert while the
			// prompt shows. GUI.enabled is turned back on just before the prompt's own button.
			GUI.enabled = false;
		}
		
		// Escape is read from Input rather than the GUI, so it leaves the page even while the
		// prompt blocks the buttons. CompleteBtnBack chooses between the two destination scenes,
		// the same choice the back button makes.
		if(MainPageScript.CompleteBtnBack == true)
		{
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				Application.LoadLevel("GameComplete");
			}
		}
		else
		{
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				Application.LoadLevel("MainScene");
			}
		}
		// The background covers the whole 480 by 800 reference screen, so it is drawn first and
		// everything else layers over it.
		GUI.DrawTexture(new Rect(Screen.width * 0f/ 480f, Screen.height * 0f/ 800f,
									 Screen.width * 480f / 480f,  Screen.height * 800f / 800f),
									ResourceManeger.VaultPageBg);

		GUI.DrawTexture(new Rect(Screen.width * 1f / 480f, Screen.height * 10f / 800f,
									Screen.width * 168f / 480f, Screen.height * 88f / 800f),
									ResourceManeger.VaultPageTitle);

		// The skin must be set before the back button is drawn. The font is reassigned on each
		// call so the resolution-specific font applies to the tile labels.
		GUI.skin = CustomLevelPageGUISkin;
		CustomLevelPageGUISkin.customStyles[4].font = myFont;
		// Empty label; the button's appearance comes entirely from custom style 2.
		if(GUI.Button(VaultPageBackRect,string.Empty,CustomLevelPageGUISkin.customStyles[2]))
		{
			// The click plays only when Sound is 1, matching the scene-wide mute Awake applies for
			// Sound 0. audio is the AudioSource on this GameObject.
			if(MainPageScript.Sound == 1)
			{
				audio.PlayOneShot(btnClick);
			}
			if(MainPageScript.CompleteBtnBack == true)
			{
				Application.LoadLevel("GameComplete");
			}
			else
			{
				Application.LoadLevel("MainScene");
			}
		}

		// Tiles are drawn inside the scroll view in content coordinates. scrollPos is taken back
		// from BeginScrollView so any scroll change made by the GUI carries over to Update.
		scrollPos = GUI.BeginScrollView(SFirstRect,scrollPos,SSecondRect, false, false);

		AdjustVaultSelection();

        GUI.EndScrollView();

		// The page selector and progress bar are drawn after EndScrollView, so they stay fixed on
		// screen while the tiles scroll.
		ShowLevelPageButton();

		VaultMainProgress();
		
		// Resetting to null keeps the custom skin from applying to GUI drawn afterwards. The OK
		// button still names style 9 explicitly.
		GUI.skin = null;

		if(prmptShow == true)
		{
			
			// Re-enabled so that only the OK button, drawn from here on, responds, while
			// everything behind the grey overlay stays disabled.
			GUI.enabled = true;
			GUI.DrawTexture(new Rect(Screen.width * 0f/ 480f, Screen.height * 0f/ 800f,
									 Screen.width * 480f / 480f,  Screen.height * 800f / 800f),
									ResourceManeger.GreyBgTexture);
			// The prompt box is 321 by 196 units placed at x 80, leaving 79 units on the right, so
			// it is nearly centred.
			GUI.DrawTexture(new Rect(Screen.width * 80f / 480f, Screen.height * 280f/ 800f, 
									Screen.width * 321f / 480f, Screen.height * 196f / 800f), 
									ResourceManeger.VaultPromptTexture);
			
			// Pressing OK clears the prompt for the rest of the scene and may start one of the
			// three animations.
			if(GUI.Button(OkeyBtnRect,string.Empty,CustomLevelPageGUISkin.customStyles[9]))
			{
					if(MainPageScript.Sound == 1)
				{
					audio.PlayOneShot(btnClick);
				}
				prmptShow = false;


				// Each start also advances Animation_First by one, so the values 2, 51 and 151
				// each trigger their animation only once across scene loads.
				if (PlayerPrefs.HasKey("Animation_First"))
				{
                    if (PlayerPrefs.GetInt("Animation_First") == 2)
                    {
                        StartCoroutine("Start_Animation_First_Time");
                        PlayerPrefs.SetInt("Animation_First", 3);
                    }
                    else if (PlayerPrefs.GetInt("Animation_First") == 51)
                    {
                        StartCoroutine("Start_Animation_Fifty_Time");
                        PlayerPrefs.SetInt("Animation_First", 52);
                    }
                    else if (PlayerPrefs.GetInt("Animation_First") == 151)
                    {
                        StartCoroutine("Start_Animation_One_Fifty_Time");
                        PlayerPrefs.SetInt("Animation_First", 152);
                    }
				}
			}

		}
	}

	/// <summary>
	/// Draws the page selector. The current page's slot shows the VaultPageSelected texture, and
	/// the other nine slots are buttons. Pressing one sets PageCount and puts scrollPos.x straight
	/// onto that page's target, so a tapped jump is immediate rather than eased. The ten branches
	/// differ only in which slot is highlighted.
	/// </summary>
	private void ShowLevelPageButton()
	{
		if(PageCount == 1)
		{
			// The highlight is a plain texture, not a button, so tapping the current page does
			// nothing.
			GUI.DrawTexture(Page1Rect,ResourceManeger.VaultPageSelected);

			if(GUI.Button(Page2Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				// Same target values Update uses: 492 reference units for page 2, then 500 more
				// for each later page.
				scrollPos.x = Screen.width * 492f/ 480f; 
				PageCount = 2;
			}

			if(GUI.Button(Page3Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 992f/ 480f; 
				PageCount = 3;
			}

			if(GUI.Button(Page4Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1492f/ 480f; 
				PageCount = 4;
			}

			if(GUI.Button(Page5Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1992f/ 480f; 
				PageCount = 5;
			}

			if(GUI.Button(Page6Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2492f/ 480f; 
				PageCount = 6;
			}

			if(GUI.Button(Page7Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2992f/ 480f; 
				PageCount = 7;
			}

			if(GUI.Button(Page8Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3492f/ 480f; 
				PageCount = 8;
			}

			if(GUI.Button(Page9Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3992f/ 480f; 
				PageCount = 9;
			}

			if(GUI.Button(Page10Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 4492f/ 480f; 
				PageCount = 10;
			}
		}
		else if(PageCount == 2)
		{
			// Page 2 highlighted. Its page 1 button returns the scroll to 0, where page 1's tiles
			// start 8 units in.
			GUI.DrawTexture(Page2Rect,ResourceManeger.VaultPageSelected);

			if(GUI.Button(Page1Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 0f/ 480f;
				PageCount = 1;
			}

			if(GUI.Button(Page3Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 992f/ 480f; 
				PageCount = 3;
			}

			if(GUI.Button(Page4Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1492f/ 480f; 
				PageCount = 4;
			}

			if(GUI.Button(Page5Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1992f/ 480f; 
				PageCount = 5;
			}

			if(GUI.Button(Page6Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2492f/ 480f; 
				PageCount = 6;
			}

			if(GUI.Button(Page7Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2992f/ 480f; 
				PageCount = 7;
			}

			if(GUI.Button(Page8Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3492f/ 480f; 
				PageCount = 8;
			}

			if(GUI.Button(Page9Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3992f/ 480f; 
				PageCount = 9;
			}

			if(GUI.Button(Page10Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 4492f/ 480f; 
				PageCount = 10;
			}

		}
		else if(PageCount == 3)
		{	
			GUI.DrawTexture(Page3Rect,ResourceManeger.VaultPageSelected);

			if(GUI.Button(Page1Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 0f/ 480f;
				PageCount = 1;
			}

			if(GUI.Button(Page2Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 492f/ 480f; 
				PageCount = 2;
			}

			if(GUI.Button(Page4Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1492f/ 480f; 
				PageCount = 4;
			}

			if(GUI.Button(Page5Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1992f/ 480f; 
				PageCount = 5;
			}

			if(GUI.Button(Page6Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2492f/ 480f; 
				PageCount = 6;
			}

			if(GUI.Button(Page7Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2992f/ 480f; 
				PageCount = 7;
			}

			if(GUI.Button(Page8Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3492f/ 480f; 
				PageCount = 8;
			}

			if(GUI.Button(Page9Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3992f/ 480f; 
				PageCount = 9;
			}

			if(GUI.Button(Page10Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 4492f/ 480f; 
				PageCount = 10;
			}
		}
		else if(PageCount == 4)
		{
			GUI.DrawTexture(Page4Rect,ResourceManeger.VaultPageSelected);

			if(GUI.Button(Page1Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 0f/ 480f;
				PageCount = 1;
			}

			if(GUI.Button(Page2Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 492f/ 480f; 
				PageCount = 2;
			}

			if(GUI.Button(Page3Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 992f/ 480f; 
				PageCount = 3;
			}

			if(GUI.Button(Page5Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1992f/ 480f; 
				PageCount = 5;
			}

			if(GUI.Button(Page6Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2492f/ 480f; 
				PageCount = 6;
			}

			if(GUI.Button(Page7Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2992f/ 480f; 
				PageCount = 7;
			}

			if(GUI.Button(Page8Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3492f/ 480f; 
				PageCount = 8;
			}

			if(GUI.Button(Page9Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3992f/ 480f; 
				PageCount = 9;
			}

			if(GUI.Button(Page10Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 4492f/ 480f; 
				PageCount = 10;
			}
		}
		else if(PageCount == 5)
		{
			// Page 5 highlighted; its target in Update is 1992 reference units.
			GUI.DrawTexture(Page5Rect,ResourceManeger.VaultPageSelected);
			if(GUI.Button(Page1Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 0f/ 480f;
				PageCount = 1;
			}

			if(GUI.Button(Page2Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 492f/ 480f; 
				PageCount = 2;
			}

			if(GUI.Button(Page3Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 992f/ 480f; 
				PageCount = 3;
			}

			if(GUI.Button(Page4Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1492f/ 480f; 
				PageCount = 4;
			}

			if(GUI.Button(Page6Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2492f/ 480f; 
				PageCount = 6;
			}

			if(GUI.Button(Page7Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2992f/ 480f; 
				PageCount = 7;
			}

			if(GUI.Button(Page8Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3492f/ 480f; 
				PageCount = 8;
			}

			if(GUI.Button(Page9Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3992f/ 480f; 
				PageCount = 9;
			}

			if(GUI.Button(Page10Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 4492f/ 480f; 
				PageCount = 10;
			}
		}
		else if(PageCount == 6)
		{
			GUI.DrawTexture(Page6Rect,ResourceManeger.VaultPageSelected);
			if(GUI.Button(Page1Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 0f/ 480f;
				PageCount = 1;
			}

			if(GUI.Button(Page2Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 492f/ 480f; 
				PageCount = 2;
			}

			if(GUI.Button(Page3Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 992f/ 480f; 
				PageCount = 3;
			}

			if(GUI.Button(Page4Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1492f/ 480f; 
				PageCount = 4;
			}

			if(GUI.Button(Page5Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1992f/ 480f; 
				PageCount = 5;
			}

			if(GUI.Button(Page7Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2990f/ 480f; 
				PageCount = 7;
			}

			if(GUI.Button(Page8Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3492f/ 480f; 
				PageCount = 8;
			}

			if(GUI.Button(Page9Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3992f/ 480f; 
				PageCount = 9;
			}

			if(GUI.Button(Page10Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 4492f/ 480f; 
				PageCount = 10;
			}
		}
		else if(PageCount == 7)
		{
			GUI.DrawTexture(Page7Rect,ResourceManeger.VaultPageSelected);

			if(GUI.Button(Page1Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 0f/ 480f;
				PageCount = 1;
			}

			if(GUI.Button(Page2Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 492f/ 480f; 
				PageCount = 2;
			}

			if(GUI.Button(Page3Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 992f/ 480f; 
				PageCount = 3;
			}

			if(GUI.Button(Page4Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1492f/ 480f; 
				PageCount = 4;
			}

			if(GUI.Button(Page5Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1992f/ 480f; 
				PageCount = 5;
			}

			if(GUI.Button(Page6Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2492f/ 480f; 
				PageCount = 6;
			}

			if(GUI.Button(Page8Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3492f/ 480f; 
				PageCount = 8;
			}

			if(GUI.Button(Page9Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3992f/ 480f; 
				PageCount = 9;
			}

			if(GUI.Button(Page10Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 4492f/ 480f; 
				PageCount = 10;
			}
		}
		else if(PageCount == 8)
		{
			GUI.DrawTexture(Page8Rect,ResourceManeger.VaultPageSelected);

			if(GUI.Button(Page1Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 0f/ 480f;
				PageCount = 1;
			}

			if(GUI.Button(Page2Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 492f/ 480f; 
				PageCount = 2;
			}

			if(GUI.Button(Page3Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 992f/ 480f; 
				PageCount = 3;
			}

			if(GUI.Button(Page4Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1492f/ 480f; 
				PageCount = 4;
			}

			if(GUI.Button(Page5Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1992f/ 480f; 
				PageCount = 5;
			}

			if(GUI.Button(Page6Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2492f/ 480f; 
				PageCount = 6;
			}

			if(GUI.Button(Page7Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2992f/ 480f; 
				PageCount = 7;
			}

			if(GUI.Button(Page9Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3992f/ 480f; 
				PageCount = 9;
			}

			if(GUI.Button(Page10Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 4492f/ 480f; 
				PageCount = 10;
			}
		}
		else if(PageCount == 9)
		{
			GUI.DrawTexture(Page9Rect,ResourceManeger.VaultPageSelected);
			if(GUI.Button(Page1Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 0f/ 480f;
				PageCount = 1;
			}

			if(GUI.Button(Page2Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 492f/ 480f; 
				PageCount = 2;
			}

			if(GUI.Button(Page3Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 992f/ 480f; 
				PageCount = 3;
			}

			if(GUI.Button(Page4Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1490f/ 480f; 
				PageCount = 4;
			}

			if(GUI.Button(Page5Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1992f/ 480f; 
				PageCount = 5;
			}

			if(GUI.Button(Page6Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2492f/ 480f; 
				PageCount = 6;
			}

			if(GUI.Button(Page7Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2992f/ 480f; 
				PageCount = 7;
			}

			if(GUI.Button(Page8Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3492f/ 480f; 
				PageCount = 8;
			}

			if(GUI.Button(Page10Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 4492f/ 480f; 
				PageCount = 10;
			}
		}
		else if(PageCount == 10)
		{
			// Page 10 highlighted. No button advances past it, matching the cap of 10 in Update.
			GUI.DrawTexture(Page10Rect,ResourceManeger.VaultPageSelected);

			if(GUI.Button(Page1Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 0f/ 480f;
				PageCount = 1;
			}

			if(GUI.Button(Page2Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 492f/ 480f; 
				PageCount = 2;
			}

			if(GUI.Button(Page3Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 992f/ 480f; 
				PageCount = 3;
			}

			if(GUI.Button(Page4Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1492f/ 480f; 
				PageCount = 4;
			}

			if(GUI.Button(Page5Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 1992f/ 480f; 
				PageCount = 5;
			}

			if(GUI.Button(Page6Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2492f/ 480f; 
				PageCount = 6;
			}

			if(GUI.Button(Page7Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 2992f/ 480f; 
				PageCount = 7;
			}

			if(GUI.Button(Page8Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3492f/ 480f; 
				PageCount = 8;
			}

			if(GUI.Button(Page9Rect,string.Empty,CustomLevelPageGUISkin.customStyles[8]))
			{
				scrollPos.x = Screen.width * 3992f/ 480f; 
				PageCount = 9;
			}
		}
	}

	/// <summary>
	/// Draws the overall progress bar outside the scroll view. It sums val into TotalBar, draws one
	/// fill segment per 4 points, draws the division markers for the 50 and 150 thresholds, and
	/// prints the running total out of 450 beside the coat icon.
	/// </summary>
	private void VaultMainProgress()
	{
		// Reset on each call, because the loop below accumulates into it.
		TotalBar = 0;
		GUI.DrawTexture(VaultProgressBlankRect,ResourceManeger.VaultProgressBlank);
		for(int i=0; i < 150; i++)
		{
			TotalBar += val[i];
		}
		// Integer division: 50 points give 12 segments, 450 points give 112, and 3 points give
		// none.
		int n = TotalBar/4;
		
		
		float startX = Screen.width * 263f / 480f;
		float heightY = Screen.height * 43f / 800f;
		
		// The first segment is a 9-unit cap drawn with VaultProgressFill0. Each later segment is
		// 1.28 units of VaultProgressFill1, placed end to end. At 112 segments the fill spans 9 +
		// 111 × 1.28 = 151.08 of the 180-unit frame.
		for(int i=0; i < n; i++)
		{
			if(i == 0)
			{
				FillRect[i] = new Rect(startX, heightY, 
									Screen.width * 9f /480f, Screen.height * 29f / 800f);
				GUI.DrawTexture(FillRect[i], ResourceManeger.VaultProgressFill0);
				startX += Screen.width * 9f /480f;
			}
			else
			{
				FillRect[i] = new Rect(startX, heightY, 
									Screen.width * 1.28f /480f, Screen.height * 29f / 800f);
				GUI.DrawTexture(FillRect[i], ResourceManeger.VaultProgressFill1);
				startX += Screen.width * 1.28f /480f;
			}
		}
        // The first marker sits at 272 + 5.5 × 1.28 = 279.04 reference units. It shows while the
        // total is under 50, and at exactly 50 only while islock1 is set, so the blink animation
        // decides when it disappears. Above 50 it is not drawn.
        if (TotalBar < 50)
		{
			// The marker's size treats the texture's pixel width and height as reference units, so
			// it scales with the screen like the rest of the layout. Its y is 2 percent of the
			// screen height.
			GUI.DrawTexture(new Rect(Screen.width * 272f/ 480f + 5.5f*(Screen.width * 1.28f)/480f, Screen.height * 0.02f,
									Screen.width * ResourceManeger.Division.width / 480f, 
									Screen.height * ResourceManeger.Division.height / 800f),
									ResourceManeger.Division);
		}
        else if (TotalBar == 50 && islock1)
        {
            GUI.DrawTexture(new Rect(Screen.width * 272f / 480f + 5.5f * (Screen.width * 1.28f) / 480f, Screen.height * 0.02f,
									Screen.width * ResourceManeger.Division.width / 480f, 
									Screen.height * ResourceManeger.Division.height / 800f),
									ResourceManeger.Division);
        }

         // The second marker sits at 272 + 30 × 1.28 = 310.4 units and follows the same rule,
         // using 150 and islock2.
         if(TotalBar < 150)
		{
			GUI.DrawTexture(new Rect(Screen.width * 272f/ 480f + 30f*(Screen.width * 1.28f)/480f, Screen.height * 0.02f,
									Screen.width * ResourceManeger.Division.width / 480f, 
									Screen.height * ResourceManeger.Division.height / 800f),
									ResourceManeger.Division);
		}
        else if (TotalBar == 150 && islock2)
        {
            GUI.DrawTexture(new Rect(Screen.width * 272f / 480f + 30f * (Screen.width * 1.28f) / 480f, Screen.height * 0.02f,
                                    Screen.width * ResourceManeger.Division.width / 480f, 
                                    Screen.height * ResourceManeger.Division.height / 800f),
                                    ResourceManeger.Division);
        }

		// Style 16 gets the resolution font on every call, before the label below uses it.
		CustomLevelPageGUISkin.customStyles[16].font = myFont;
		GUI.DrawTexture(ThiefCoatRect,ResourceManeger.VaultThiefCoat);
		// The label box is the coat rect shifted left by 12 percent of the screen width and up by
		// 4.5 percent of the screen height. The text reads, for example, 57/450.
		GUI.Label(new Rect(ThiefCoatRect.x - Screen.width*0.12f, ThiefCoatRect.y - Screen.height *0.045f, 
							ThiefCoatRect.width, ThiefCoatRect.height),
							TotalBar+"/450",CustomLevelPageGUISkin.customStyles[16]);
	}
	
	
	/// <summary>
	/// Lays out all 150 tiles inside the scroll view, 16 per page in four rows of four, with k
	/// counting tiles in order. Each tile shows its name, a background chosen by val, a meter
	/// texture for the count 0 to 3, and the item image VaultTextureImage[k].
	/// </summary>
	private void AdjustVaultSelection()
	{
		// The first tile of page 1 sits at reference (8, 100) in scroll content coordinates.
		float startingX = Screen.width * 8f / 480f;
		float startingY = Screen.height * 100f / 800f;

		int k = 0;

		// The overlay is drawn before the tiles, at (6, 170) with size 121 by 55, so later tile
		// textures are layered over it where they overlap.
		if (blinkimage)
        {
            GUI.DrawTexture(new Rect(Screen.width * 6f / 480f, Screen.height * 100f / 800f + Screen.height * 70f / 800f,
                                   Screen.width * 121f / 480f, Screen.height * 55f / 800f),
                                   ResourceManeger.Vault_AM);
        }

        // While the meter animation is active, a zero-level meter is laid under the first tile's
        // meter slot before the tiles are drawn.
        if (width != Screen.width * 86f / 480f)
        {
                GUI.DrawTexture(new Rect(startingX + Screen.width * 15f / 480f, startingY + Screen.height * 90f / 800f,
                                        Screen.width * 86f / 480f, Screen.height * 18f / 800f), ResourceManeger.VaultBtnMeter0);
        }
			// Rows 0 to 37, four columns each. The break on row 37 after two tiles stops at
			// exactly 150 tiles (37 × 4 + 2), so k never passes 149, the last index of name and
			// val.
			for(int i = 0; i < 38; i++)
			{

				for(int j=0; j < 4; j++)
				{
                    if (i == 37 && j > 1)
                    {
                        break;
                    }
					// The name label starts 110 units below the tile's top, in a 100 by 80 box
					// styled by custom style 4.
					GUI.Label(new Rect(startingX + Screen.width * 5f / 480f, startingY + Screen.height * 110f / 800f,
										Screen.width * 100f / 480f, Screen.height * 80f / 800f),
										name[k],CustomLevelPageGUISkin.customStyles[4]);
					// Counts 0, 1 and 2 use the unselected background with meters 0, 1 and 2; only
					// a full count of 3 gets the selected background and meter 3. A val outside 0
					// to 3 draws no background or meter, only the label and image.
					if(val[k] == 0)
					{
						GUI.DrawTexture(new Rect(startingX , startingY , Screen.width * 115f / 480f,  
												Screen.height *  114f / 800f),
												ResourceManeger.VaultButtonUnSelected);
						GUI.DrawTexture(new Rect(startingX + Screen.width * 15f / 480f, startingY + Screen.height * 90f / 800f,
										Screen.width * 86f / 480f, Screen.height * 18f / 800f), ResourceManeger.VaultBtnMeter0);
					
					}
					else if(val[k] == 1)
					{
                       
						GUI.DrawTexture(new Rect(startingX, startingY, Screen.width * 115f / 480f,  
												Screen.height *  114f / 800f),
											ResourceManeger.VaultButtonUnSelected);

                        // Tiles with a count of 1 show the animated meter while width differs from
                        // 86 units. Once the animation resets width, they return to
                        // VaultBtnMeter1.
                        if (width != Screen.width * 86f / 480f)
                        {
                            GUI.DrawTexture(new Rect(startingX + Screen.width * 15f / 480f, startingY + Screen.height * 90f / 800f,
                                                     width, Screen.height * 18f / 800f), ResourceManeger.Vault_Am2);
                        }
                        else
                        {
                            GUI.DrawTexture(new Rect(startingX + Screen.width * 15f / 480f, startingY + Screen.height * 90f / 800f,
										Screen.width * 86f / 480f, Screen.height * 18f / 800f), ResourceManeger.VaultBtnMeter1);
                        }

					}
					else if(val[k] == 2)
					{
						GUI.DrawTexture(new Rect(startingX, startingY, Screen.width * 115f / 480f,  
												Screen.height *  114f / 800f),
											ResourceManeger.VaultButtonUnSelected);
						GUI.DrawTexture(new Rect(startingX + Screen.width * 15f / 480f, startingY + Screen.height * 90f / 800f,
										Screen.width * 86f / 480f, Screen.height * 18f / 800f), ResourceManeger.VaultBtnMeter2);
					
					}
					else if(val[k] == 3)
					{
						GUI.DrawTexture(new Rect(startingX, startingY, Screen.width * 115f / 480f,  
												Screen.height *  114f / 800f),
											ResourceManeger.VaultButtonSelected);
						
						GUI.DrawTexture(new Rect(startingX + Screen.width * 15f / 480f, startingY + Screen.height * 90f / 800f,
										Screen.width * 86f / 480f, Screen.height * 18f / 800f), ResourceManeger.VaultBtnMeter3);
					
					}

						// The item picture is drawn last, over the background, 10 units in and 5
						// units down, at 88 by 88.
						GUI.DrawTexture(new Rect(startingX + Screen.width * 10f / 480f, startingY + Screen.height * 5f / 800f,
													Screen.width * 88f / 480f, Screen.height * 88f / 800f),
													ResourceManeger.VaultTextureImage[k]);
					
						// k advances once per drawn tile, so it tracks the same item index used by
						// name, val and UpdateVaultArray.
						k++;
					// Tiles are 115 units wide on a 116-unit stride, leaving a 1-unit gap. The
					// fourth tile of a row starts at 8 + 3 × 116 = 356 units, and the row ends at
					// 471.
					startingX = startingX + (Screen.width * 116 / 480f);

					
				}


                // After each row the cursor moves down 150 units. After rows 3, 7, 11 … 35 it
                // instead jumps to the top of the next page's column, at x 500, 1000 … 4500 and y
                // 100. So page 1 holds k 0–15, page 2 holds k 16–31, and page 10 holds only k
                // 144–149 in rows 36 and 37.
                if (i < 3)
				{
					startingX = Screen.width * 8f / 480f;
					// Rows on a page sit at y 100, 250, 400 and 550.
					startingY = startingY + (Screen.height * 150f / 800f);
				}
				else if(i >= 3 && i < 7)
				{
					startingX = Screen.width * 500f / 480f;
					if(i == 3)
					{
						// The first row of each new page returns to y 100, matching page 1's top
						// row.
						startingY = Screen.height * 100f / 800f;
					}
					else
					{
						startingY = startingY + (Screen.height * 150f / 800f);
					}
				}
				else if(i >= 7 && i < 11)
				{
					startingX = Screen.width * 1000f / 480f;
					if(i == 7)
					{
						startingY = Screen.height * 100f / 800f;
					}
					else
					{
						startingY = startingY + (Screen.height * 150f / 800f);
					}
				}
				else if(i >= 11 && i < 15)
				{
					startingX = Screen.width * 1500f / 480f;
					if(i == 11)
					{
						startingY = Screen.height * 100f / 800f;
					}
					else
					{
						startingY = startingY + (Screen.height * 150f / 800f);
					}
				}
				else if(i >= 15 && i < 19)
				{
					startingX = Screen.width * 2000f / 480f;
					if(i == 15)
					{
						startingY = Screen.height * 100f / 800f;
					}
					else
					{
						startingY = startingY + (Screen.height * 150f / 800f);
					}
				}
				else if(i >= 19 && i < 23)
				{
					startingX = Screen.width * 2500f / 480f;
					if(i == 19)
					{
						startingY = Screen.height * 100f / 800f;
					}
					else
					{
						startingY = startingY + (Screen.height * 150f / 800f);
					}
				}
				else if(i >= 23 && i < 27)
				{
					startingX = Screen.width * 3000f / 480f;
					if(i == 23)
					{
						startingY = Screen.height * 100f / 800f;
					}
					else
					{
						startingY = startingY + (Screen.height * 150f / 800f);
					}
				}
				else if(i >= 27 && i < 31)
				{
					startingX = Screen.width * 3500f / 480f;
					if(i == 27)
					{
						startingY = Screen.height * 100f / 800f;
					}
					else
					{
						startingY = startingY + (Screen.height * 150f / 800f);
					}
				}
				else if(i >= 31 && i < 35)
				{
					startingX = Screen.width * 4000f / 480f;
					if(i == 31)
					{
						startingY = Screen.height * 100f / 800f;
					}
					else
					{
						startingY = startingY + (Screen.height * 150f / 800f);
					}
				}
				else if(i >= 35 && i < 39)
				{
					startingX = Screen.width * 4500f / 480f;
					if(i == 35)
					{
						startingY = Screen.height * 100f / 800f;
					}
					else
					{
						startingY = startingY + (Screen.height * 150f / 800f);
					}
				}
				
			}

	}
	
	/// <summary>
	/// Returns how many of an item's three unlock levels are done and records the item's display
	/// name. Item txtimg checks Normal_Level_(txtimg + 1) plus one Challenger_Level_ key and one
	/// Survival_Level_ key whose numbers are fixed per item. Each nonzero value adds 1, so the
	/// result is 0 to 3, and keys never written read as 0 through GetInt's default. An index
	/// outside 0 to 149 matches no branch and returns 0 without touching name.
	/// </summary>
	private int UpdateVaultArray(int txtimg)
	{
		
		int txtcount = 0;
		if(txtimg == 0)
		{
			// Item 0 is the top-left tile of page 1.
			name[txtimg] = "ABACUS";
			if(PlayerPrefs.GetInt("Normal_Level_1") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_4") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_2") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg  ==1)
		{
				name[txtimg] = "CRICKET\n\nBAT";
			if(PlayerPrefs.GetInt("Normal_Level_2") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_3") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_7") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg  ==2)
		{
	
			name[txtimg] = "CERAMIC\n\nBOTTLE";
			if(PlayerPrefs.GetInt("Normal_Level_3") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_61") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_118") != 0)
			{
				txtcount++;
			}

		}
		else if(txtimg == 3)
		{
				name[txtimg] = "ANCIENT\n\nCOIN";
			if(PlayerPrefs.GetInt("Normal_Level_4") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_62") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_119") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 4)
		{
	
			// Item 4 begins the second row of page 1, at y 250.
			name[txtimg] = "CHECKPOINTS";
			if(PlayerPrefs.GetInt("Normal_Level_5") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_5") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_5") != 0)
			{
				txtcount++;
			}

		}
		else if(txtimg == 5)
		{
				name[txtimg] = "GOLD\n\nCOINS";
			if(PlayerPrefs.GetInt("Normal_Level_6") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_14") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_9") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 6)
		{
				name[txtimg] = "ANCIENT\n\nWATER POT";
			if(PlayerPrefs.GetInt("Normal_Level_7") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_24") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_49") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 7)
		{
				name[txtimg] = "TEMPLE\n\nARTIFACT";
			if(PlayerPrefs.GetInt("Normal_Level_8") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_90") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_113") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 8)
		{
				name[txtimg] = "LIBRA";
			if(PlayerPrefs.GetInt("Normal_Level_9") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_91") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_114") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 9)
		{
				name[txtimg] = "SKIPPER";
			if(PlayerPrefs.GetInt("Normal_Level_10") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_10") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_10") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 10)
		{
				name[txtimg] = "BOMB";
			if(PlayerPrefs.GetInt("Normal_Level_11") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_11") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_13") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 11)
		{
				name[txtimg] = "ELECTRIC\n\nGUN";
			if(PlayerPrefs.GetInt("Normal_Level_12") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_18") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_93") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 12)
		{
				// Item 12 begins the fourth and last row of page 1, at y 550.
				name[txtimg] = "MAGIC\n\nCARPET";
			if(PlayerPrefs.GetInt("Normal_Level_13") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_108") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_96") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 13)
		{
			name[txtimg] = "FIRST\n\nCALCULATOR";
			if(PlayerPrefs.GetInt("Normal_Level_14") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_109") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_97") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 14)
		{
				name[txtimg] = "SHIELD";
			if(PlayerPrefs.GetInt("Normal_Level_15") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_15") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_15") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 15)
		{
				// Item 15 is the last tile of page 1, in the fourth column at x 356.
				name[txtimg] = "HARP";
			if(PlayerPrefs.GetInt("Normal_Level_16") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_16") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_63") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 16)
		{
			// Item 16 opens page 2, at its top-left tile at x 500.
			name[txtimg] = "HARD DISK";
			if(PlayerPrefs.GetInt("Normal_Level_17") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_60") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_64") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 17)
		{
			name[txtimg] = "WORLD CUP";
			if(PlayerPrefs.GetInt("Normal_Level_18") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_92") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_71") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 18)
		{
			name[txtimg] = "MOLOTOV";
			if(PlayerPrefs.GetInt("Normal_Level_19") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_95") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_72") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 19)
		{
				name[txtimg] = "NECKLACE";
			if(PlayerPrefs.GetInt("Normal_Level_20") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_39") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_138") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 20)
		{
				name[txtimg] = "BAGPIPER";
			if(PlayerPrefs.GetInt("Normal_Level_21") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_149") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_140") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 21)
		{
				name[txtimg] = "FERRARI\n\nCHAIN";
			if(PlayerPrefs.GetInt("Normal_Level_22") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_99") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_59") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 22)
		{
				name[txtimg] = "CHAMPIONSHIP\n\nBELT";
			if(PlayerPrefs.GetInt("Normal_Level_23") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_26") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_45") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 23)
		{
				name[txtimg] = "ANCIENT\n\nLAMP";
			if(PlayerPrefs.GetInt("Normal_Level_24") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_85") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_146") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 24)
		{
				name[txtimg] = "PHARAOH\n\nHEAD";
			if(PlayerPrefs.GetInt("Normal_Level_25") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_53") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_46") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 25)
		{
				name[txtimg] = "GOLDEN\n\nSOCCER";
			if(PlayerPrefs.GetInt("Normal_Level_26") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_115") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_47") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 26)
		{
			
			name[txtimg] = "ANTIQUE\n\nCROCKERY";
			if(PlayerPrefs.GetInt("Normal_Level_27") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_27") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_48") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 27)
		{
				name[txtimg] = "AQUARIUS";
			if(PlayerPrefs.GetInt("Normal_Level_28") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_150") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_82") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 28)
		{
				name[txtimg] = "PISCES";
			if(PlayerPrefs.GetInt("Normal_Level_29") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_36") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_83") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 29)
		{
				name[txtimg] = "PRINCESS\n\nRING";
			if(PlayerPrefs.GetInt("Normal_Level_30") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_21") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_94") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 30)
		{
				name[txtimg] = "BULLET";
			if(PlayerPrefs.GetInt("Normal_Level_31") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_84") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_98") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 31)
		{
				name[txtimg] = "GRENADE";
			if(PlayerPrefs.GetInt("Normal_Level_32") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_121") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_99") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 32)
		{
				// Item 32 opens page 3, at x 1000.
				name[txtimg] = "MAGIC\n\nLAMP";
			if(PlayerPrefs.GetInt("Normal_Level_33") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_100") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_65") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 33)
		{
				name[txtimg] = "FIRST\n\nCAMERA";
			if(PlayerPrefs.GetInt("Normal_Level_34") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_122") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_66") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 34)
		{
				name[txtimg] = "VINTAGE\n\nMOVIE CAMERA";
			if(PlayerPrefs.GetInt("Normal_Level_35") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_20") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_67") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 35)
		{
				name[txtimg] = "HEADPHONES";
			if(PlayerPrefs.GetInt("Normal_Level_36") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_59") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_129") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 36)
		{
				name[txtimg] = "HOURGLASS";
			if(PlayerPrefs.GetInt("Normal_Level_37") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_125") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_1") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 37)
		{
				name[txtimg] = "LAS VEGAS\n\nCHIP";
			if(PlayerPrefs.GetInt("Normal_Level_38") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_126") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_40") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 38)
		{
				name[txtimg] = "ROLLER\n\nBLADE";
			if(PlayerPrefs.GetInt("Normal_Level_39") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_72") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_101") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 39)
		{
				name[txtimg] = "PAINT\n\nBRUSH";
			if(PlayerPrefs.GetInt("Normal_Level_40") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_34") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_60") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 40)
		{
				name[txtimg] = "BOW AND\n\nARROW";
			if(PlayerPrefs.GetInt("Normal_Level_41") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_35") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_102") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 41)
		{
				name[txtimg] = "FLOPPY\n\nDISK";
			if(PlayerPrefs.GetInt("Normal_Level_42") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_70") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_29") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 42)
		{
				name[txtimg] = "COWBOY\n\nHAT";
			if(PlayerPrefs.GetInt("Normal_Level_43") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_37") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_62") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 43)
		{
				name[txtimg] = "ANCIENT\n\nSYMBOL";
			if(PlayerPrefs.GetInt("Normal_Level_44") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_75") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_106") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 44)
		{
			name[txtimg] = "ANKLET";
			if(PlayerPrefs.GetInt("Normal_Level_45") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_136") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_3") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 45)
		{
			name[txtimg] = "GOLDEN\n\nBRICKS";
			if(PlayerPrefs.GetInt("Normal_Level_46") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_120") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_4") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 46)
		{
			name[txtimg] = "MASK2";
			if(PlayerPrefs.GetInt("Normal_Level_47") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_17") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_53") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 47)
		{
			name[txtimg] = "ARIES";
			if(PlayerPrefs.GetInt("Normal_Level_48") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_135") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_50") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 48)
		{
			// Item 48 opens page 4, at x 1500.
			name[txtimg] = "SAGITTARIUS";
			if(PlayerPrefs.GetInt("Normal_Level_49") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_64") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_8") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 49)
		{
			name[txtimg] = "RUBIK'S CUBE";
			if(PlayerPrefs.GetInt("Normal_Level_50") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_49") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_103") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 50)
		{
				name[txtimg] = "BULLET\n\nBELT";
			if(PlayerPrefs.GetInt("Normal_Level_51") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_129") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_143") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 51)
		{
				name[txtimg] = "SAMURAI\n\nSWORD";
			if(PlayerPrefs.GetInt("Normal_Level_52") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_42") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_123") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 52)
		{
			name[txtimg] = "MEDALLION";
			if(PlayerPrefs.GetInt("Normal_Level_53") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_131") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_81") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 53)
		{
				name[txtimg] = "FIRST CELL\n\nPHONE";
			if(PlayerPrefs.GetInt("Normal_Level_54") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_47") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_104") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 54)
		{
				name[txtimg] = "VINTAGE\n\nPHONE";
			if(PlayerPrefs.GetInt("Normal_Level_55") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_66") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_105") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 55)
		{
				name[txtimg] = "MOUTH\n\nORGAN";
			if(PlayerPrefs.GetInt("Normal_Level_56") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_76") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_24") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 56)
		{
				name[txtimg] = "IPHONE";
			if(PlayerPrefs.GetInt("Normal_Level_57") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_43") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_144") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 57)
		{
				name[txtimg] = "LEATHER\n\nBAG";
			if(PlayerPrefs.GetInt("Normal_Level_58") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_80") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_148") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 58)
		{
				// Items 58 and 133 also store their label in PlayerPrefs, under VaultBtnName_58
				// and VaultBtnName_133. Awake calls this method for every index on each load, so
				// the string is rewritten on every scene load.
				PlayerPrefs.SetString("VaultBtnName_"+txtimg,"SILVER\n\nBULLET");
				name[txtimg] = "SILVER\n\nBULLET";
			if(PlayerPrefs.GetInt("Normal_Level_59") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_68") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_86") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 59)
		{
			name[txtimg] = "RUBY";
			if(PlayerPrefs.GetInt("Normal_Level_60") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_52") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_145") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 60)
		{
				name[txtimg] = "BASEBALL\n\nBAT";
			if(PlayerPrefs.GetInt("Normal_Level_61") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_141") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_147") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 61)
		{
			name[txtimg] = "BINOCULARS";
			if(PlayerPrefs.GetInt("Normal_Level_62") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_138") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_115") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 62)
		{
				name[txtimg] = "COWBOY\n\nJACKET";
			if(PlayerPrefs.GetInt("Normal_Level_63") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_83") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_32") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 63)
		{
				name[txtimg] = "ANTIQUE\n\nGUN";
			if(PlayerPrefs.GetInt("Normal_Level_64") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_51") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_87") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 64)
		{
			// Item 64 opens page 5, at x 2000.
			name[txtimg] = "MONEY BAG";
			if(PlayerPrefs.GetInt("Normal_Level_65") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_137") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_6") != 0)
			{
				txtcount++;
			}
		}
		if(txtimg == 65)
		{
			name[txtimg] = "GOLDEN\n\nLIGHTER";
			if(PlayerPrefs.GetInt("Normal_Level_66") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_9") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_116") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 66)
		{
				name[txtimg] = "ANUBIS\n\nSCULPTURE";
			if(PlayerPrefs.GetInt("Normal_Level_67") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_118") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_141") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 67)
		{
			name[txtimg] = "CANCER";
			if(PlayerPrefs.GetInt("Normal_Level_68") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_119") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_142") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 68)
		{
			name[txtimg] = "SCORPIO";
			if(PlayerPrefs.GetInt("Normal_Level_69") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_81") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_117") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 69)
		{
			name[txtimg] = "SANTA'S HAT";
			if(PlayerPrefs.GetInt("Normal_Level_70") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_82") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_88") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 70)
		{
			name[txtimg] = "CANNON BALL";
			if(PlayerPrefs.GetInt("Normal_Level_71") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_1") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_89") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 71)
		{
				name[txtimg] = "CINDERELLA\n\nSANDAL";
			if(PlayerPrefs.GetInt("Normal_Level_72") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_116") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_58") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 72)
		{
				name[txtimg] = "MYSTIC\n\nFEATHER";
			if(PlayerPrefs.GetInt("Normal_Level_73") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_93") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_28") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 73)
		{
				name[txtimg] = "FIRST\n\nCOMPUTER";
			if(PlayerPrefs.GetInt("Normal_Level_74") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_145") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_56") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 74)
		{
			name[txtimg] = "CUFFLINKS";
			if(PlayerPrefs.GetInt("Normal_Level_75") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_96") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_54") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 75)
		{
			name[txtimg] = "TRANSISTOR";
			if(PlayerPrefs.GetInt("Normal_Level_76") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_114") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_122") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 76)
		{
			name[txtimg] = "MACBOOK";
			if(PlayerPrefs.GetInt("Normal_Level_77") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_94") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_124") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 77)
		{
			name[txtimg] = "LENS";
			if(PlayerPrefs.GetInt("Normal_Level_78") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_101") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_37") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 78)
		{
				name[txtimg] = "SPARTAN\n\nARMOUR";
			if(PlayerPrefs.GetInt("Normal_Level_79") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_102") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_126") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 79)
		{
				name[txtimg] = "SAINT\n\nPATRICK HAT";
			if(PlayerPrefs.GetInt("Normal_Level_80") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_106") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_121") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 80)
		{
				// Item 80 opens page 6, at x 2500.
				name[txtimg] = "BASEBALL\n\nGLOVE";
			if(PlayerPrefs.GetInt("Normal_Level_81") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_25") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_70") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 81)
		{
			name[txtimg] = "BOOK";
			if(PlayerPrefs.GetInt("Normal_Level_82") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_147") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_38") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 82)
		{
				name[txtimg] = "COWBOY\n\nSHOES";
			if(PlayerPrefs.GetInt("Normal_Level_83") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_57") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_39") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 83)
		{
				name[txtimg] = "ANTIQUE\n\nSWORD";
			if(PlayerPrefs.GetInt("Normal_Level_84") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_88") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_131") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 84)
		{
			name[txtimg] = "BRACELET";
			if(PlayerPrefs.GetInt("Normal_Level_85") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_148") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_73") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 85)
		{
				name[txtimg] = "GOLDEN ROSE";
			if(PlayerPrefs.GetInt("Normal_Level_86") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_41") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_74") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 86)
		{
				name[txtimg] = "HORNS OF\n\nBLACK BUCK";
			if(PlayerPrefs.GetInt("Normal_Level_87") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_97") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_25") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 87)
		{
				name[txtimg] = "CAPRICON";
			if(PlayerPrefs.GetInt("Normal_Level_88") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_98") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_23") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 88)
		{
				name[txtimg] = "DINOSAUR\n\nEGG";
			if(PlayerPrefs.GetInt("Normal_Level_89") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_23") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_107") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 89)
		{
			name[txtimg] = "SEA SHELL";
			if(PlayerPrefs.GetInt("Normal_Level_90") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_55") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_108") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 90)
		{
				name[txtimg] = "CAVEMAN'S\n\nWOODEN CLUB";
			if(PlayerPrefs.GetInt("Normal_Level_91") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_56") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_109") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 91)
		{
				name[txtimg] = "CRYSTAL\n\nBALL";
			if(PlayerPrefs.GetInt("Normal_Level_92") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_123") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_110") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 92)
		{
				name[txtimg] = "SECRET\n\nSCROLL";
			if(PlayerPrefs.GetInt("Normal_Level_93") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_124") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_111") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 93)
		{
				name[txtimg] = "INVISIBLE\n\nSPECS";
			if(PlayerPrefs.GetInt("Normal_Level_94") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_32") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_112") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 94)
		{
			name[txtimg] = "GRAMOPHONE";
			if(PlayerPrefs.GetInt("Normal_Level_95") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_127") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_150") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 95)
		{
				name[txtimg] = "TRUMPET";
			if(PlayerPrefs.GetInt("Normal_Level_96") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_128") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_34") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 96)
		{
				// Item 96 opens page 7, at x 3000.
				name[txtimg] = "SECRET\n\nCOMPACT DISC";
			if(PlayerPrefs.GetInt("Normal_Level_97") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_33") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_35") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 97)
		{
				name[txtimg] = "MACHETE";
			if(PlayerPrefs.GetInt("Normal_Level_98") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_19") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_149") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 98)
		{
				name[txtimg] = "TREASURE\n\nBOX";
			if(PlayerPrefs.GetInt("Normal_Level_99") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_73") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_26") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 99)
		{
				name[txtimg] = "SNAKE SKIN";
			if(PlayerPrefs.GetInt("Normal_Level_100") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_40") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_27") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 100)
		{
				name[txtimg] = "BOWLING\n\nPIN";
			if(PlayerPrefs.GetInt("Normal_Level_101") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_133") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_75") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 101)
		{
				name[txtimg] = "BOTTLE OF\n\nNECTAR";
			if(PlayerPrefs.GetInt("Normal_Level_102") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_58") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_137") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 102)
		{
				name[txtimg] = "PIRATE HAT";
			if(PlayerPrefs.GetInt("Normal_Level_103") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_132") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_19") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 103)
		{
				name[txtimg] = "ANTIQUE\n\nMIRROR";
			if(PlayerPrefs.GetInt("Normal_Level_104") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_45") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_20") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 104)
		{
			name[txtimg] = "CROWN";
			if(PlayerPrefs.GetInt("Normal_Level_105") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_65") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_36") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 105)
		{
				name[txtimg] = "ABRAHAM\n\nLINCOLN";
			if(PlayerPrefs.GetInt("Normal_Level_106") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_13") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_12") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 106)
		{
			name[txtimg] = "MONA LISA";
			if(PlayerPrefs.GetInt("Normal_Level_107") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_134") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_91") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 107)
		{
			name[txtimg] = "GEMINI";
			if(PlayerPrefs.GetInt("Normal_Level_108") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_71") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_92") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 108)
		{
			name[txtimg] = "DNA";
			if(PlayerPrefs.GetInt("Normal_Level_109") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_74") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_85") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 109)
		{
				name[txtimg] = "TAURUS";
			if(PlayerPrefs.GetInt("Normal_Level_110") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_78") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_84") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 110)
		{
				name[txtimg] = "CHEMICAL\n\nFORMULA";
			if(PlayerPrefs.GetInt("Normal_Level_111") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_79") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_90") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 111)
		{
				name[txtimg] = "MAGIC WAND";
			if(PlayerPrefs.GetInt("Normal_Level_112") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_46") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_11") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 112)
		{
				// Item 112 opens page 8, at x 3500.
				name[txtimg] = "TIME\n\nMACHINE";
			if(PlayerPrefs.GetInt("Normal_Level_113") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_50") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_130") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 113)
		{
				name[txtimg] = "OLD\n\nCOMPASS";
			if(PlayerPrefs.GetInt("Normal_Level_114") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_12") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_16") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 114)
		{
			name[txtimg] = "GUITAR";
			if(PlayerPrefs.GetInt("Normal_Level_115") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_67") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_133") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 115)
		{
			name[txtimg] = "VIOLIN";
			if(PlayerPrefs.GetInt("Normal_Level_116") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_130") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_17") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 116)
		{
				name[txtimg] = "SKATEBOARD";
			if(PlayerPrefs.GetInt("Normal_Level_117") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_44") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_18") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 117)
		{
				name[txtimg] = "MINES";
			if(PlayerPrefs.GetInt("Normal_Level_118") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_77") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_134") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 118)
		{
				name[txtimg] = "ELEPHANTS\n\nTEETH";
			if(PlayerPrefs.GetInt("Normal_Level_119") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_69") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_135") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 119)
		{
			name[txtimg] = "TIARA";
			if(PlayerPrefs.GetInt("Normal_Level_120") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_48") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_136") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 120)
		{
				name[txtimg] = "CIGAR";
			if(PlayerPrefs.GetInt("Normal_Level_121") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_142") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_57") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 121)
		{
				name[txtimg] = "CARNIVAL\n\nMASK";
			if(PlayerPrefs.GetInt("Normal_Level_122") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_110") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_120") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 122)
		{
				name[txtimg] = "ANCIENT\n\nKITE";
			if(PlayerPrefs.GetInt("Normal_Level_123") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_111") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_125") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 123)
		{
				name[txtimg] = "ANTIQUE\n\nWATCH";
			if(PlayerPrefs.GetInt("Normal_Level_124") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_8") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_55") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 124)
		{
			name[txtimg] = "DIAMOND";
			if(PlayerPrefs.GetInt("Normal_Level_125") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_103") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_30") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 125)
		{
			name[txtimg] = "ALIEN SKULL";
			if(PlayerPrefs.GetInt("Normal_Level_126") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_104") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_31") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 126)
		{
				name[txtimg] = "MUMMY\n\nANTIQUE";
			if(PlayerPrefs.GetInt("Normal_Level_127") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_113") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_51") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 127)
		{
				name[txtimg] = "LEO";
			if(PlayerPrefs.GetInt("Normal_Level_128") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_139") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_52") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 128)
		{
		
			// Item 128 opens page 9, at x 4000.
			name[txtimg] = "MASK";
			if(PlayerPrefs.GetInt("Normal_Level_129") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_28") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_33") != 0)
			{
				txtcount++;
			}
		}

		else if(txtimg == 129)
		{
				name[txtimg] = "VIRGO";
			if(PlayerPrefs.GetInt("Normal_Level_130") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_29") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_21") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 130)
		{
				name[txtimg] = "DYNAMITE";
			if(PlayerPrefs.GetInt("Normal_Level_131") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_30") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_22") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 131)
		{
				name[txtimg] = "MAGIC BOOK";
			if(PlayerPrefs.GetInt("Normal_Level_132") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_112") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_95") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 132)
		{
				name[txtimg] = "FIRST BULB";
			if(PlayerPrefs.GetInt("Normal_Level_133") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_89") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_100") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 133)
		{
				// The second of the two items whose label is also written to PlayerPrefs, here
				// under VaultBtnName_133.
				PlayerPrefs.SetString("VaultBtnName_"+txtimg,"ROBOTIC\n\nARM");
				name[txtimg] = "ROBOTIC\n\nARM";
			if(PlayerPrefs.GetInt("Normal_Level_134") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_105") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_61") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 134)
		{
			name[txtimg] = "GUITAR";
			if(PlayerPrefs.GetInt("Normal_Level_135") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_107") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_68") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 135)
		{
				name[txtimg] = "FISH BOWL";
			if(PlayerPrefs.GetInt("Normal_Level_136") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_86") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_69") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 136)
		{
			name[txtimg] = "WINE";
			if(PlayerPrefs.GetInt("Normal_Level_137") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_144") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_128") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 137)
		{
				name[txtimg] = "MISSILE";
			if(PlayerPrefs.GetInt("Normal_Level_138") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_31") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_80") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 138)
		{
				name[txtimg] = "HUMAN\n\nSKULL";
			if(PlayerPrefs.GetInt("Normal_Level_139") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_117") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_41") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 139)
		{
				name[txtimg] = "TIGER\n\nSKIN";
			if(PlayerPrefs.GetInt("Normal_Level_140") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_22") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_127") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 140)
		{
			name[txtimg] = "VASE";
			if(PlayerPrefs.GetInt("Normal_Level_141") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_146") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_14") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 141)
		{
				name[txtimg] = "TIKI";
			if(PlayerPrefs.GetInt("Normal_Level_142") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_2") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_132") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 142)
		{
				name[txtimg] = "TITANIC\n\nPASS";
			if(PlayerPrefs.GetInt("Normal_Level_143") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_38") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_42") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 143)
		{
				name[txtimg] = "TREASURE\n\nMAP ROLL";
			if(PlayerPrefs.GetInt("Normal_Level_144") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_7") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_43") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 144)
		{
				// Item 144 opens page 10, at x 4500. That page holds only items 144 to 149.
				name[txtimg] = "VOODOO\n\nDOLL";
			if(PlayerPrefs.GetInt("Normal_Level_145") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_54") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_76") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 145)
		{
				name[txtimg] = "WHIP";
			if(PlayerPrefs.GetInt("Normal_Level_146") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_140") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_79") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 146)
		{
				name[txtimg] = "WHITE HOUSE\n\nENTRY PASS";
			if(PlayerPrefs.GetInt("Normal_Level_147") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_63") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_77") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 147)
		{
				name[txtimg] = "WITCH HAT";
			if(PlayerPrefs.GetInt("Normal_Level_148") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_6") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_78") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 148)
		{
				name[txtimg] = "CURRENCY\n\nPLATE";
			if(PlayerPrefs.GetInt("Normal_Level_149") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_87") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_139") != 0)
			{
				txtcount++;
			}
		}
		else if(txtimg == 149)
		{
				// Item 149 is the last tile, the second one in row 37 on page 10;
				// AdjustVaultSelection's loop breaks right after it.
				name[txtimg] = "PHARAOH";
			if(PlayerPrefs.GetInt("Normal_Level_150") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Challenger_Level_143") != 0)
			{
				txtcount++;
			}
			if(PlayerPrefs.GetInt("Survival_Level_44") != 0)
			{
				txtcount++;
			}
		}
		// This count becomes val[txtimg] and the VaultBtnBar_ preference. Summed over all items,
		// every four points add one progress segment.
		return txtcount;
	}
	/// <summary>
	/// Runs when the vault object is destroyed, for example when the back button or Escape loads
	/// another scene. It unloads assets no longer referenced and forces a garbage collection.
	/// </summary>
	void OnDestroy()
    {
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }
}
