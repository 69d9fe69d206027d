// The scene table: the one place that says which scripts each scene holds, as the editor's scenes
// and Build Settings would.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Scenes
{
	/// <summary>The first scene of the build: the engine's persistent object, which loads MainScene.</summary>
	public const string First = "StartScene";

	public static readonly Dictionary<string, Action> Table = new Dictionary<string, Action>
	{
		[First] = () => Holding("Camera", typeof(JalvonixEngineData), typeof(BroadCast), typeof(UpgradeVersion), typeof(CrossPromAds)),
		// TestingModule waits, disabled, on the menu's object until the menu hands over to it.
		["MainScene"] = () => Holding("MainPage", typeof(MainPageScript), typeof(TestingModule)).GetComponent<TestingModule>().enabled = false,
		["LevelModeScene"] = () => Holding("LevelModeScene", typeof(LevelModeScript)),
		["LevelSelectionScene"] = () => Holding("LevelSelectionScene", typeof(LevelSelectionScript)),
		["PowerScene"] = () => Holding("PowerScene", typeof(PowerScript)),
		["PowerHelpScene"] = () => Holding("PowerHelpScene", typeof(PowerHelpScript)),
		["GameControlScene"] = () => Holding("GameControlScene", typeof(GameControlScript)),
		["LevelStartAnimation"] = () => Holding("LevelStartAnimation", typeof(Level_Start_Animation)),
		["GamePage"] = () => Holding("GamePage", typeof(GamePageScript)),
		["GameComplete"] = () => Holding("GameComplete", typeof(GameCompleteScript)),
		["VaultScene"] = () => Holding("VaultScene", typeof(VaultScript)),
		["IAPScene"] = () => Holding("IAPScene", typeof(IAPScript), typeof(GoogleIABEventListener)),
		// Scenes only the main menu opens.
		["SoundCreditsScene"] = () => Holding("SoundCreditsScene", typeof(SoundCreditsScript)),
		["AboutCompanyScene"] = () => Holding("AboutCompanyScene", typeof(ACompanyScript)),
		["AboutProductScene"] = () => Holding("AboutProductScene", typeof(AProductScript)),
		["ExitScene"] = () => Holding("ExitScene", typeof(BlankPage)),
		// Developer scenes: no code loads them; the player starts them by name.
		["help_script"] = () => Holding("help_script", typeof(help_script)),
		["test_Pause"] = () => Holding("test_Pause", typeof(test_Pause)),
		["IABUIManager"] = () => Holding("IABUIManager", typeof(IABUIManager), typeof(GoogleIABEventListener)),
	};

	// A scene object holding an AudioSource for its sounds, as every screen has, and the scripts.
	static GameObject Holding(string name, params Type[] scripts)
	{
		GameObject go = new GameObject(name);
		go.AddComponent<AudioSource>();
		foreach (Type script in scripts) go.AddComponent(script);
		return go;
	}
}
