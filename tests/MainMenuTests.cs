// The main menu's jobs, from the start, by typed input.
using Xunit;

public class MainMenuTests
{
	// Rect centres of MainPageScript (480x800 reference).
	public const string Play = "tap 240 405", Vault = "tap 422 227", Options = "tap 45 710", Quit = "tap 435 710";
	/// <summary>
	/// The options buttons sit in one column at x 45, 60 apart from 340 to 640, and are only tapped
	/// after Options has opened them.
	/// </summary>
	public const string SoundBtn = "tap 45 340", VibrationBtn = "tap 45 400", Credits = "tap 45 460", Company = "tap 45 520", Product = "tap 45 580", Reset = "tap 45 640";
	/// <summary>
	/// Reset and Quit both ask with this Yes and No pair.
	/// </summary>
	public const string Yes = "tap 140 440", No = "tap 330 440", Secret = "tap 460 160";

	/// <summary>Starts the game and accepts the privacy prompt (its box comes ticked), as a first start does.</summary>
	public static Session Menu(Session s = null)
	{
		// A caller may pass its own session so it can set prefs or reuse a data folder before the
		// start.
		s = (s ?? new Session()).Start();
		// The privacy prompt only appears while the PrivacyKey pref is absent, so a restart on a
		// kept data folder skips the tap.
		if (!s.HasPref("PrivacyKey")) s.Type("tap 240 502");
		Assert.Equal("MainScene", s.Scene);
		return s;
	}

	[Fact]
	public void StartReachesTheMainMenu()
	{
		using Session s = new Session().Start();
		// Type with no commands returns what was printed during Start, which includes the first
		// scene's name.
		Assert.Contains("scene MainScene", s.Type());
		s.Type("tap 240 502");
		string screen = s.Screen();
		Assert.Contains("texture 0 0 480 800 BackgroundImages/BG", screen);
		Assert.Contains("MenuItems/Thumbprint", screen);
		Assert.Empty(s.Errors);
	}

	[Fact]
	public void PlayOpensTheModeScreen()
	{
		using Session s = Menu();
		s.Type(Play);
		Assert.Equal("LevelModeScene", s.Scene);
	}

	[Theory]
	[InlineData(SoundBtn, "Sound", "MainPageScript.Sound")]
	[InlineData(VibrationBtn, "Vibration", "MainPageScript.Vbrate")]
	public void SettingTurnedOffIsReadBackByANewStart(string button, string pref, string setting)
	{
		string data;
		using (Session s = Menu())
		{
			s.Type(Options, button);
			Assert.Equal(0, s.PrefInt(pref));
			// The path outlives the disposed session, so the next start reads the same saved
			// prefs.
			data = s.DataPath;
		}
		using Session again = Menu(new Session(data));
		Assert.Equal(0, (int)again.Get(setting));
	}

	[Theory]
	[InlineData(Credits, "SoundCreditsScene")]
	[InlineData(Company, "AboutCompanyScene")]
	[InlineData(Product, "AboutProductScene")]
	public void InfoPageOpensAndComesBack(string button, string scene)
	{
		using Session s = Menu();
		s.Type(Options, button);
		Assert.Equal(scene, s.Scene);
		s.Type("tap 60 772");
		Assert.Equal("MainScene", s.Scene);
	}

	[Fact]
	public void VaultOpensAndComesBack()
	{
		using Session s = Menu();
		s.Set("MainPageScript.CompleteBtnBack", true);
		s.Type(Vault);
		Assert.Equal("VaultScene", s.Scene);
		s.Type("wait 3", "key escape", "wait 1");
		Assert.Equal("MainScene", s.Scene);
	}

	[Fact]
	public void ResetClearsProgressAndKeepsPurchases()
	{
		using Session s = Menu();
		// SetPref picks its setter by the value's type, so 41.5f is stored as a float and "1" as a
		// string.
		s.SetPref("Normal_Level", 12);
		s.SetPref("Normal_Level_3", 41.5f);
		s.SetPref("totallevels", 12);
		s.SetPref("productId0", "1");
		s.SetPref("Vibration", 0);
		// No must leave progress untouched; the second Reset needs no Options tap because the
		// options stay open.
		s.Type(Options, Reset, No);
		Assert.Equal(12, s.PrefInt("Normal_Level"));
		s.Type(Reset, Yes);
		Assert.False(s.HasPref("Normal_Level"));
		Assert.False(s.HasPref("Normal_Level_3"));
		// totallevels is kept at 0, while the level keys are deleted.
		Assert.Equal(0, s.PrefInt("totallevels"));
		Assert.Equal("1", s.PrefString("productId0"));
		Assert.True(s.HasPref("Vibration"));
	}

	[Fact]
	public void QuitPromptYesReachesTheExitPageWhichQuits()
	{
		using Session s = Menu();
		s.Type("key escape", No);
		Assert.Equal("MainScene", s.Scene);
		s.Type(Quit, Yes);
		Assert.Equal("ExitScene", s.Scene);
		// Type returns only output that is new since the last read, so "quit" must be printed
		// during this wait.
		Assert.Contains("quit", s.Type("wait 5"));
		Assert.True(s.Quit);
	}

	[Fact]
	public void HiddenTriggerShowsTheTestingPageAndEscapeReturns()
	{
		using Session s = Menu();
		// The testing page needs five taps on the corner.
		s.Type(Secret, Secret, Secret, Secret, Secret);
		Assert.Contains("\"Config Testing\"", s.Screen());
		s.Type("key escape");
		string screen = s.Screen();
		Assert.DoesNotContain("Config Testing", screen);
		Assert.Contains("BackgroundImages/BG", screen);
	}
}
