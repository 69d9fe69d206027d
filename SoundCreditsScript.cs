/*
 * Shows a scrollable sound credits page with Unity's immediate-mode GUI. Start loads the click
 * sound and shared resources, picks fonts, and builds every rectangle once by scaling a 480 by 800
 * reference layout to the current screen, so the layout stays fixed until the script starts again.
 * OnGUI then draws the background, a banner and heading/detail pairs inside a scroll view that
 * touch drags move. Both the Escape key and the back button play the click when
 * MainPageScript.Sound is 1 and then load MainScene.
 */
using UnityEngine;
public class SoundCreditsScript : MonoBehaviour {

    /// <summary>
    /// Click clip played on Escape or the back button; it is static, so every instance shares it
    /// and each Start reloads it.
    /// </summary>
    static AudioClip btnClick;

    /*-------------------------*/
    // SOUND CREDITS PAGE ||
    Rect bkBg;
    /// <summary>
    /// Skin whose customStyles entries 2, 4 and 16 style the back button, the credit details and
    /// the headings, so it needs at least 17 custom styles.
    /// </summary>
    public GUISkin SCPageGUISkin;
    /// <summary>
    /// Scroll offset of the credits view, passed through BeginScrollView each pass and also moved
    /// by touch drags.
    /// </summary>
    public Vector2 SCscrollPos;
    /// <summary>
    /// Used for headings and details, with SmallMyFont used for the banner; checkResolution sets
    /// both.
    /// </summary>
    Font myFont;
    Font SmallMyFont;
    Rect SCPageBackRect;
    Rect SCBannerRect;
    /// <summary>
    /// Each Green rect holds a sound's heading and its Blue partner holds the file and recorder, 28
    /// reference pixels lower; pairs step 100 reference pixels down, in scroll content coordinates.
    /// </summary>
    Rect BtnTapGreenRect;
    Rect BtnTapBlueRect;
    Rect ClockGreenRect;
    Rect ClockBlueRect;
    Rect ECGreenRect;
    Rect ECBlueRect;
    Rect GBSGreenRect;
    Rect GBSBlueRect;
    Rect ICGreenRect;
    Rect ICBlueRect;
    Rect ORGreenRect;
    Rect ORBlueRect;
    Rect SCGreenRect;
    Rect SCBlueRect;
    Rect SGreenRect;
    Rect SBlueRect;
    Rect SBGreenRect;
    Rect SBBlueRect;

    /*-------------------------*/
    // START ||

    void Start() {
        // as AudioClip yields null if the asset at this path is missing.
        btnClick = Resources.Load("TheftSound/Buttons Tap") as AudioClip;
        // Runs before the first OnGUI pass, which draws ResourceManeger.Bg as the page background.
        ResourceManeger.LoadSCResources();

        // Fonts must exist before OnGUI, which assigns them to skin styles on every pass.
        checkResolution();
        // Clears any offset kept in the serialized field so the list opens at the top.
        SCscrollPos = Vector2.zero;

        // Every rect multiplies reference values by Screen.width/480 or Screen.height/800, so this
        // one covers the whole screen.
        bkBg = new Rect(Screen.width * 0f / 480f, Screen.height * 0f / 800f, Screen.width * 480f / 480f, Screen.height * 800f / 800f);
        SCPageBackRect = new Rect(Screen.width * 20f / 480f, Screen.height * 752f / 800f, Screen.width * 80f / 480f, Screen.height * 41f / 800f);
        SCBannerRect = new Rect(Screen.width * 210f / 480f, Screen.height * 30f / 800f, Screen.width * 80f / 480f, Screen.height * 41f / 800f);
        // At 1080 by 1920: x = 1080*210/480 = 472.5, y = 1920*50/800 = 120, width 180 and height
        // 240 pixels.
        BtnTapGreenRect = new Rect(Screen.width * 210f / 480f, Screen.height * 50f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        BtnTapBlueRect = new Rect(Screen.width * 210f / 480f, Screen.height * 78f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        ClockGreenRect = new Rect(Screen.width * 210f / 480f, Screen.height * 150f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        ClockBlueRect = new Rect(Screen.width * 210f / 480f, Screen.height * 178f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        ECGreenRect = new Rect(Screen.width * 210f / 480f, Screen.height * 250f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        ECBlueRect = new Rect(Screen.width * 210f / 480f, Screen.height * 278f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        GBSGreenRect = new Rect(Screen.width * 210f / 480f, Screen.height * 350f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        GBSBlueRect = new Rect(Screen.width * 210f / 480f, Screen.height * 378f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        ICGreenRect = new Rect(Screen.width * 210f / 480f, Screen.height * 450f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        ICBlueRect = new Rect(Screen.width * 210f / 480f, Screen.height * 478f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        ORGreenRect = new Rect(Screen.width * 210f / 480f, Screen.height * 550f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        ORBlueRect = new Rect(Screen.width * 210f / 480f, Screen.height * 578f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        SCGreenRect = new Rect(Screen.width * 210f / 480f, Screen.height * 650f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        SCBlueRect = new Rect(Screen.width * 210f / 480f, Screen.height * 678f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        SGreenRect = new Rect(Screen.width * 210f / 480f, Screen.height * 750f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        SBlueRect = new Rect(Screen.width * 210f / 480f, Screen.height * 778f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        // This last pair starts at reference y 850, below 800, and is reachable only because the
        // scroll content reaches reference y 1100.
        SBGreenRect = new Rect(Screen.width * 210f / 480f, Screen.height * 850f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
        SBBlueRect = new Rect(Screen.width * 210f / 480f, Screen.height * 878f / 800f, Screen.width * 80f / 480f, Screen.height * 100f / 800f);
    }

    /*-------------------------*/
    // UPDATE ||

    void Update() {

    }

    /// <summary>
    /// Chooses fonts by screen-width band; each band loads digital 9 into myFont and digital 11
    /// into SmallMyFont.
    /// </summary>
    void checkResolution() {
        if (Screen.width < 400) {
            myFont = Resources.Load("WarningAlert/digital 9") as Font;
            SmallMyFont = Resources.Load("WarningAlert/digital 11") as Font;
        }
        else if (Screen.width >= 400 && Screen.width < 500) {
            myFont = Resources.Load("WarningAlert/digital 9") as Font;
            SmallMyFont = Resources.Load("WarningAlert/digital 11") as Font;
        }
        else if (Screen.width >= 500 && Screen.width < 700) {
            myFont = Resources.Load("WarningAlert/digital 9") as Font;
            SmallMyFont = Resources.Load("WarningAlert/digital 11") as Font;
        }
        else if (Screen.width >= 700) {
            myFont = Resources.Load("WarningAlert/digital 9") as Font;
            SmallMyFont = Resources.Load("WarningAlert/digital 11") as Font;
        }
    }

    /*-------------------------*/
    // BUTTON AND ON GUI ||

    void OnGUI() {
        // Set on every GUI pass so only one touch is reported, matching the drag code that reads
        // touch 0.
        Input.multiTouchEnabled = false;

        // Escape Key
        if (Input.GetKeyDown(KeyCode.Escape)) {
            // The click plays only when MainPageScript.Sound equals 1; the scene load follows
            // either way.
            if (MainPageScript.Sound == 1) { GetComponent<AudioSource>().PlayOneShot(btnClick); }
            Application.LoadLevel("MainScene");
        }


        // Drawn first so every later label and button appears on top of it.
        GUI.DrawTexture(bkBg, ResourceManeger.Bg);

        // SOUND CREDITS //
        GUI.skin = SCPageGUISkin;
        // Style 16 belongs to a shared skin and is switched to myFont later in the same pass, so
        // the banner's small font must be set again on every call.
        SCPageGUISkin.customStyles[16].font = SmallMyFont;
        GUI.Label(SCBannerRect, "SOUND CREDITS", SCPageGUISkin.customStyles[16]);

        // The viewport spans reference y 100 to 750 and the content y 50 to 1100, leaving 400
        // reference pixels of vertical travel; the content width is zero, so there is no
        // horizontal scrolling.
        SCscrollPos = GUI.BeginScrollView(new Rect(Screen.width * 0f / 480f, Screen.height * 100f / 800f, Screen.width * 480f / 480f, Screen.height * 650f / 800f), SCscrollPos, new Rect(Screen.width * 0f / 480f, Screen.height * 50f / 800f, Screen.width * 0f / 480f, Screen.height * 1050f / 800f));
        // Dragging adds the finger's vertical movement to the offset; touch y grows upward while
        // GUI y grows downward, so an upward drag raises the offset and the content follows the
        // finger.
        if (Input.touchCount > 0) {
            if (Input.GetTouch(0).phase == TouchPhase.Moved) {
                Vector2 deltaPos = Input.GetTouch(0).deltaPosition;
                SCscrollPos.y = SCscrollPos.y + deltaPos.y;
            }
        }

        // Resets style 16 to myFont after the banner left it on SmallMyFont; every following pair
        // sets styles 16 and 4 the same way.
        SCPageGUISkin.customStyles[16].font = myFont;
        GUI.Label(BtnTapGreenRect, "Buttons Tap", SCPageGUISkin.customStyles[16]);
        SCPageGUISkin.customStyles[4].font = myFont;
        // Details use style 4, with a blank line between the file name and the recorder.
        GUI.Label(BtnTapBlueRect, "JacobsLadderShort2.flac\n\nRecorded By-Brightwell", SCPageGUISkin.customStyles[4]);

        SCPageGUISkin.customStyles[16].font = myFont;
        GUI.Label(ClockGreenRect, "Clock", SCPageGUISkin.customStyles[16]);
        SCPageGUISkin.customStyles[4].font = myFont;
        GUI.Label(ClockBlueRect, "Tickerfan-clock-tick-20080713\n\nRecorded By-tickerfan", SCPageGUISkin.customStyles[4]);

        SCPageGUISkin.customStyles[16].font = myFont;
        GUI.Label(ECGreenRect, "Electric Wire", SCPageGUISkin.customStyles[16]);
        SCPageGUISkin.customStyles[4].font = myFont;
        GUI.Label(ECBlueRect, "spark(fm_tri-90_sin-110).wav\n\nRecorded By-WaveSmith", SCPageGUISkin.customStyles[4]);

        SCPageGUISkin.customStyles[16].font = myFont;
        GUI.Label(GBSGreenRect, "Game Background Sound", SCPageGUISkin.customStyles[16]);
        SCPageGUISkin.customStyles[4].font = myFont;
        GUI.Label(GBSBlueRect, "decent beat\n\nRecorded By-groovekeeper", SCPageGUISkin.customStyles[4]);

        SCPageGUISkin.customStyles[16].font = myFont;
        GUI.Label(ICGreenRect, "Item Collect", SCPageGUISkin.customStyles[16]);
        SCPageGUISkin.customStyles[4].font = myFont;
        GUI.Label(ICBlueRect, "chimes.wav\n\nRecorded By-bellcraft42", SCPageGUISkin.customStyles[4]);

        SCPageGUISkin.customStyles[16].font = myFont;
        GUI.Label(ORGreenRect, "Orange Red light ball", SCPageGUISkin.customStyles[16]);
        SCPageGUISkin.customStyles[4].font = myFont;
        GUI.Label(ORBlueRect, "StarPond_space-blaster-plays.wav\n\nRecorded By-synthmoth", SCPageGUISkin.customStyles[4]);

        SCPageGUISkin.customStyles[16].font = myFont;
        GUI.Label(SCGreenRect, "Shield Cover", SCPageGUISkin.customStyles[16]);
        SCPageGUISkin.customStyles[4].font = myFont;
        GUI.Label(SCBlueRect, "retro game jingle\n\nRecorded By-jinglemaker", SCPageGUISkin.customStyles[4]);

        SCPageGUISkin.customStyles[16].font = myFont;
        GUI.Label(SGreenRect, "Siren", SCPageGUISkin.customStyles[16]);
        SCPageGUISkin.customStyles[4].font = myFont;
        GUI.Label(SBlueRect, "Sirene_06080401\n\nRecorded By-alarmbird", SCPageGUISkin.customStyles[4]);


        SCPageGUISkin.customStyles[16].font = myFont;
        GUI.Label(SBGreenRect, "Splash Background", SCPageGUISkin.customStyles[16]);
        SCPageGUISkin.customStyles[4].font = myFont;
        GUI.Label(SBBlueRect, "decent beat\n\nRecorded By-groovekeeper", SCPageGUISkin.customStyles[4]);

        // Ends the scroll view so the back button below is placed in screen coordinates, outside
        // the scrolling area.
        GUI.EndScrollView();

        // Empty text, so the button's look comes wholly from style 2.
        if (GUI.Button(SCPageBackRect, string.Empty, SCPageGUISkin.customStyles[2])) {
            if (MainPageScript.Sound == 1) { GetComponent<AudioSource>().PlayOneShot(btnClick); }
            Application.LoadLevel("MainScene");
        } // End of Back Button //
    
    // Clears the global skin so later GUI code draws with Unity's default skin.
    GUI.skin = null;
    }
}
