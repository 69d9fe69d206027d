/*
 * Draws a help overlay from ResourceManeger textures each GUI pass, sized from a 480 by 800
 * reference layout.
 */
using UnityEngine;

public class help_script : MonoBehaviour {
	public GUISkin ControlSkin;

	// Use this for initialization
	void Start () {
		ResourceManeger.HelpTutorial_ForPowers ();
	}
	
	// Update is called once per frame
	void Update () {	
	}

	void OnGUI(){
				// Each texture's pixel size is scaled by Screen.width/480 and Screen.height/800,
				// so a 100-pixel-wide texture on a 960-wide screen draws 200 wide.
				GUI.DrawTexture (new Rect (Screen.width*0.08f,Screen.height*0.3f, ResourceManeger.Help_Prompt.width * Screen.width / 480f,ResourceManeger.Help_Prompt.height*Screen.height/800f),ResourceManeger.Help_Prompt);
				// Drawn after Help_Prompt at the same origin, so it layers on top.
				GUI.DrawTexture (new Rect(Screen.width*0.08f,Screen.height*0.3f, ResourceManeger.Checkpoints_T.width * Screen.width / 480f,ResourceManeger.Checkpoints_T.height*Screen.height/800f),ResourceManeger.Checkpoints_T);
				GUI.DrawTexture (new Rect(Screen.width*0.6f,Screen.height*0.52f, ResourceManeger.DNS_S.width * Screen.width / 480f,ResourceManeger.DNS_S.height*Screen.height/800f),ResourceManeger.DNS_S);
				GUI.skin = ControlSkin;
				// With empty text, the button's look comes entirely from custom style 32.
				if (GUI.Button (new Rect (Screen.width*0.45f,Screen.height*0.51f,50f*Screen.width/480f,44f*Screen.height/800f), string.Empty, ControlSkin.customStyles[32])) {

				}
	}
}
