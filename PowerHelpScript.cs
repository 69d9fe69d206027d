/*
 * Shows a full-screen power help image with one back button. Pressing that button or Escape plays
 * a click when MainPageScript.Sound is 1, then loads LevelModeScene when
 * LevelModeScript.ReturnPowerBool is set, otherwise LevelSelectionScene. Start loads the click
 * sound and the background texture through ResourceManeger before OnGUI draws them.
 */
using UnityEngine;

public class PowerHelpScript : MonoBehaviour
{
	public GUISkin PowerControlSkin;

	private static AudioClip btnClick;

	// ---------------- CALLS WHEN SCRIPT IS INITIALIZED ---------------------
	
	void Start ()
	{
		btnClick = Resources.Load("TheftSound/Buttons Tap") as AudioClip;
		// A Sound value of 0 pauses and mutes the AudioListener for the whole scene, and the click
		// calls below are also guarded by Sound == 1.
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

			if(LevelModeScript.ReturnPowerBool)
			{
				Application.LoadLevel("LevelModeScene");
			}
			else
			{
				Application.LoadLevel ("LevelSelectionScene");
			}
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

			if(LevelModeScript.ReturnPowerBool)
			{
				Application.LoadLevel("LevelModeScene");
			}
			else
			{
				Application.LoadLevel ("LevelSelectionScene");
			}
		}

		GUI.skin = null;
	}
}
