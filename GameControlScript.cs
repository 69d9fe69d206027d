/*
 * Shows a screen where the player picks one of three controls, each with its own button and an
 * animated pointing hand drawn beside it. Start loads textures and the click sound, sets the
 * curtain and hand rectangles, and clears the three static choice flags. OnGUI draws the screen
 * and handles the select and back buttons. A select button stores the choice in the static flags
 * and sets loadnewscene. After that, OnGUI draws only two curtain halves, and Update slides them
 * shut and then loads the next scene according to MainPageScript.BackCount.
 */
using UnityEngine;
public class GameControlScript : MonoBehaviour
{

	/// <summary>
	/// Record which control was picked; each select button sets exactly one of them true and the
	/// other two false, and as statics they stay readable after this scene is replaced.
	/// </summary>
	public static bool LeftControlBool, MiddleControlBool, RightControlBool;
	/// <summary>
	/// Each hand has a rectangle and a direction flag: true means it moves right, false means it
	/// moves left.
	/// </summary>
	Rect MiddleHandRect;
	bool MiddleHandBool;
	Rect RightHandRect;
	bool RightHandBool;
	Rect LeftHandRect;
	bool LeftHandBool;
	public GUISkin GameControlSkin;
    static AudioClip btnClick;

	/// <summary>
	/// Curtain halves, each half the screen wide, starting just off the left and right edges.
	/// </summary>
	Rect ChLoad1Rect, ChLoad2Rect;
	/// <summary>
	/// Set by a select button and never cleared here; from then on OnGUI draws only the curtains
	/// and Update slides them.
	/// </summary>
	bool loadnewscene;
	
	void Start ()
	{
        btnClick = Resources.Load("TheftSound/Buttons Tap") as AudioClip;

        // With Sound at 0 the global listener is paused and silenced; the click plays only where
        // Sound is 1.
        if (MainPageScript.Sound == 0)
        {
            AudioListener.pause = true;
            AudioListener.volume = 0;
        }

        ResourceManeger.LoadingImageResources();
        // On a 480-wide screen this gives x = -240 with width 240, so the right edge of the left
        // half sits on the screen's left border.
        ChLoad1Rect = new Rect(Screen.width * -240.0f / 480.0f, Screen.height * 0.0f / 800.0f, Screen.width * 240.0f / 480.0f, Screen.height * 800.0f / 800.0f);
        ChLoad2Rect = new Rect(Screen.width * 480.0f / 480.0f, Screen.height * 0.0f / 800.0f, Screen.width * 240.0f / 480.0f, Screen.height * 800.0f / 800.0f);

        ResourceManeger.LoadGameControlResources();
        ResourceManeger.LoadSelectButtonResources();

		// Statics keep their values across scene loads, so a choice from an earlier visit is
		// cleared here.
		LeftControlBool=false;
		MiddleControlBool=false;
		RightControlBool=false;
		
		MiddleHandBool=true;
        // Positions use a 480x800 layout scaled to the screen; the middle and left hands start at
        // their range's lower end moving right.
        MiddleHandRect = new Rect(Screen.width * 320.0f / 480.0f, Screen.height * 265.0f / 800.0f, Screen.width * 41.0f / 480.0f, Screen.height * 31.0f / 800.0f);		
		RightHandBool=false;
        // The right hand starts at x 120, the upper end of its 110 to 120 range, with its flag
        // false, so it first moves left.
        RightHandRect = new Rect(Screen.width * 120.0f / 480.0f, Screen.height * 484.0f / 800.0f, Screen.width * 41.0f / 480.0f, Screen.height * 31.0f / 800.0f);
		LeftHandBool=true;
        LeftHandRect = new Rect(Screen.width * 320.0f / 480.0f, Screen.height * 689.0f / 800.0f, Screen.width * 41.0f / 480.0f, Screen.height * 31.0f / 800.0f);		

	}
	void Update ()
	{
        // Back navigation is only allowed when BackCount is 0, the same case in which Update loads
        // LevelStartAnimation. Read here, once a frame: OnGUI runs several times a frame, and a
        // second pass would see HidePowerScene already 3 and load LevelSelectionScene instead.
        if (MainPageScript.BackCount == 0 && Input.GetKeyDown(KeyCode.Escape))
        {
            if (MainPageScript.Sound == 1)
            {
                audio.PlayOneShot(btnClick);
            }

            if (MainPageScript.HidePowerScene == 2)
            {
                MainPageScript.HidePowerScene = 3;
                Application.LoadLevel("PowerScene");
            }
            else
            {
                Application.LoadLevel("LevelSelectionScene");
            }
        }

        if (loadnewscene)
        {
            // Both halves start half a screen from their targets and move at 500 pixels a second,
            // so they meet together; on a 480-wide screen that takes about 0.48 s.
            ChLoad1Rect.x = Mathf.MoveTowards(ChLoad1Rect.x, 0, 500 * Time.deltaTime);
            ChLoad2Rect.x = Mathf.MoveTowards(ChLoad2Rect.x, Screen.width * 0.5f, 500 * Time.deltaTime);

            // MoveTowards returns the target exactly once within reach, so the exact test
            // succeeds. For BackCount values other than 0 or 1 the curtains stay closed and no
            // scene loads.
            if (ChLoad1Rect.x.Equals(0))
            {
                if (MainPageScript.BackCount == 0)
                {
                    Application.LoadLevel("LevelStartAnimation");
                }
                else if (MainPageScript.BackCount == 1)
                {
                    Application.LoadLevel("GameComplete");
                }
            }
        }

	}
	
	void OnGUI ()
	{
        Input.multiTouchEnabled = false;

        // While loading, only the curtains are drawn, so no button can be clicked again.
        if (loadnewscene)
        {
            GUI.DrawTexture(ChLoad1Rect, ResourceManeger.Load1Texture);
            GUI.DrawTexture(ChLoad2Rect, ResourceManeger.Load2Texture);
        }
        else
        {
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), ResourceManeger.GameControlBg);
            // Each call gives the hand's left and right limits in scaled pixels; the rectangles
            // from Start must begin inside these ranges.
            MiddleHandFunction(Screen.width * 320.0f / 480.0f, Screen.width * 330.0f / 480.0f);
            RightHandFunction(Screen.width * 110.0f / 480.0f, Screen.width * 120.0f / 480.0f);
            LeftHandFunction(Screen.width * 320.0f / 480.0f, Screen.width * 330.0f / 480.0f);
            GUI.skin = GameControlSkin;
            // Each control shows a clickable button while unchosen and a static SelectButtonImage
            // once its flag is set.
            if (!MiddleControlBool)
            {
                if (GUI.Button(new Rect(Screen.width * 370.0f / 480.0f, Screen.height * 256.0f / 800.0f, Screen.width * 105.0f / 480.0f, Screen.height * 51.0f / 800.0f), string.Empty, GameControlSkin.customStyles[(9)]))
                {
                    if (MainPageScript.Sound == 1)
                    {
                        audio.PlayOneShot(btnClick);
                    }
                    LeftControlBool = false;
                    MiddleControlBool = true;
                    RightControlBool = false;
                    // Starts the curtain close; the scene change happens later in Update, not
                    // here.
                    loadnewscene = true;
                    LevelSelectionScript.isControlHide = true;


                }
            }
            else
            {
                GUI.DrawTexture(new Rect(Screen.width * 370.0f / 480.0f, Screen.height * 256.0f / 800.0f, Screen.width * 105.0f / 480.0f, Screen.height * 51.0f / 800.0f), ResourceManeger.SelectButtonImage);
            }

            if (!RightControlBool)
            {
                if (GUI.Button(new Rect(Screen.width * 5.0f / 480.0f, Screen.height * 473.0f / 800.0f, Screen.width * 105.0f / 480.0f, Screen.height * 51.0f / 800.0f), string.Empty, GameControlSkin.customStyles[(9)]))
                {
                    if (MainPageScript.Sound == 1)
                    {
                        audio.PlayOneShot(btnClick);
                    }
                    LeftControlBool = false;
                    MiddleControlBool = false;
                    RightControlBool = true;
                    loadnewscene = true;
                    LevelSelectionScript.isControlHide = true;


                }
            }
            else
            {
                GUI.DrawTexture(new Rect(Screen.width * 5.0f / 480.0f, Screen.height * 473.0f / 800.0f, Screen.width * 105.0f / 480.0f, Screen.height * 51.0f / 800.0f), ResourceManeger.SelectButtonImage);
            }

            if (!LeftControlBool)
            {
                if (GUI.Button(new Rect(Screen.width * 370.0f / 480.0f, Screen.height * 681.0f / 800.0f, Screen.width * 105.0f / 480.0f, Screen.height * 51.0f / 800.0f), string.Empty, GameControlSkin.customStyles[(9)]))
                {
                    if (MainPageScript.Sound == 1)
                    {
                        audio.PlayOneShot(btnClick);
                    }
                    LeftControlBool = true;
                    MiddleControlBool = false;
                    RightControlBool = false;
                    loadnewscene = true;
                    LevelSelectionScript.isControlHide = true;

                }
            }
            else
            {
                GUI.DrawTexture(new Rect(Screen.width * 370.0f / 480.0f, Screen.height * 681.0f / 800.0f, Screen.width * 105.0f / 480.0f, Screen.height * 51.0f / 800.0f), ResourceManeger.SelectButtonImage);
            }

            // Mirrors the Escape handling in Update: from HidePowerScene 2 it goes to PowerScene
            // once and marks it 3, otherwise to LevelSelectionScene.
            if (MainPageScript.BackCount == 0 && GUI.Button(new Rect(Screen.width * 20.0f / 480.0f, Screen.height * 750.0f / 800.0f, Screen.width * 80.0f / 480.0f, Screen.height * 41.0f / 800.0f), string.Empty, GameControlSkin.customStyles[(10)]))
            {
                if (MainPageScript.Sound == 1)
                {
                    audio.PlayOneShot(btnClick);
                }

                if (MainPageScript.HidePowerScene == 2)
                {
                    MainPageScript.HidePowerScene = 3;
                    Application.LoadLevel("PowerScene");
                }
                else
                {
                    Application.LoadLevel("LevelSelectionScene");
                }
            }
            // Restores the default skin so later GUI drawing does not inherit GameControlSkin.
            GUI.skin = null;
        }
	}

	/// <summary>
	/// Moves the hand back and forth between startpos and destpos. Each OnGUI call adds or
	/// subtracts 0.2 layout pixels, so the speed depends on how often OnGUI runs, not on time. On a
	/// 480-wide screen, one sweep from 320 to 330 takes about 50 calls. The direction flips once
	/// the hand reaches either end.
	/// </summary>
	void MiddleHandFunction (float startpos, float destpos)
	{		
		GUI.DrawTexture (MiddleHandRect, ResourceManeger.RightHand);
		
		if (MiddleHandRect.x <= destpos && MiddleHandBool) {
			MiddleHandRect.x += Screen.width * 0.2f / 480.0f;
		}
		if (MiddleHandRect.x >= startpos && !MiddleHandBool) {
			MiddleHandRect.x -= Screen.width * 0.2f / 480.0f;
		}
		if (MiddleHandRect.x >= destpos) {
			MiddleHandBool = false;
		} else if (MiddleHandRect.x <= startpos) {
			MiddleHandBool = true;
		}
	}
	
	/// <summary>
	/// Same ping-pong as MiddleHandFunction. Here the hand starts at destpos with the flag false,
	/// so the first call moves it down from 120, and it turns back once it is at or below 110.
	/// </summary>
	void RightHandFunction (float startpos, float destpos)
	{		
		GUI.DrawTexture (RightHandRect, ResourceManeger.LeftHand);		
		if (RightHandRect.x <= destpos && RightHandBool) {
			RightHandRect.x += Screen.width * 0.2f / 480.0f;
		}
		if (RightHandRect.x >= startpos && !RightHandBool) {
			RightHandRect.x -= Screen.width * 0.2f / 480.0f;
		}
		if (RightHandRect.x >= destpos) {
			RightHandBool = false;
		} else if (RightHandRect.x <= startpos) {
			RightHandBool = true;
		}
	}
	
	/// <summary>
	/// Same motion as the middle hand over the same 320 to 330 range, for the bottom button row.
	/// </summary>
	void LeftHandFunction (float startpos, float destpos)
	{		
		GUI.DrawTexture (LeftHandRect, ResourceManeger.RightHand);		
		if (LeftHandRect.x <= destpos && LeftHandBool) {
			LeftHandRect.x += Screen.width * 0.2f / 480.0f;
		}
		if (LeftHandRect.x >= startpos && !LeftHandBool) {
			LeftHandRect.x -= Screen.width * 0.2f / 480.0f;
		}
		if (LeftHandRect.x >= destpos) {
			LeftHandBool = false;
		} else if (LeftHandRect.x <= startpos) {
			LeftHandBool = true;
		}
	}	
}
