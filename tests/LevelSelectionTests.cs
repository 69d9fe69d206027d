// The jobs of level selection, the power screen and the control screen, from the start, by typed
// input.
using Xunit;

public class LevelSelectionTests
{
	// Rect centres of LevelSelectionScript: tile n of page 1 at column (n-1)%4, row (n-1)/4.
	public const string Tile1 = "tap 65 190", Tile2 = "tap 181 190", Back = "tap 60 770";
	public const string Tile1Locked = "texture 20 175 92 28 LevelImages/Locked";
	// PowerScript's Next; GameControlScript's Middle, Right and Left layouts.
	const string Next = "tap 420 770", Middle = "tap 422 281", Right = "tap 57 498", Left = "tap 422 706";
	// The middle layout's Down pad (ControlButtonScript), held from a level's start: on level 1
	// until the target is stolen (177 frames); on level 2 into the first wall, then the death plays.
	const string Down = "hold 243 748";
	public const string Steal = Down + " 6.2", Die = Down + " 2";

	/// <summary>The mode screen's Play: level selection, reached as a player reaches it.</summary>
	public static Session Levels(params (string key, object value)[] prefs)
	{
		Session s = LevelModeTests.Modes(prefs);
		s.Type(LevelModeTests.Play, "wait 1");
		Assert.Equal("LevelSelectionScene", s.Scene);
		return s;
	}

	/// <summary>From the main menu to the level picked by these taps on level selection, as a player
	/// goes: the mode screen, the pick, the power screen's Next, the middle pad layout and the intro.</summary>
	public static Session Play(Session s, params string[] pick)
	{
		s.Type(MainMenuTests.Play, LevelModeTests.Play, "wait 1");
		s.Type(pick);
		s.Type("wait 1", Next, Middle, "wait 6");
		Assert.Equal("GamePage", s.Scene);
		return s;
	}

	/// <summary>The result screen after level 1 is won by holding Down from its start.</summary>
	public static Session Won(Session s)
	{
		Play(s, Tile1).Type(Steal);
		Assert.Equal("GameComplete", s.Scene);
		return s;
	}

	/// <summary>The result screen after level 2 (unlocked beforehand) is lost by holding Down into its first wall.</summary>
	public static Session Lost()
	{
		Session s = new Session();
		s.SetPref("Normal_Level", 2);
		Play(MainMenuTests.Menu(s), Tile2).Type(Die, "wait 4");
		Assert.Equal("GameComplete", s.Scene);
		return s;
	}

	static string Label(float x, float y, string text)
	{
		return $"label {x} {y} 28 22 CustomLevelPageGUISkin[15] \"{text}\"";
	}

	[Theory]
	[InlineData(LevelModeTests.Challenger, 50, 2, null)]
	[InlineData(LevelModeTests.Survival, 149, 3, "Prompt_AddOns/Unlock_Survival")]
	public void TabSwitchesTheGridOrShowsTheModeLock(string tab, int total, int mode, string prompt)
	{
		using Session s = Levels(("totallevels", total));
		s.Type(tab, "wait 1");
		Assert.Equal(mode, s.PrefInt("CurrentLevelMode"));
		if (prompt == null)
		{
			Assert.DoesNotContain(Tile1Locked, s.Screen());
			return;
		}
		Assert.Contains(prompt, s.Screen());
		s.Type(LevelModeTests.Close);
		Assert.Equal(1, s.PrefInt("CurrentLevelMode"));
		Assert.DoesNotContain(prompt, s.Screen());
	}

	[Fact]
	public void PageDotsAndSwipesTurnTheEightPages()
	{
		using Session s = Levels();
		// The dots are tapped below the last tile row, which overlaps their top and takes the press.
		s.Type("tap 387 728");
		string screen = s.Screen();
		Assert.Contains("texture 370 700 34 34 LevelImages/Selected", screen);
		Assert.Contains(Label(15, 140, "141"), screen);
		Assert.Contains(Label(131, 380, "150"), screen);
		Assert.DoesNotContain("\"151\"", screen);
		// A finger moving right turns back one page; one moving left, forward.
		s.Type("drag 100 120 400 120", "wait 1");
		Assert.Contains(Label(15, 140, "121"), s.Screen());
		s.Type("tap 107 728", "drag 400 120 100 120", "wait 1");
		Assert.Contains(Label(15, 140, "21"), s.Screen());
	}

	[Fact]
	public void LockedTileDoesNothing()
	{
		using Session s = Levels();
		Assert.Equal("", s.Type(Tile2, "wait 2"));
		Assert.Equal("LevelSelectionScene", s.Scene);
	}

	[Fact]
	public void UnlockedTileStartsItsLevelAtThePowerScreen()
	{
		using Session s = Levels(("Normal_Level", 2));
		s.Type(Tile2, "wait 1");
		Assert.Equal(2, (int)s.Get("LevelSelectionScript.playedLevel"));
		Assert.Equal("PowerScene", s.Scene);
	}

	[Fact]
	public void ClearedTilesShowTheirBestTime()
	{
		using Session s = Levels(("Normal_Level", 3), ("Normal_Level_1", -1), ("Normal_Level_2", 42));
		string screen = s.Screen();
		Assert.Contains("label 45 220 50 40 CustomLevelPageGUISkin[3] \"CLEAR\"", screen);
		Assert.Contains("label 161 220 50 40 CustomLevelPageGUISkin[3] \"42 Sec\"", screen);
		Assert.DoesNotContain("label 277 220", screen);
	}

	[Theory]
	[InlineData(Back)]
	[InlineData("key escape")]
	public void BackAndEscapeReturnToTheModeScreen(string back)
	{
		using Session s = Levels();
		s.Type(back);
		Assert.Equal("LevelModeScene", s.Scene);
	}

	[Theory]
	[InlineData(Back, "LevelSelectionScene")]
	[InlineData("key escape", "LevelSelectionScene")]
	[InlineData(Next, "GameControlScene")]
	public void PowerScreenLeadsBackOrOn(string button, string scene)
	{
		using Session s = Levels();
		s.Type(Tile1, "wait 1", button);
		Assert.Equal(scene, s.Scene);
	}

	[Theory]
	[InlineData(Middle, "MiddleControlBool")]
	[InlineData(Right, "RightControlBool")]
	[InlineData(Left, "LeftControlBool")]
	public void ControlLayoutIsKeptForTheGamePad(string layout, string chosen)
	{
		using Session s = Levels();
		s.Type(Tile1, "wait 1", Next, layout, "wait 1");
		foreach (string layoutBool in new[] { "MiddleControlBool", "RightControlBool", "LeftControlBool" })
			Assert.Equal(layoutBool == chosen, (bool)s.Get("GameControlScript." + layoutBool));
		Assert.True((bool)s.Get("LevelSelectionScript.isControlHide"));
		Assert.Empty(s.Errors);
	}

	// Back from the control screen retraces the way in: through the power screen when it came
	// from there, straight to level selection when the power screen was already dismissed.
	[Theory]
	[InlineData(true, Back, "PowerScene")]
	[InlineData(false, Back, "LevelSelectionScene")]
	[InlineData(false, "key escape", "LevelSelectionScene")]
	public void ControlScreenBackRetracesTheWayIn(bool viaPower, string back, string scene)
	{
		using Session s = Levels();
		s.Type(Tile1, "wait 1", viaPower ? Next : Back);
		if (!viaPower) s.Type(Tile1, "wait 1");
		Assert.Equal("GameControlScene", s.Scene);
		s.Type(back);
		Assert.Equal(scene, s.Scene);
	}

	[Fact]
	public void ControlLayoutGoesOnToTheLevelIntro()
	{
		using Session s = Levels();
		s.Type(Tile1, "wait 1", Next, Middle, "wait 1");
		Assert.Equal("LevelStartAnimation", s.Scene);
	}

	// The power screen shows on the run's first pick; left by Back, it shows again once the menu
	// has opened; passed with Next, later picks skip it. A new start shows it again.
	[Fact]
	public void PowerScreenShowsOncePerRun()
	{
		string data;
		using (Session s = Levels())
		{
			s.Type(Tile1, "wait 1");
			Assert.Equal("PowerScene", s.Scene);
			s.Type(Back, Tile1, "wait 1");
			Assert.Equal("GameControlScene", s.Scene);
			s.Type(Back, Back, "wait 1", LevelModeTests.Home, "wait 1");
			s.Type(MainMenuTests.Play, LevelModeTests.Play, "wait 1", Tile1, "wait 1");
			Assert.Equal("PowerScene", s.Scene);
			s.Type(Next, Middle, "wait 6", "key escape", "wait 2", "key escape", "wait 1", Back, "wait 1", LevelModeTests.Home, "wait 1");
			s.Type(MainMenuTests.Play, LevelModeTests.Play, "wait 1", Tile1, "wait 1");
			Assert.Equal("LevelStartAnimation", s.Scene);
			data = s.DataPath;
		}
		using Session next = new Session(data);
		MainMenuTests.Menu(next).Type(MainMenuTests.Play, LevelModeTests.Play, "wait 1", Tile1, "wait 1");
		Assert.Equal("PowerScene", next.Scene);
	}

	// Once a layout is chosen, a pick goes straight to the intro: here after leaving level 1 by
	// the pause (Escape) and Escape again.
	[Fact]
	public void PickAfterPowerAndControlsGoesStraightToTheLevelIntro()
	{
		using Session s = Play(MainMenuTests.Menu(), Tile1);
		s.Type("key escape", "wait 2", "key escape", "wait 1");
		Assert.Equal("LevelSelectionScene", s.Scene);
		s.Type(Tile1, "wait 1");
		Assert.Equal("LevelStartAnimation", s.Scene);
	}
}
