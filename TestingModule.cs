/*
 * Provides a hidden testing screen that is swapped in for MainPageScript on the same GameObject.
 * Start builds a config test link from JalvonixEngineData values and paints three solid textures
 * for the box, button and background styles. OnGUI shows two buttons until message is set. The
 * window then shows the message until OK clears it again. Escape re-enables MainPageScript and
 * disables this component.
 */
using UnityEngine;

public class TestingModule : MonoBehaviour {

	string primaryConfigTestingLink;
	
	public string AdsHostIP = "ads.example";
	GUIStyle boxStyle;
	Texture2D boxTexture;
	
	GUIStyle buttonStyle;
	Texture2D buttonTexture;

	GUIStyle bgStyle;
	Texture2D bgTexture;

	Color color;

	string message = string.Empty;

	// Use this for initialization
	void Start () {
		// Built once in Start, so the link carries whatever JalvonixEngineData holds at that
		// moment. Values are joined without URL escaping.
		primaryConfigTestingLink = "http://config.example/engine/unity_android/Test.php?DUC=" + JalvonixEngineData.DUC + "&Offset=" + JalvonixEngineData.Offset + "&VersinNo=" + JalvonixEngineData.AppVersionNo + "&BuildNo=" + JalvonixEngineData.AppBuildNo + "&IMEI="+JalvonixEngineData.IMEI+"&IMSI="+JalvonixEngineData.IMSI+"&PhoneModel="+JalvonixEngineData.PhoneModel+"&Countrycode="+JalvonixEngineData.CountryCode+"&PhoneLanguage="+JalvonixEngineData.PhoneLanguage+"&OperatorName="+JalvonixEngineData.OperatorName+"&FileAuthorizeStatus="+JalvonixEngineData.FileAuthorizeStatus+"&BuyAppStatus="+JalvonixEngineData.BuyAppStatus+"&FreeAppStatus="+JalvonixEngineData.FreeAppStatus+"&AppLanguage="+JalvonixEngineData.ApplicationLanguage+"&FileType="+JalvonixEngineData.FileType+"&temp1=1"+"&temp2=2"+"&temp3=3"+"&temp4=4";
		boxStyle = new GUIStyle();
		boxTexture = new Texture2D(400,400);

		buttonStyle = new GUIStyle();
		buttonTexture = new Texture2D(200,200);

		bgStyle = new GUIStyle();
		bgTexture = new Texture2D(400,400);

		buttonStyle.alignment = TextAnchor.MiddleCenter;
		
		// Fills only the interior from 2 to size-3, so a 2 pixel edge keeps the texture's initial
		// contents as a border. The outer loop walks rows (height), and SetPixel takes column y
		// first.
		for (int x = 2; x < boxTexture.height - 2; x++)
		{
			for (int y = 2; y < boxTexture.width - 2; y++)
			{
				color = new Color(0f,0f,0f);
				boxTexture.SetPixel(y, x, color);
			}
		}
		boxTexture.Apply();
		
		boxStyle.normal.background = boxTexture;

		
		for (int x = 0; x < buttonTexture.height; x++)
		{
			for (int y = 0; y < buttonTexture.width; y++)
			{
				// Components above 1 come out as full white once stored in this 8-bit texture.
				color = new Color(255f,255f,255f);
				buttonTexture.SetPixel(y, x, color);
			}
		}
		buttonTexture.Apply();
		
		buttonStyle.normal.textColor = Color.black;
		buttonStyle.normal.background = buttonTexture;
		
		for (int x = 2; x < bgTexture.height - 2; x++)
		{
			for (int y = 2; y < bgTexture.width - 2; y++)
			{
				bgTexture.SetPixel(y, x, Color.grey);
			}
		}
		bgTexture.Apply();
		
		bgStyle.normal.background = bgTexture;
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnGUI(){
		if (Input.GetKeyDown(KeyCode.Escape)) {
			// Both lookups are by type name on this GameObject, so MainPageScript must sit beside
			// this component or the cast result is null and this throws.
			MainPageScript script = (MainPageScript) GetComponent("MainPageScript");
			script.enabled = true;
			TestingModule testingScript = (TestingModule) GetComponent("TestingModule");
			testingScript.enabled = false;
		}
		GUI.Box(new Rect(0,0,Screen.width,Screen.height),string.Empty,bgStyle);
		// message being empty is the only mode switch: empty shows the buttons, anything else
		// shows the note window.
		if (message == string.Empty) {
			if (GUI.Button (new Rect (Screen.width * 0.4f, Screen.height * 0.4f, Screen.width * 100f / 480, Screen.height * 50f / 800), "Config Testing", buttonStyle)) {
				Application.OpenURL (primaryConfigTestingLink);
			}
			if (GUI.Button (new Rect (Screen.width * 0.4f, Screen.height * 0.53f, Screen.width * 100f / 480, Screen.height * 50f / 800), "Ads Testing", buttonStyle)) {
				message = "Ads fetching from " + AdsHostIP + string.Empty;
			}
		}
		if (message != string.Empty) {
			// Window id 0 and MyWindow2 are called every pass while message is set. Positions
			// inside MyWindow2 are relative to this window.
			GUI.Window (0, new Rect (Screen.width * 80f / 480, Screen.height * 300f / 800, Screen.width * 300f / 480, Screen.height * 180f / 800), MyWindow2, "Note",boxStyle);
		}
	}

	public void MyWindow2(int id)
	{
		GUI.Label(new Rect(Screen.width * 4f / 480, Screen.height * 14f / 800, Screen.width*300f/480, Screen.height*80f/800), "Ads IP:");
		GUI.Label(new Rect(Screen.width * 10f / 480, Screen.height * 50f / 800, Screen.width*300f/480, Screen.height*80f/800), message);
		// Clearing message closes the window on the next pass and brings the buttons back.
		if(GUI.Button(new Rect(Screen.width*100f/480,Screen.height*130f/800 , Screen.width*100f/480, Screen.height*38f/800), "OK",buttonStyle))
			message = string.Empty;

	}
}
