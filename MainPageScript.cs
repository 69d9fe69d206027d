using UnityEngine;
using System.Collections;

public class MainPageScript : MonoBehaviour
{
	// Settings read by every screen: 1 on, 0 off. They are loaded from the prefs the pause menu
	// saves, and start on so that a scene opened on its own still plays sound.
	public static int Sound = 1;
	public static int Vbrate = 1;
	// Never null, because the game page calls Equals on it.
	public static string DEVICEMODEL = string.Empty;
	// 0 is the normal flow; GameComplete sets 1 before it opens another scene.
	public static int BackCount;
	// true only while the vault was opened from GameComplete.
	public static bool CompleteBtnBack;
	// 1 power screen pending, 2 passed with Next, 3 left by Back. The menu turns 0 (a new run) and
	// 3 into 1, so the next pick shows the power screen; 2 stays, and it is not shown again.
	public static int HidePowerScene;
	
	public GUISkin MainPageGUISkin;
	static AudioClip btnClick;
	
	Rect bkBg;
	Rect PlayRect;
	Rect VaultRect;
	Rect VaultHandRect;
	bool VaultHandBool;
	Rect VaultOpenRect;
	bool VaultOpenBool;
	bool VaultOpenBool2;
	Rect BarRect;
	Rect OptionsRect;
	Rect QuitRect;
	Rect TrayRect;
	Rect[] TrayBtnRect;
	Rect SecretRect;
	Rect GreyRect;
	Rect PromptRect;
	Rect YesRect;
	Rect NoRect;
	
	bool TrayBool;
	bool QuitBool;
	bool ResetBool;
	// The developer option note is closed once per run.
	static bool NoteClosed;
	
	// Five taps on the undrawn corner, each within a second of the last, open the testing module.
	int SecretTaps;
	float SecretTime;
	
	void Awake ()
	{
		DEVICEMODEL = SystemInfo.deviceModel;
		Sound = PlayerPrefs.GetInt("Sound", 1);
		Vbrate = PlayerPrefs.GetInt("Vibration", 1);
	}
	
	void Start ()
	{
		btnClick = Resources.Load("TheftSound/Buttons Tap") as AudioClip;
		ResourceManeger.LoadMainPageResources();
		
		// Same listener handling as the game page: 0 pauses and mutes, 1 restores.
		if (Sound == 0) {
			AudioListener.pause = true;
			AudioListener.volume = 0;
		} else if (Sound == 1) {
			AudioListener.pause = false;
			AudioListener.volume = 1;
		}
		
		BackCount = 0;
		if (HidePowerScene == 0 || HidePowerScene == 3) {
			HidePowerScene = 1;
		}
		// GameCompleteScript only updates totallevels when the key exists, and the Challenger and
		// Survival locks read it, so it is created here.
		if (!PlayerPrefs.HasKey("totallevels")) {
			PlayerPrefs.SetInt("totallevels", 0);
		}
		
		// Rects are laid out on the 480x800 reference screen.
		bkBg = Ref(0, 0, 480, 800);
		PlayRect = Ref(165, 320, 150, 170);
		VaultRect = Ref(390, 190, 65, 75);
		// The hand bobs between x 330 and 340 and points at the vault, as on the complete screen.
		VaultHandBool = true;
		VaultHandRect = Ref(330, 215, 41, 31);
		VaultOpenBool = true;
		VaultOpenBool2 = false;
		VaultOpenRect = Ref(398, 268, 49, 19);
		BarRect = Ref(0, 680, 480, 60);
		OptionsRect = Ref(20, 685, 50, 50);
		QuitRect = Ref(410, 685, 50, 50);
		// The tray opens upward from the options button: sound, vibration, sound credits, about
		// company, about product and reset, 60 units apart.
		TrayRect = Ref(15, 305, 60, 375);
		TrayBtnRect = new Rect[6];
		for (int i = 0; i < 6; i++) {
			TrayBtnRect[i] = Ref(20, 315 + 60 * i, 50, 50);
		}
		// Below the cross-promotion strip (top 140 units) and clear of its More button.
		SecretRect = Ref(440, 140, 40, 40);
		GreyRect = Ref(0, 0, 480, 800);
		PromptRect = Ref(80, 280, 321, 196);
		YesRect = Ref(120, 420, 40, 40);
		NoRect = Ref(290, 420, 80, 40);
	}
	
	static Rect Ref (float x, float y, float w, float h)
	{
		return new Rect(Screen.width * x / 480f, Screen.height * y / 800f, Screen.width * w / 480f, Screen.height * h / 800f);
	}
	
	// Escape is read here, once per frame, because OnGUI runs more than once a frame and would
	// open and close the prompt in the same frame. It does nothing while the privacy prompt is up.
	void Update ()
	{
		CrossPromAds.update();
		if (Input.GetKeyDown(KeyCode.Escape) && PlayerPrefs.GetString("PrivacyKey") == "set") {
			Click();
			if (ResetBool) {
				ResetBool = false;
			} else {
				QuitBool = !QuitBool;
			}
		}
	}
	
	void Click ()
	{
		if (Sound == 1) {
			audio.PlayOneShot(btnClick);
		}
	}
	
	void OnGUI ()
	{
		Input.multiTouchEnabled = false;
		
		// The privacy prompt blocks the menu until it is accepted with the box ticked.
		if (PlayerPrefs.GetString("PrivacyKey") != "set") {
			JalvonixEngineData.Policy_Gui();
			if (JalvonixEngineData.Policymsg != string.Empty) {
				GUI.Label(Ref(40, 560, 400, 80), JalvonixEngineData.Policymsg);
			}
			return;
		}
		
		bool note = JalvonixEngineData.Setmessage != string.Empty && !NoteClosed;
		bool upgrade = UpgradeVersion.isshowUpgradePrompt || UpgradeVersion.message != string.Empty;
		// The menu is greyed out under any prompt, so a tap there cannot reach it.
		GUI.enabled = !(QuitBool || ResetBool || note || upgrade);
		
		GUI.DrawTexture(bkBg, ResourceManeger.MainPageBg);
		GUI.DrawTexture(PlayRect, ResourceManeger.ThumbBg);
		GUI.DrawTexture(BarRect, ResourceManeger.MainButtonBg);
		VaultHandFunction(Screen.width * 330 / 480f, Screen.width * 340 / 480f);
		if (VaultOpenBool) {
			VaultOpenBool = false;
			StartCoroutine("VaultOpenBtnTimer");
		} else if (VaultOpenBool2) {
			GUI.DrawTexture(VaultOpenRect, ResourceManeger.VaultOpenTexture);
		}
		
		GUI.skin = MainPageGUISkin;
		if (GUI.Button(PlayRect, string.Empty, MainPageGUISkin.customStyles[0])) {
			Click();
			Application.LoadLevel("LevelModeScene");
		}
		if (GUI.Button(VaultRect, string.Empty, MainPageGUISkin.customStyles[1])) {
			Click();
			// The vault's back button returns here only while CompleteBtnBack is false.
			CompleteBtnBack = false;
			Application.LoadLevel("VaultScene");
		}
		if (GUI.Button(OptionsRect, string.Empty, MainPageGUISkin.customStyles[2])) {
			Click();
			TrayBool = !TrayBool;
		}
		if (GUI.Button(QuitRect, string.Empty, MainPageGUISkin.customStyles[11])) {
			Click();
			QuitBool = true;
		}
		if (TrayBool) {
			OptionsTray();
		}
		if (GUI.Button(SecretRect, string.Empty, MainPageGUISkin.customStyles[15])) {
			if (Time.time - SecretTime > 1f) {
				SecretTaps = 0;
			}
			SecretTaps++;
			SecretTime = Time.time;
			if (SecretTaps >= 5) {
				SecretTaps = 0;
				TestingModule testingScript = (TestingModule) GetComponent("TestingModule");
				testingScript.enabled = true;
				enabled = false;
			}
		}
		GUI.skin = null;
		
		// The cross-promotion strip is locked with the menu while a prompt is up.
		CrossPromAds.ongui();
		GUI.skin = null;
		GUI.enabled = true;
		
		if (QuitBool) {
			if (Prompt(ResourceManeger.QuitMsg)) {
				// The exit page may show the exit ad before it quits.
				Application.LoadLevel("ExitScene");
			}
		} else if (ResetBool) {
			if (Prompt(ResourceManeger.RsetMsg)) {
				ResetProgress();
			}
		}
		
		if (note) {
			GUI.DrawTexture(GreyRect, ResourceManeger.GreyBgTexture);
			GUI.Label(Ref(40, 250, 400, 200), JalvonixEngineData.Setmessage);
			if (GUI.Button(Ref(190, 460, 100, 40), "OK")) {
				NoteClosed = true;
			}
		}
		
		UpgradeVersion.ongui();
		GUI.skin = null;
		ServerAds.header_ongui();
		ServerAds.footer_ongui();
	}
	
	// Sound and vibration toggles save to the same prefs as the pause menu. The style shows the
	// current state: 3 sound on, 4 sound off, 5 vibration on, 6 vibration off.
	void OptionsTray ()
	{
		GUI.DrawTexture(TrayRect, ResourceManeger.ExpandButtonBg);
		if (GUI.Button(TrayBtnRect[0], string.Empty, MainPageGUISkin.customStyles[Sound == 1 ? 3 : 4])) {
			if (Sound == 1) {
				Sound = 0;
				AudioListener.pause = true;
				AudioListener.volume = 0;
			} else {
				// The listener is unpaused before the click, or it would not be heard.
				Sound = 1;
				AudioListener.pause = false;
				AudioListener.volume = 1;
				Click();
			}
			PlayerPrefs.SetInt("Sound", Sound);
		}
		if (GUI.Button(TrayBtnRect[1], string.Empty, MainPageGUISkin.customStyles[Vbrate == 1 ? 5 : 6])) {
			Click();
			Vbrate = Vbrate == 1 ? 0 : 1;
			PlayerPrefs.SetInt("Vibration", Vbrate);
			// Turning vibration on gives one vibration as feedback.
			if (Vbrate == 1) {
				Handheld.Vibrate();
			}
		}
		if (GUI.Button(TrayBtnRect[2], string.Empty, MainPageGUISkin.customStyles[7])) {
			Click();
			Application.LoadLevel("SoundCreditsScene");
		}
		if (GUI.Button(TrayBtnRect[3], string.Empty, MainPageGUISkin.customStyles[8])) {
			Click();
			Application.LoadLevel("AboutCompanyScene");
		}
		if (GUI.Button(TrayBtnRect[4], string.Empty, MainPageGUISkin.customStyles[9])) {
			Click();
			Application.LoadLevel("AboutProductScene");
		}
		if (GUI.Button(TrayBtnRect[5], string.Empty, MainPageGUISkin.customStyles[10])) {
			Click();
			ResetBool = true;
		}
	}
	
	// The grey overlay, the message and the yes (12) and no (13) buttons, laid out as the buy
	// prompt on the complete screen. Returns true on yes; no closes both prompts.
	bool Prompt (Texture msg)
	{
		GUI.DrawTexture(GreyRect, ResourceManeger.GreyBgTexture);
		GUI.DrawTexture(PromptRect, msg);
		bool yes = false;
		if (GUI.Button(YesRect, string.Empty, MainPageGUISkin.customStyles[12])) {
			Click();
			yes = true;
		}
		if (GUI.Button(NoRect, string.Empty, MainPageGUISkin.customStyles[13])) {
			Click();
			QuitBool = false;
			ResetBool = false;
		}
		return yes;
	}
	
	// Clears level progress and best times only. Purchases, power stocks, settings, the privacy
	// answer, ad state and the one-shot tutorial and vault animation markers are kept.
	void ResetProgress ()
	{
		string[] modes = { "Normal", "Challenger", "Survival" };
		foreach (string mode in modes) {
			// Highest unlocked level of the mode, then the best time of each level.
			PlayerPrefs.DeleteKey(mode + "_Level");
			for (int i = 1; i <= 150; i++) {
				PlayerPrefs.DeleteKey(mode + "_Level_" + i);
			}
			// Set once every level of the mode is cleared.
			PlayerPrefs.DeleteKey("All" + mode + "Levels");
		}
		// A saved checkpoint is restored only when its level and mode match, so removing these
		// two leaves the other Chk_ values unread.
		PlayerPrefs.DeleteKey("CheckPoint_Level");
		PlayerPrefs.DeleteKey("CheckPoint_Mode");
		// Kept as a key, or GameCompleteScript would stop updating it.
		PlayerPrefs.SetInt("totallevels", 0);
		ResetBool = false;
	}
	
	// Copied from the complete screen: the hand moves 0.2/480 of the width per GUI call between
	// startpos and destpos.
	void VaultHandFunction (float startpos, float destpos)
	{
		GUI.DrawTexture(VaultHandRect, ResourceManeger.VaultHandTexture);
		if (VaultHandRect.x <= destpos && VaultHandBool) {
			VaultHandRect.x += Screen.width * 0.2f / 480;
		}
		if (VaultHandRect.x >= startpos && !VaultHandBool) {
			VaultHandRect.x -= Screen.width * 0.2f / 480;
		}
		if (VaultHandRect.x >= destpos) {
			VaultHandBool = false;
		} else if (VaultHandRect.x <= startpos) {
			VaultHandBool = true;
		}
	}
	
	// Toggles the Open label every 0.2 seconds.
	IEnumerator VaultOpenBtnTimer ()
	{
		yield return new WaitForSeconds(0.2f);
		VaultOpenBool2 = !VaultOpenBool2;
		VaultOpenBool = true;
	}
}
