/*
 * Drives the level-mode screen, where the player picks Normal, Challenger or Survival mode. The
 * choice is stored under the "CurrentLevelMode" PlayerPrefs key and mirrored in static flags and
 * CrntLvlMod, which other scenes can read. Start restores the stored mode and reads the saved
 * level total, which decides whether Challenger or Survival shows an unlock prompt in place of the
 * Play button. OnGUI draws the screen each frame and first disables input while a full-screen ad
 * or broadcast is due; each mode change also advances the ad and broadcast counters. Leaving sets
 * loadnewscene, after which Update slides two loading panels together and then loads the next
 * scene.
 */
using UnityEngine;

public class LevelModeScript : MonoBehaviour 
{
    /// <summary>
    /// Each mode switch in this class sets exactly one of the three mode flags to true. Being
    /// static, they keep their values across scene loads.
    /// </summary>
    public static bool NormalControlBool;
    public static bool ChallengerControlBool;
    public static bool SurvivalControlBool;
	/// <summary>
	/// Holds 1 for Normal, 2 for Challenger and 3 for Survival, the same values as the stored
	/// CurrentLevelMode key.
	/// </summary>
	public static int CrntLvlMod;
    public GUISkin LevelModeControlSkin;

    // Sound
    static AudioClip btnClick;

    //----ReturnPowerBool
    public static bool ReturnPowerBool;

    // challenger This
    int totallevels;

    //----Unloacked Prompt
	int prmptShow = 1;
	/// <summary>
	/// Horizontal offset of the unlock prompt. It starts at Screen.width, just off the right edge,
	/// and Update eases it toward 0 so the prompt slides in.
	/// </summary>
	float shiftx;

    //=====loading
    Rect ChLoad1Rect;
    /// <summary>
    /// Right-hand loading panel. It starts just past the right edge and moves left to half the
    /// screen width, while ChLoad1Rect moves from off the left edge to 0, so together they cover
    /// the screen.
    /// </summary>
    Rect ChLoad2Rect;
    /// <summary>
    /// Once true, OnGUI draws only the loading panels and Update moves them. Nothing in this class
    /// sets it back to false.
    /// </summary>
    bool loadnewscene;
    bool toLevelSelection;

    //----STarting Function
    void Start()
    {
        //----Load Sound
        btnClick = Resources.Load("TheftSound/Buttons Tap") as AudioClip;
        // Sound 0 silences all audio in the scene by pausing the listener and setting its volume
        // to zero.
        if (MainPageScript.Sound == 0)
        {
            AudioListener.pause = true;
            AudioListener.volume = 0;
        }

        //-----Loading our resources
        ResourceManeger.LoadLevelModeResources();
        ResourceManeger.LoadSelectButtonResources();

        //----Check Selected The Current Level Mode
        //-----Normal
        if (!PlayerPrefs.HasKey("CurrentLevelMode"))
        {
            // On first run the mode defaults to Normal, and this counts as a mode change for the
            // ad and broadcast counters. A stored value other than 1, 2 or 3 matches none of the
            // branches below, so the static flags and CrntLvlMod keep their previous values.
            PlayerPrefs.SetInt("CurrentLevelMode", 1);
            broadcast_counter();
            navigation_Counter();
            NormalControlBool = true;
            ChallengerControlBool = false;
            SurvivalControlBool = false;
        }

        //-----1 For Normal
        else if (PlayerPrefs.GetInt("CurrentLevelMode") == 1)
        {
            NormalControlBool = true;
            ChallengerControlBool = false;
            SurvivalControlBool = false;
			CrntLvlMod = 1;
        }
        //-----2 For Champion
        else if (PlayerPrefs.GetInt("CurrentLevelMode") == 2)
        {
            NormalControlBool = false;
            ChallengerControlBool = true;
            SurvivalControlBool = false;
			CrntLvlMod = 2;
        }
        //-----3 FOr Survaval
        else if (PlayerPrefs.GetInt("CurrentLevelMode") == 3)
        {
            NormalControlBool = false;
            ChallengerControlBool = false;
            SurvivalControlBool = true;
			CrntLvlMod = 3;
        }
        //--Calling Function
        Calculation_levels_Unlock();

        if (totallevels < 151)
        {
            ResourceManeger.PromptDisplay();
        }

        //----Prompt Display On Champion Or Surwvival
        if (CrntLvlMod == 1)
        {
            prmptShow = 1;
        }

        //----Champion
        if (CrntLvlMod == 2)
        {
            // Challenger needs at least 50 saved levels and Survival needs at least 150. For
            // example, a total of 120 lets Challenger play, but Survival shows prompt 3. If the
            // totallevels key is missing the total stays 0, which locks both modes.
            if (totallevels < 50)
            {
                prmptShow = 2;
            }
            else
            {
                prmptShow = 1;
            }
        }

        //----Scarviable
        if (CrntLvlMod == 3)
        {
            if (totallevels < 150)
            {
                prmptShow = 3;
            }
            else
            {
                prmptShow = 1;
            }
        }
		shiftx = Screen.width;

        //--------LOading the Image For Resource
        ResourceManeger.LoadingImageResources();
        // Coordinates are written for a 480 x 800 reference layout and scaled to the real screen.
        // On a 960-wide screen, ChLoad1Rect starts at x = -480 with width 480, fully off the left
        // edge.
        ChLoad1Rect = new Rect(Screen.width * -240f / 480f, Screen.height * 0f / 800f, Screen.width * 240f / 480f, Screen.height * 800f / 800f);
        ChLoad2Rect = new Rect(Screen.width * 480f / 480f, Screen.height * 0f / 800f, Screen.width * 240f / 480f, Screen.height * 800f / 800f);
    }

    //----Update Function
    void Update()
    {
		if(prmptShow != 1){
			// Lerp with a factor of 10 * deltaTime closes a fixed share of the remaining gap each
			// frame, about a sixth at 60 fps. The prompt therefore settles near 0 within a
			// fraction of a second but never lands exactly on it.
			shiftx = Mathf.Lerp(shiftx,0,10 * Time.deltaTime);
		}
        if (loadnewscene)
        {
            // At 500 pixels per second, a 480-wide screen closes in 0.48 s. MoveTowards stops
            // exactly on its target, which is why the exact Equals(0) check below can succeed.
            ChLoad1Rect.x = Mathf.MoveTowards(ChLoad1Rect.x, 0, 500 * Time.deltaTime);
            ChLoad2Rect.x = Mathf.MoveTowards(ChLoad2Rect.x, Screen.width * 0.5f, 500 * Time.deltaTime);
            if (ChLoad1Rect.x.Equals(0))
            {
				// toLevelSelection picks the target scene: false (Escape or Home) returns to MainScene,
				// true (Play) goes to LevelSelectionScene.
				if(!toLevelSelection)
				{
                	Application.LoadLevel("MainScene");
				}
				else if(toLevelSelection)
				{
					Application.LoadLevel("LevelSelectionScene");
				}
            }
        }
    }
    //----GUi Function
    void OnGUI()
    {
        //---- For iPhone Multi Touch
        Input.multiTouchEnabled = false;

        // Menu input is disabled while a full ad is due (isShow 3, not skipped, time within
        // FullAds_Time, texture loaded) or while a broadcast is armed with its texture present.
        // This keeps the menu buttons from reacting underneath the ad.
        if (JalvonixEngineData.showFullAds == 1 || JalvonixEngineData.broadcastStatus == "1")
        {
            if (JalvonixEngineData.isSkip == 0 && JalvonixEngineData.isShow == 3 && JalvonixEngineData.temp_FullAds_Time <= JalvonixEngineData.FullAds_Time && JalvonixEngineData.Tex_fullAds != null)
            {
                GUI.enabled = false;
            }
            else if (JalvonixEngineData.isSkip == 0 && JalvonixEngineData.isShow == 3 && JalvonixEngineData.temp_broadcastTime <= JalvonixEngineData.broadcastTime && JalvonixEngineData.temp_broadcastCounter == JalvonixEngineData.broadcastCounter && JalvonixEngineData.broadcastStatus == "1" && JalvonixEngineData.broadcastCounter != 0 && BroadCast.commTex != null)
            {
                GUI.enabled = false;
            }
            else
            {
                GUI.enabled = true;
            }
        }
        else
        {
            GUI.enabled = true;
        }

        //----On Back Button
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape starts the same closing transition as the Home button.
            if (MainPageScript.Sound == 1)
            {
                audio.PlayOneShot(btnClick);
            }
            loadnewscene = true;
        }

        //----Loading next button (New Scene)
        if (loadnewscene)
        {
            // During the transition only the two panels are drawn and the method returns early, so
            // no menu buttons, prompt or ads are handled in that frame.
            GUI.DrawTexture(ChLoad1Rect, ResourceManeger.Load1Texture);
            GUI.DrawTexture(ChLoad2Rect, ResourceManeger.Load2Texture);
            return;
        }

        else
        {

            if (prmptShow != 1)
            {
                // While an unlock prompt is up, every menu control is drawn disabled. showPrompt
                // re-enables the GUI only for its own close button.
                GUI.enabled = false;
            }

            //----Background Texture
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), ResourceManeger.LevelModeTexture);
            //----SetControl button skin
            GUI.skin = LevelModeControlSkin;

            //---Normal Information Bar
            if (!NormalControlBool)
            {
                // A mode tab is a clickable button only while its mode is not selected. The
                // selected mode is drawn as a plain texture together with its information panel.
                if (GUI.Button(new Rect(Screen.width * 10f / 480f, Screen.height * 18f / 800f, Screen.width * 141f / 480f, Screen.height * 55f / 800f), string.Empty, LevelModeControlSkin.customStyles[24]))
                {
                    if (MainPageScript.Sound == 1)
                    {
                        audio.PlayOneShot(btnClick);
                    }
                    //  Normal Mode
                    PlayerPrefs.SetInt("CurrentLevelMode", 1);
                    // Each switch counts as a navigation for the broadcast and full-ad counters
                    // before the flags change.
                    broadcast_counter();
                    navigation_Counter();
                    NormalControlBool = true;
                    ChallengerControlBool = false;
                    SurvivalControlBool = false;
					CrntLvlMod = 1;
					prmptShow = 1;
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(Screen.width * 0f / 480f, Screen.height * 95f / 800f, Screen.width * 480f / 480f, Screen.height * 214f / 800f), ResourceManeger.NMInfoTexture);
                GUI.DrawTexture(new Rect(Screen.width * 10f / 480f, Screen.height * 18f / 800f, Screen.width * 141f / 480f, Screen.height * 55f / 800f), ResourceManeger.NormalModeTexture);
            }

            //-----Challenger Information Bar
            if (!ChallengerControlBool)
            {
                if (GUI.Button(new Rect(Screen.width * 150f / 480f, Screen.height * 18f / 800f, Screen.width * 141f / 480f, Screen.height * 55f / 800f), string.Empty, LevelModeControlSkin.customStyles[25]))
                {
                    if (MainPageScript.Sound == 1)
                    {
                        audio.PlayOneShot(btnClick);
                    }
                    //Chellenger Mode
                    PlayerPrefs.SetInt("CurrentLevelMode", 2);
                    broadcast_counter();
                    navigation_Counter();
                    NormalControlBool = false;
                    ChallengerControlBool = true;
                    SurvivalControlBool = false;
					CrntLvlMod = 2;
					// Choosing a locked mode still stores it and sets its flags, then raises the
					// unlock prompt. Closing that prompt switches back to Normal.
					if(totallevels < 50)
					{
						prmptShow = 2;
					}
					else
					{
						prmptShow = 1;
					}
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(Screen.width * 5f / 480f, Screen.height * 95f / 800f, Screen.width * 470f / 480f, Screen.height * 214f / 800f), ResourceManeger.CMInfoTexture);
                GUI.DrawTexture(new Rect(Screen.width * 150f / 480f, Screen.height * 18f / 800f, Screen.width * 141f / 480f, Screen.height * 55f / 800f), ResourceManeger.ChallengerModeTexture);
            }

            //-----Survival Information Bar
            if (!SurvivalControlBool)
            {
                if (GUI.Button(new Rect(Screen.width * 290f / 480f, Screen.height * 18f / 800f, Screen.width * 141f / 480f, Screen.height * 55f / 800f), string.Empty, LevelModeControlSkin.customStyles[26]))
                {
                    if (MainPageScript.Sound == 1)
                    {
                        audio.PlayOneShot(btnClick);
                    }
                    //  Survival Mode
                    PlayerPrefs.SetInt("CurrentLevelMode", 3);
                    broadcast_counter();
                    navigation_Counter();
                    NormalControlBool = false;
                    ChallengerControlBool = false;
                    SurvivalControlBool = true;
					CrntLvlMod = 3;
					if(totallevels < 150)
					{
						prmptShow = 3;
					}
					else
					{
						prmptShow = 1;
					}
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(Screen.width * 0f / 480f, Screen.height * 95f / 800f, Screen.width * 480f / 480f, Screen.height * 214f / 800f), ResourceManeger.SMInfoTexture);
                GUI.DrawTexture(new Rect(Screen.width * 290f / 480f, Screen.height * 18f / 800f, Screen.width * 141f / 480f, Screen.height * 55f / 800f), ResourceManeger.SurvivalModeTexture);
            }

            //---Power Button
            if (GUI.Button(new Rect(Screen.width * 425f / 480f, Screen.height * 20f / 800f, Screen.width * 50f / 480f, Screen.height * 50f / 800f), string.Empty, LevelModeControlSkin.customStyles[27]))
            {
                if (MainPageScript.Sound == 1)
                {
                    audio.PlayOneShot(btnClick);
                }
				// Power help opens only when no unlock prompt is active. It loads its scene
				// immediately, without the panel transition, and sets ReturnPowerBool first.
				if(prmptShow != 2)
				{
					if(prmptShow != 3){
                	ReturnPowerBool = true;
                	Application.LoadLevel("PowerHelpScene");
					}
				}
            }

            //---HOME power Button
            if (GUI.Button(new Rect(Screen.width * 20f / 480f, Screen.height * 750f / 800f, Screen.width * 80f / 480f, Screen.height * 41f / 800f), string.Empty, LevelModeControlSkin.customStyles[10]))
            {
                if (MainPageScript.Sound == 1)
                {
                    audio.PlayOneShot(btnClick);
                }
                loadnewscene = true;
            }

            // The Play button exists only when no prompt is showing, meaning the current mode is
            // unlocked.
            if (prmptShow == 1)
            {
                //----Play Button
                if (GUI.Button(new Rect(Screen.width * 180f / 480f, Screen.height * 240f / 800f, Screen.width * 116f / 480f, Screen.height * 52f / 800f), string.Empty, LevelModeControlSkin.customStyles[28]))
                {
                    if (MainPageScript.Sound == 1)
                    {
                        audio.PlayOneShot(btnClick);
                    }
                    if (PlayerPrefs.HasKey("CurrentLevelMode"))
                    {
                        // Re-reads the mode from PlayerPrefs so CrntLvlMod matches the stored
                        // choice before the level selection scene loads.
                        CrntLvlMod = PlayerPrefs.GetInt("CurrentLevelMode");
                    }
                    loadnewscene = true;
                    toLevelSelection = true;
                }
            }

            // The prompt is drawn last so its black overlay covers the menu already drawn this
            // frame.
            showPrompt();

        }

        //---SetControl button skin
        GUI.skin = null;

        // An armed, in-time broadcast with a loaded texture takes priority. Otherwise the full-ad
        // path runs, and that path also resets the ad state when full ads are off.
        if (JalvonixEngineData.temp_broadcastCounter > 0 && JalvonixEngineData.temp_broadcastTime <= JalvonixEngineData.broadcastTime && JalvonixEngineData.temp_broadcastCounter == JalvonixEngineData.broadcastCounter && BroadCast.commTex != null)
        {
            display_broadcast();
        }
        else
        {
            display_NavigationfullAds();
        }
    }

    //-----show all fullAds
    void display_NavigationfullAds()
    {
        // Full ads are handled only when enabled and Setmessage is empty; in any other case the
        // state is reset to isShow 2 and isSkip 1. Reaching the counter target moves isShow from 2
        // to 3 with isSkip 0, which lets the ad be drawn while its timer is within FullAds_Time.
        if (JalvonixEngineData.showFullAds == 1 && JalvonixEngineData.Setmessage == string.Empty)
        {
            if (JalvonixEngineData.isSkip == 0 && JalvonixEngineData.isShow == 1 && JalvonixEngineData.Full_fulladsStartdisable == "1")
            {
                JalvonixEngineData.ongui();
            }

            if (JalvonixEngineData.FullAds_Counter != 0 && JalvonixEngineData.temp_FullAds_Counter == JalvonixEngineData.FullAds_Counter && JalvonixEngineData.isShow == 2)
            {
                JalvonixEngineData.isShow = 3;
                JalvonixEngineData.isSkip = 0;
            }
            if (JalvonixEngineData.isSkip == 0 && JalvonixEngineData.isShow == 3 && JalvonixEngineData.temp_FullAds_Time <= JalvonixEngineData.FullAds_Time)
            {
                JalvonixEngineData.ongui();
            }
        }
        else
        {
            JalvonixEngineData.isShow = 2;
            JalvonixEngineData.isSkip = 1;
        }
    }

    //--- fullAds navigation Motherial
    void navigation_Counter()
    {
        // Counts mode changes toward the full-ad target. With FullAds_Counter 3, the second
        // counted change writes dontcall = 0, and the third arms the ad by setting isShow 3 and
        // isSkip 0.
        if (JalvonixEngineData.showFullAds == 1)
        {
            JalvonixEngineData.isShow = 2;
            JalvonixEngineData.isSkip = 1;
            if (JalvonixEngineData.isShow != 1)
            {
                JalvonixEngineData.temp_FullAds_Counter += 1;
            }

            if (JalvonixEngineData.FullAds_Counter != 0 && JalvonixEngineData.temp_FullAds_Counter == JalvonixEngineData.FullAds_Counter && JalvonixEngineData.isShow == 2)
            {
                JalvonixEngineData.isShow = 3;
                JalvonixEngineData.isSkip = 0;
            }

            if (JalvonixEngineData.temp_FullAds_Counter == JalvonixEngineData.FullAds_Counter - 1)
            {
                PlayerPrefs.SetInt("dontcall", 0);
            }
        }
    }

    //--- broadcast_counter
    void broadcast_counter()
    {
        // Counts mode changes only while the broadcast timer is still under broadcastTime. With
        // broadcastCounter 2, the counter goes 1, then 2 (which arms the broadcast), and on the
        // next change it passes 2 and wraps to 0.
        if (JalvonixEngineData.broadcastStatus == "1")
        {
            if (JalvonixEngineData.temp_broadcastTime < JalvonixEngineData.broadcastTime)
            {
                JalvonixEngineData.temp_broadcastCounter += 1;
                JalvonixEngineData.isShow = 2;
                JalvonixEngineData.isSkip = 1;
            }

            if (JalvonixEngineData.broadcastCounter != 0 && JalvonixEngineData.temp_broadcastCounter == JalvonixEngineData.broadcastCounter && JalvonixEngineData.isShow == 2)
            {
                JalvonixEngineData.isShow = 3;
                JalvonixEngineData.isSkip = 0;
            }

            if (JalvonixEngineData.temp_broadcastCounter > JalvonixEngineData.broadcastCounter)
            {
                JalvonixEngineData.temp_broadcastCounter = 0;
            }
        }
    }

    //--- display_broadcast
    void display_broadcast()
    {
        // Repeats the arming check, then draws the broadcast only when the counter and
        // broadcastTime are both nonzero and the timer has not exceeded broadcastTime.
        if (JalvonixEngineData.broadcastStatus == "1")
        {
            if (JalvonixEngineData.broadcastCounter != 0 && JalvonixEngineData.temp_broadcastCounter == JalvonixEngineData.broadcastCounter && JalvonixEngineData.isShow == 2)
            {
                JalvonixEngineData.isShow = 3;
                JalvonixEngineData.isSkip = 0;
            }

            if (JalvonixEngineData.isSkip == 0 && JalvonixEngineData.isShow == 3 && JalvonixEngineData.broadcastCounter != 0 && JalvonixEngineData.temp_broadcastTime <= JalvonixEngineData.broadcastTime && JalvonixEngineData.broadcastTime != 0)
            {
                BroadCast.ongui();
            }
        }
    }
	
	void showPrompt()
	{
		// Prompt 2 (Challenger) and prompt 3 (Survival) draw a full-screen black backdrop and the
		// matching unlock image, offset by shiftx so they slide in together with the close button.
		if(prmptShow == 2 || prmptShow == 3)
		{
			GUI.enabled = true;
	        GUI.DrawTexture(new Rect(Screen.width * 0f / 480f, Screen.height * 0f / 800f, Screen.width * 480f / 480f, Screen.height * 800f / 800f), ResourceManeger.Black_BG);
			if(prmptShow == 2)
			{
				GUI.DrawTexture(new Rect(shiftx + Screen.width * 80f/ 480f, Screen.height * 255f/ 800f, Screen.width * 328f / 480f, Screen.height * 121f / 800f), ResourceManeger.UnlockChallenger);
			}
			else if(prmptShow == 3)
			{
				GUI.DrawTexture(new Rect(shiftx + Screen.width * 80f/ 480f, Screen.height * 255f/ 800f, Screen.width * 328f / 480f, Screen.height * 121f / 800f), ResourceManeger.UnlockSurvival);
			}
			// Closing the prompt returns to Normal in both the flags and PlayerPrefs, and moves
			// shiftx back off screen so the next prompt slides in again.
			if (GUI.Button(new Rect(shiftx + Screen.width * 210f / 480f, Screen.height * 330f/ 800f, Screen.width * 50f / 480f, Screen.height * 44f / 800f), string.Empty, LevelModeControlSkin.customStyles[32]))
            {
                if (MainPageScript.Sound == 1)
                {
                    audio.PlayOneShot(btnClick);
                }
				prmptShow = 1;
				NormalControlBool = true;
                ChallengerControlBool = false;
                SurvivalControlBool = false;
				shiftx=Screen.width;
				 PlayerPrefs.SetInt("CurrentLevelMode", 1);
            } 
		}
	}
	
	  //---Calculation on levels Lock or unlock 
    void Calculation_levels_Unlock() {
        // Without the key, totallevels keeps its default of 0.
        if (PlayerPrefs.HasKey("totallevels")) {
            totallevels = PlayerPrefs.GetInt("totallevels");
        }
    }

}
