// The mode screen's and the power help's jobs, from the start, by typed input.
using Xunit;

public class LevelModeTests
{
	// Rect centres of LevelModeScript; the tabs and help sit at the same places on level selection.
	public const string Normal = "tap 80 45", Challenger = "tap 220 45", Survival = "tap 360 45", Help = "tap 450 45";
	public const string Play = "tap 238 266", Home = "tap 60 770", Close = "tap 235 352";
	const string PlayButton = "LevelModeControlSkin[28]";

	/// <summary>The main menu, then its Play: the mode screen.</summary>
	public static Session Modes(params (string key, object value)[] prefs)
	{
		Session s = MainMenuTests.Menu();
		foreach (var (key, value) in prefs) s.SetPref(key, value);
		s.Type(MainMenuTests.Play);
		Assert.Equal("LevelModeScene", s.Scene);
		return s;
	}

	[Theory]
	[InlineData(3, Normal, 1, "Tutorial/Normal_Info")]
	[InlineData(1, Challenger, 2, "Tutorial/Challenger_Info")]
	[InlineData(1, Survival, 3, "Tutorial/Survival_Info")]
	public void TabSavesTheModeAndShowsItsPanel(int saved, string tab, int mode, string panel)
	{
		using Session s = Modes(("totallevels", 150), ("CurrentLevelMode", saved));
		s.Type(tab);
		Assert.Equal(mode, s.PrefInt("CurrentLevelMode"));
		string screen = s.Screen();
		Assert.Contains(panel, screen);
		Assert.Contains(PlayButton, screen);
	}

	[Fact]
	public void LockedModeShowsTheUnlockPromptWhoseCloseReturnsToNormal()
	{
		using Session s = Modes();
		s.Type(Challenger, "wait 1");
		Assert.Contains("texture 80 255 328 121 Prompt_AddOns/Unlock_Challenger", s.Screen());
		s.Type(Close);
		Assert.Equal(1, s.PrefInt("CurrentLevelMode"));
		string screen = s.Screen();
		Assert.DoesNotContain("Unlock_Challenger", screen);
		Assert.Contains("Tutorial/Normal_Info", screen);
		Assert.Contains(PlayButton, screen);
	}

	[Fact]
	public void PlayOpensLevelSelection()
	{
		using Session s = Modes();
		s.Type(Play, "wait 1");
		Assert.Equal("LevelSelectionScene", s.Scene);
	}

	[Theory]
	[InlineData(Home)]
	[InlineData("key escape")]
	public void HomeAndEscapeReturnToTheMainMenu(string back)
	{
		using Session s = Modes();
		s.Type(back, "wait 1");
		Assert.Equal("MainScene", s.Scene);
	}

	[Theory]
	[InlineData(false, "tap 60 770")]
	[InlineData(false, "key escape")]
	[InlineData(true, "tap 60 770")]
	[InlineData(true, "key escape")]
	public void PowerHelpReturnsToTheScreenThatOpenedIt(bool fromLevels, string back)
	{
		using Session s = fromLevels ? LevelSelectionTests.Levels() : Modes();
		string opener = s.Scene;
		s.Type(Help);
		Assert.Equal("PowerHelpScene", s.Scene);
		Assert.Contains("PowerBackground/Power_Screen", s.Screen());
		s.Type(back);
		Assert.Equal(opener, s.Scene);
	}

	// The rule both mode screens rest on: Challenger opens at 50 unlocked levels, Survival at 150;
	// once open, Play leads to a level grid whose first level is open.
	[Theory]
	[InlineData(Challenger, 49, "Prompt_AddOns/Unlock_Challenger")]
	[InlineData(Challenger, 50, null)]
	[InlineData(Survival, 149, "Prompt_AddOns/Unlock_Survival")]
	[InlineData(Survival, 150, null)]
	public void ModeUnlocksAtItsLevelCount(string tab, int total, string prompt)
	{
		using Session s = Modes(("totallevels", total));
		s.Type(tab, "wait 1");
		string screen = s.Screen();
		if (prompt != null)
		{
			Assert.Contains(prompt, screen);
			Assert.DoesNotContain(PlayButton, screen);
			return;
		}
		s.Type(Play, "wait 1");
		screen = s.Screen();
		Assert.Equal("LevelSelectionScene", s.Scene);
		Assert.DoesNotContain("Prompt_AddOns", screen);
		Assert.DoesNotContain(LevelSelectionTests.Tile1Locked, screen);
	}
}
