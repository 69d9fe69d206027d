/*
 * Shows the power screen with a back button on the left and a forward button on the right. Back or
 * Escape sets MainPageScript.HidePowerScene to 3 and returns to LevelSelectionScene, while forward
 * loads GameControlScene. Start loads the click sound and background through ResourceManeger, and
 * each click plays only when MainPageScript.Sound is 1.
 */
using UnityEngine;

public class PowerScript : MonoBehaviour
{
	public GUISkin PowerControlSkin;

	private static AudioClip btnClick;

	// ---------------- CALLS WHEN SCRIPT IS INITIALIZED ---------------------
	
	void Start ()
	{
		btnClick = Resources.Load("TheftSound/Buttons Tap") as AudioClip;
		if(MainPageScript.Sound == 0)
		{
			AudioListener.pause = true;
			AudioListener.volume = 0;
		}

		ResourceManeger.LoadPowerBgResources();
	}

	// ------------------- CALLS ONCE A FRAME --------------------------------

	void Update ()
	{
	}

	// -------------------- CALLS FOR ONGUI --------------------------------

	void OnGUI()
	{
		Input.multiTouchEnabled = false;

		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if(MainPageScript.Sound == 1)
			{
				audio.PlayOneShot(btnClick);
			}

			// HidePowerScene is set before the scene change so the value is already in place when
			// LevelSelectionScene loads; the forward button leaves it untouched.
			MainPageScript.HidePowerScene = 3;
			Application.LoadLevel ("LevelSelectionScene");
		}

		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), ResourceManeger.PowerTexture); 

		GUI.skin = PowerControlSkin;
		if(GUI.Button(new Rect(Screen.width*20f/480f,Screen.height*750f/800f,
		                       Screen.width * 80f/480f, 
		                       Screen.height * 41f/800f), 
		              "", PowerControlSkin.customStyles[10]))
		{
			if(MainPageScript.Sound == 1)
			{
				audio.PlayOneShot(btnClick);
			}
			MainPageScript.HidePowerScene = 3;
			Application.LoadLevel ("LevelSelectionScene");
		}

		// Mirrors the back button at x 380/480, so its right edge lands at 460, the same 20-unit
		// margin the back button has on the left.
		if(GUI.Button(new Rect(Screen.width*380f/480f,Screen.height*750f/800f,
		                       Screen.width * 80f/480f, 
		                       Screen.height * 41f/800f), 
		              "", PowerControlSkin.customStyles[11]))
		{
			if(MainPageScript.Sound == 1)
			{
				audio.PlayOneShot(btnClick);
			}
			Application.LoadLevel ("GameControlScene");
		}


		GUI.skin = null;
	}
}
