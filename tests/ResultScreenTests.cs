// The result screen, reached by winning or losing a level from the start, by typed input.
using Xunit;

public class ResultScreenTests
{
	// Rect centres of GameCompleteScript once its panel has slid in.
	const string Restart = "tap 212 426", Next = "tap 291 426", Menu = "tap 356 426";
	const string FailRestart = "tap 201 425", FailMenu = "tap 287 425";
	const string Vault = "tap 422 87", Store = "tap 134 94", Control = "tap 45 95";

	/// <summary>Level 1 won by holding Down (after waiting first, for a slower time); the first result
	/// screen sends the player to the vault, whose Back returns to it.</summary>
	static Session Won(int waitFirst = 0, params (string key, object value)[] prefs)
	{
		Session s = PauseAndPowerTests.Play(1, prefs);
		if (waitFirst > 0) s.Type($"wait {waitFirst}");
		s.Type(PauseAndPowerTests.Down + " 6.5", "wait 1");
		Assert.Equal("GameComplete", s.Scene);
		s.Type("wait 4");
		Assert.Equal("VaultScene", s.Scene);
		s.Type("tap 235 442", "wait 1", "tap 60 772", "wait 2");
		Assert.Equal("GameComplete", s.Scene);
		return s;
	}

	/// <summary>Level 2 lost: holding Down runs the thief into a wall.</summary>
	static Session Lost()
	{
		Session s = PauseAndPowerTests.Play(2);
		s.Type(PauseAndPowerTests.Down + " 3", "wait 5");
		Assert.Equal("GameComplete", s.Scene);
		return s;
	}

	[Fact]
	public void WinShowsTheGradeAndTimeAndStoresTheTime()
	{
		using Session s = Won();
		string screen = s.Screen();
		Assert.Contains("Level Complete/Level_Complete_Prompt", screen);
		Assert.Contains("label 197 308 170 35 GCGuiSkin[20] \"Pro\"", screen);
		Assert.Equal(3, screen.Split("Level Complete/Star").Length - 1);
		int time = s.PrefInt("Normal_Level_1");
		Assert.InRange(time, 6, 8);
		Assert.Contains($"label 194 328 50 40 GCGuiSkin[4] \"{time}\"", screen);
		Assert.Equal(2, s.PrefInt("Normal_Level"));
		Assert.Empty(s.Errors);
	}

	[Fact]
	public void LossShowsTheFailedPanel()
	{
		using Session s = Lost();
		string screen = s.Screen();
		Assert.Contains("Level Complete/Level_Failed_prompt", screen);
		Assert.DoesNotContain("Level_Complete_Prompt", screen);
		Assert.False(s.HasPref("Normal_Level_2"));
		Assert.Empty(s.Errors);
	}

	[Theory]
	[InlineData(Next, "LevelStartAnimation", 2)]
	[InlineData(Restart, "LevelStartAnimation", 1)]
	[InlineData(Menu, "LevelSelectionScene", 2)]
	[InlineData(Vault, "VaultScene", 2)]
	[InlineData(Store, "IAPScene", 2)]
	[InlineData(Control, "GameControlScene", 2)]
	public void WinButtonsLeadOn(string button, string scene, int level)
	{
		using Session s = Won();
		s.Type(button, "wait 2");
		Assert.Equal(scene, s.Scene);
		Assert.Equal(level, (int)s.Get("LevelSelectionScript.playedLevel"));
		Assert.Empty(s.Errors);
	}

	// A replay held by the wait timer moves no level: once the timer is done, it replays the won one.
	[Fact]
	public void ReplayHeldByTheWaitTimerReplaysTheSameLevel()
	{
		using Session s = LevelSelectionTests.Won(AdEngineTests.Online(AdEngineTests.Server("<broadcastdata>NA", "<fulladsstart>0", "<waittimernewstatus>1"), "CurrentLevelMode", 1));
		s.Type("wait 4", "tap 235 442", "wait 1", "tap 60 772", "wait 2");
		s.Set("JalvonixEngineData.temp_WaitTimer_Counter", 1);
		s.Type(Restart);
		Assert.Contains("\"5 secs\"", s.Screen());
		s.Type("wait 6", "tap 240 540", Restart, "wait 2");
		Assert.Equal("LevelStartAnimation", s.Scene);
		Assert.Equal(1, (int)s.Get("LevelSelectionScript.playedLevel"));
	}

	[Theory]
	[InlineData(FailRestart, "LevelStartAnimation")]
	[InlineData(FailMenu, "LevelSelectionScene")]
	[InlineData(Vault, "VaultScene")]
	public void FailButtonsLeadOn(string button, string scene)
	{
		using Session s = Lost();
		s.Type(button, "wait 2");
		Assert.Equal(scene, s.Scene);
		Assert.Equal(2, (int)s.Get("LevelSelectionScript.playedLevel"));
	}

	// The control screen opened here returns here, the panel already in place.
	[Fact]
	public void ControlScreenReturnsToTheResult()
	{
		using Session s = Lost();
		s.Type(Control, "wait 2", "tap 57 498", "wait 2");
		Assert.Equal("GameComplete", s.Scene);
		Assert.True((bool)s.Get("GameControlScript.RightControlBool"));
		Assert.Contains("texture 72 240 336 240 Level Complete/Level_Failed_prompt", s.Screen());
	}

	// Level 1 runs 31 s: Pro up to 21 s, Expert up to 27 s, Novice beyond.
	[Theory]
	[InlineData(16, "Expert", 2)]
	[InlineData(21, "Novice", 1)]
	public void GradeFollowsTheTime(int waitFirst, string grade, int stars)
	{
		using Session s = Won(waitFirst);
		string screen = s.Screen();
		Assert.Contains($"\"{grade}\"", screen);
		Assert.Equal(stars, screen.Split("Level Complete/Star").Length - 1);
	}

	// A stored best time is replaced only by a faster one.
	[Theory]
	[InlineData(30)]
	[InlineData(5)]
	public void BestTimeIsKeptUnlessBeaten(int stored)
	{
		using Session s = Won(0, ("Normal_Level_1", stored));
		int time = (int)s.Get("GamePageScript.TimerCount");
		Assert.Equal(System.Math.Min(stored, time), s.PrefInt("Normal_Level_1"));
	}
}
