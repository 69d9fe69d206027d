// The scene table: the one place that says which scripts each scene holds, as the editor's scenes
// and Build Settings would.
using UnityEngine;

public static class Scenes
{
	/// <summary>The first scene of the build: the engine's persistent object, which loads MainScene.</summary>
	public const string First = "StartScene";

	public static bool Build(string name)
	{
		switch (name)
		{
		case First:
			GameObject camera = new GameObject("Camera");
			camera.AddComponent<AudioSource>();
			camera.AddComponent<JalvonixEngineData>();
			camera.AddComponent<BroadCast>();
			camera.AddComponent<UpgradeVersion>();
			camera.AddComponent<CrossPromAds>();
			return true;
		case "MainScene":
			GameObject menu = new GameObject("MainPage");
			menu.AddComponent<AudioSource>();
			menu.AddComponent<MainPageScript>();
			menu.AddComponent<TestingModule>().enabled = false;
			return true;
		case "LevelModeScene": return One<LevelModeScript>(name);
		case "LevelSelectionScene": return One<LevelSelectionScript>(name);
		case "PowerScene": return One<PowerScript>(name);
		case "PowerHelpScene": return One<PowerHelpScript>(name);
		case "GameControlScene": return One<GameControlScript>(name);
#if GAMEPLAY
		case "LevelStartAnimation": return One<Level_Start_Animation>(name);
#endif
#if GAMEPLAY
		case "GamePage": return One<GamePageScript>(name);
#endif
#if GAMEPLAY
		case "GameComplete": return One<GameCompleteScript>(name);
#endif
		case "VaultScene": return One<VaultScript>(name);
		case "SoundCreditsScene": return One<SoundCreditsScript>(name);
		case "AboutCompanyScene": return One<ACompanyScript>(name);
		case "AboutProductScene": return One<AProductScript>(name);
		case "ExitScene": return One<BlankPage>(name);
		// Developer scenes: no code loads them; the player starts them by name.
		case "help_script": return One<help_script>(name);
#if GAMEPLAY
		case "test_Pause": return One<test_Pause>(name);
#endif
		case "IABUIManager":
			One<IABUIManager>(name).gameObject.AddComponent<GoogleIABEventListener>();
			return true;
		}
		return false;
	}

	// A scene object holding the script and, as every screen has, an AudioSource for its sounds.
	static T One<T>(string scene) where T : Component
	{
		GameObject go = new GameObject(scene);
		go.AddComponent<AudioSource>();
		return go.AddComponent<T>();
	}
}
