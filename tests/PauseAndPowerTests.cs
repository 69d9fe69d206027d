// The pause menu, the powers and the tutorials of a level, from the start, by typed input.
using System.Linq;
using Xunit;

public class PauseAndPowerTests
{
	// Rect centres of GamePageScript (480x800): the HUD, the pause menu and its control chooser.
	public const string Pause = "tap 437 127", Down = "hold 243 748", Up = "hold 243 588", Left = "hold 58 678", Right = "hold 428 678";
	const string Resume = "tap 138 425", SoundBtn = "tap 217 426", VibrationBtn = "tap 284 422", Menu = "tap 357 426", Control = "tap 52 103";
	const string Checkpoint = "tap 307 57", Skipper = "tap 352 57", Shield = "tap 402 57", Timer = "tap 447 57";
	// The power help's OK and its "don't show again" box; the skip dialog's Yes and No.
	const string Ok = "tap 241 430", DontShow = "tap 348 434", Yes = "tap 150 450", No = "tap 340 450";
	// Survival with its first level open, as the mode screen lets it be chosen.
	public static readonly (string, object)[] Survival = { ("CurrentLevelMode", 3), ("Survival_Level", 1), ("totallevels", 150) };

	/// <summary>Level selection, the level's tile (turning the page first), the power screen's Next and the
	/// middle pad: the level's intro.</summary>
	public static Session Intro(int level, params (string key, object value)[] prefs)
	{
		Session s = LevelSelectionTests.Levels(new[] { ("Normal_Level", (object)level) }.Concat(prefs).ToArray());
		int page = (level - 1) / 20, tile = (level - 1) % 20;
		if (page > 0) s.Type($"tap {107 + 40 * page} 728", "wait 1");
		s.Type($"tap {65 + 116 * (tile % 4)} {190 + 120 * (tile / 4)}", "wait 1", "tap 420 770", "wait 1", "tap 422 281", "wait 1");
		Assert.Equal("LevelStartAnimation", s.Scene);
		return s;
	}

	/// <summary>The level itself, once its intro has run.</summary>
	public static Session Play(int level, params (string key, object value)[] prefs)
	{
		Session s = Intro(level, prefs);
		s.Type("wait 6");
		Assert.Equal("GamePage", s.Scene);
		return s;
	}

	static Session Paused(int level = 2, params (string key, object value)[] prefs)
	{
		Session s = Play(level, prefs);
		s.Type("key escape", "wait 2");
		Assert.Contains("Pause_New/Pause_prompt", s.Screen());
		return s;
	}

	[Fact]
	public void EscapeAndThePauseButtonPauseAndResumeGoesOn()
	{
		using Session s = Paused();
		Assert.True((bool)s.Get("GamePageScript.GamePauseBool"));
		s.Type("wait 10");
		Assert.Equal(0f, (float)s.Get("UnityEngine.Time.timeScale"));
		s.Type(Resume, "wait 3");
		Assert.False((bool)s.Get("GamePageScript.GamePauseBool"));
		Assert.Equal(1f, (float)s.Get("UnityEngine.Time.timeScale"));
		Assert.DoesNotContain("Pause_prompt", s.Screen());
		s.Type(Pause, "wait 2");
		Assert.Contains("Pause_New/Pause_prompt", s.Screen());
		Assert.Empty(s.Errors);
	}

	[Theory]
	[InlineData(Menu)]
	[InlineData("key escape")]
	public void MenuAndEscapeLeaveForLevelSelection(string button)
	{
		using Session s = Paused();
		s.Type(button);
		Assert.Equal("LevelSelectionScene", s.Scene);
		Assert.Equal(1f, (float)s.Get("UnityEngine.Time.timeScale"));
	}

	// Each toggle saves its setting; turning vibration on vibrates once.
	[Theory]
	[InlineData(SoundBtn, "Sound", "MainPageScript.Sound")]
	[InlineData(VibrationBtn, "Vibration", "MainPageScript.Vbrate")]
	public void SoundAndVibrationTogglesAreSaved(string button, string pref, string setting)
	{
		using Session s = Paused();
		s.Type(button);
		Assert.Equal(0, s.PrefInt(pref));
		Assert.Equal(0, (int)s.Get(setting));
		string printed = s.Type(button);
		Assert.Equal(1, s.PrefInt(pref));
		Assert.Equal(1, (int)s.Get(setting));
		Assert.Equal(pref == "Vibration", printed.Contains("vibrate"));
	}

	[Fact]
	public void ControlChooserMovesThePad()
	{
		using Session s = Paused();
		s.Type(Control);
		Assert.Contains("ControlSelectImage/Control_Screen", s.Screen());
		s.Type("tap 57 498");
		Assert.True((bool)s.Get("GameControlScript.RightControlBool"));
		Assert.False((bool)s.Get("GameControlScript.MiddleControlBool"));
		Assert.Contains("Pause_New/Pause_prompt", s.Screen());
		s.Type(Resume, "wait 3");
		Assert.Contains("texture 305 550 76 76 Controls/up", s.Screen());
	}

	// First use: the power's help, whose OK applies the power and takes one from its count.
	[Theory]
	[InlineData(Checkpoint, "CheckPoint", "Hide_CheckPoint", "Help/Checkpoints_T", 1, "AfterObtain/Key")]
	[InlineData(Shield, "Shield", "Hide_ShieldPoint", "Help/Shield_T", 1, "Character/Shield_Cover")]
	[InlineData(Timer, "TimerPower", "Hide_TimerPoint", "Help/Timer_T", 3, null)]
	public void PowerShowsItsHelpThenUsesOne(string button, string stock, string hide, string help, int mode, string drawn)
	{
		using Session s = Play(2, ("CurrentLevelMode", mode), ("Survival_Level", 2), ("totallevels", 150), (stock, 3));
		Assert.Contains("ControlSkin[17] \"3\"", s.Screen());
		s.Type(button, "wait 1");
		Assert.Contains(help, s.Screen());
		Assert.Equal(0, s.PrefInt(hide));
		Assert.True(s.HasPref(hide));
		Assert.Equal(3, s.PrefInt(stock));
		s.Type(Ok, "wait 1");
		Assert.Equal(2, s.PrefInt(stock));
		Assert.False((bool)s.Get("GamePageScript.GamePauseBool"));
		string screen = s.Screen();
		Assert.Contains("ControlSkin[17] \"2\"", screen);
		if (drawn != null) Assert.Contains(drawn, screen);
		Assert.Empty(s.Errors);
	}

	// The skipper's help leads to the skip dialog: Yes spends one, clears the level and opens the next;
	// No plays on and keeps the count.
	[Theory]
	[InlineData(Yes, "LevelSelectionScene", 1)]
	[InlineData(No, "GamePage", 2)]
	public void SkipperAsksThenSkips(string answer, string scene, int left)
	{
		using Session s = Play(2, ("Skipper", 2));
		s.Type(Skipper, "wait 1");
		Assert.Contains("Help/Skipper_T", s.Screen());
		s.Type(Ok, "wait 1");
		Assert.Contains("SkipLevel/Skip_Level", s.Screen());
		s.Type(answer, "wait 1");
		Assert.Equal(scene, s.Scene);
		Assert.Equal(left, s.PrefInt("Skipper"));
		bool skipped = answer == Yes;
		Assert.Equal(skipped ? -1 : 0, s.PrefInt("Normal_Level_2"));
		Assert.Equal(skipped ? 3 : 2, s.PrefInt("Normal_Level"));
		Assert.Empty(s.Errors);
	}

	// The help's "don't show again" box flips its "Hide_" key both ways.
	[Fact]
	public void HelpBoxTurnsTheHelpOffAndOn()
	{
		using Session s = Play(2, ("Shield", 3));
		s.Type(Shield, "wait 1", DontShow);
		Assert.Equal(1, s.PrefInt("Hide_ShieldPoint"));
		Assert.Contains("Help/DNS_S", s.Screen());
		s.Type(DontShow);
		Assert.Equal(0, s.PrefInt("Hide_ShieldPoint"));
		Assert.Contains("Help/DNS_US", s.Screen());
	}

	// A press with the help turned off ("Hide_" 1) acts at once; the skipper still asks Yes or No.
	[Theory]
	[InlineData(Checkpoint, "CheckPoint", "Hide_CheckPoint", 2, null)]
	[InlineData(Skipper, "Skipper", "Hide_SkipPoint", 3, "SkipLevel/Skip_Level")]
	public void PowerWithItsHelpOffActsAtOnce(string button, string stock, string hide, int left, string shown)
	{
		using Session s = Play(2, (stock, 3), (hide, 1));
		s.Type(button, "wait 1");
		Assert.Equal(left, s.PrefInt(stock));
		Assert.Equal(shown != null, (bool)s.Get("GamePageScript.GamePauseBool"));
		string screen = s.Screen();
		Assert.DoesNotContain("Help/Help_Prompt", screen);
		if (shown != null) Assert.Contains(shown, screen);
	}

	// A pending pack is added to its stock once, at the level's start, and only when the stock key
	// exists; "idun_" packs make the stock unlimited: no count shown, none taken.
	[Theory]
	[InlineData("Shield", 3, "id25_Shield", 25, 28)]
	[InlineData("CheckPoint", 0, "id10_Chkpts", 10, 10)]
	[InlineData("TimerPower", 1, "id50_Timer", 50, 51)]
	[InlineData("Skipper", null, "id15_Skpr", 15, 0)]
	[InlineData("Shield", 1, "idun_Shield", 9000, 9001)]
	public void PendingPackIsCreditedOnceWhenTheStockExists(string stock, object had, string pack, int size, int now)
	{
		var prefs = new System.Collections.Generic.List<(string, object)> { (pack, size), ("Hide_ShieldPoint", 1) };
		if (had != null) prefs.Add((stock, had));
		using Session s = Play(2, prefs.ToArray());
		Assert.Equal(now, s.PrefInt(stock));
		Assert.Equal(had == null ? size : 0, s.PrefInt(pack));
		if (pack != "idun_Shield") return;
		Assert.DoesNotContain("\"9001\"", s.Screen());
		s.Type(Shield, "wait 1");
		Assert.Equal(9001, s.PrefInt("Shield"));
		Assert.Contains("Character/Shield_Cover", s.Screen());
	}

	const string Route1Survival = "hold 243 748 6.5;hold 243 588 7";
	const string Route6 = "hold 243 748 2.5;hold 428 678 0.85;hold 243 748 4;hold 58 678 0.85";
	const string Route11 = "hold 58 678 1.65;hold 243 748 2.4;hold 428 678 1.7;hold 243 748 1;hold 428 678 0.8;hold 243 748 3;hold 58 678 0.85";

	// Winning level 6 gives 5 checkpoints, level 11 one skipper, survival level 1 two timers: once a
	// mode, marked by its own key.
	[Theory]
	[InlineData(6, 1, Route6, "CheckPoint", "ChkptNormal", false, 6)]
	[InlineData(6, 1, Route6, "CheckPoint", "ChkptNormal", true, 1)]
	[InlineData(11, 1, Route11, "Skipper", "SkNormal", false, 2)]
	[InlineData(1, 3, Route1Survival, "TimerPower", "TiSurvival", false, 3)]
	public void WinningAPowerLevelGrantsItOncePerMode(int level, int mode, string route, string stock, string marker, bool marked, int now)
	{
		var prefs = new System.Collections.Generic.List<(string, object)> { (stock, 1), ("Show_Powers", 4), ("CurrentLevelMode", mode), ("Survival_Level", level), ("totallevels", 150) };
		if (marked) prefs.Add((marker, 1));
		using Session s = Play(level, prefs.ToArray());
		s.Type(route.Split(';'));
		s.Type("wait 1");
		Assert.Equal("GameComplete", s.Scene);
		Assert.Equal(now, s.PrefInt(stock));
		Assert.True(s.HasPref(marker));
		Assert.Empty(s.Errors);
	}

	[Fact]
	public void ShieldKeepsTheThiefAliveOnAWall()
	{
		using Session s = Play(2, ("Shield", 1), ("Hide_ShieldPoint", 1));
		s.Type(Shield, Down + " 3", "wait 2");
		Assert.Equal("GamePage", s.Scene);
		Assert.False((bool)s.Get("GamePageScript.GameOverBool"));
	}

	// A checkpoint taken on the way is where the thief stands when the level is started again.
	[Fact]
	public void CheckpointIsWhereTheLevelStartsAgain()
	{
		using Session s = Play(2, ("CheckPoint", 1), ("Hide_CheckPoint", 1));
		s.Type(Down + " 1", Checkpoint, "key escape", "wait 2", "key escape");
		float y = (float)s.Call("UnityEngine.PlayerPrefs.GetFloat", "Chk_CharacterY");
		Assert.True(y > 100);
		s.Type("tap 181 190", "wait 1");
		Assert.Equal("LevelStartAnimation", s.Scene);
		s.Type("wait 6");
		Assert.Contains($"texture 205 {y} 67 75 Character/", s.Screen());
	}

	// The timer power holds the survival clock for a few seconds.
	[Fact]
	public void TimerPowerHoldsTheSurvivalClock()
	{
		using Session s = Play(2, ("TimerPower", 1), ("Hide_TimerPoint", 1), ("CurrentLevelMode", 3), ("Survival_Level", 2), ("totallevels", 150));
		s.Type(Timer, "wait 0.5");
		int held = (int)s.Get("GamePageScript.TimerCount");
		s.Type("wait 2.5");
		Assert.Equal(held, (int)s.Get("GamePageScript.TimerCount"));
		s.Type("wait 3");
		Assert.True((int)s.Get("GamePageScript.TimerCount") < held);
	}

	const string Route41 = "hold 428 678 1.7;hold 243 748 2.5;hold 58 678 0.8";
	const string Route61 = "hold 428 678 1.7;hold 243 748 2.5;hold 58 678 1.5";

	// Level 1 teaches the pad a step at a time; levels 41 and 61 point at the red laser's pad until
	// the thief touches it.
	[Theory]
	[InlineData(1, "Tutorial/Down", null, "hold 243 748 1", "Tutorial/Move_Right")]
	[InlineData(41, "Tutorial/Red_Laser", "Tutorial/Hand_Right", Route41, null)]
	[InlineData(61, "Tutorial/Red_Laser_Time", "Tutorial/Hand_Down", Route61, null)]
	public void TutorialShowsAndGivesWayWhenItsStepIsDone(int level, string banner, string hand, string route, string next)
	{
		using Session s = Play(level);
		string screen = s.Screen();
		Assert.Contains(banner, screen);
		if (hand != null) Assert.Contains(hand, screen);
		s.Type(route.Split(';'));
		screen = s.Screen();
		Assert.DoesNotContain(banner, screen);
		if (hand != null) Assert.DoesNotContain(hand, screen);
		if (next != null) Assert.Contains(next, screen);
		Assert.False((bool)s.Get("GamePageScript.GameOverBool"));
	}

	// The intros of levels 6, 11 and 16, and of survival's 21, hold on their power's help until OK,
	// which opens the level and moves the help on a step.
	[Theory]
	[InlineData(6, 0, "Help/Checkpoints_T", "Hide_CheckPoint")]
	[InlineData(11, 1, "Help/Skipper_T", "Hide_SkipPoint")]
	[InlineData(16, 2, "Help/Shield_T", "Hide_ShieldPoint")]
	[InlineData(21, 3, "Help/Timer_T", "Hide_TimerPoint", true)]
	public void IntroHoldsOnThePowerHelpUntilOk(int level, int step, string help, string hide, bool survival = false)
	{
		var prefs = new System.Collections.Generic.List<(string, object)> { ("Show_Powers", step) };
		if (survival) prefs.AddRange(Survival.Append(("Survival_Level", level)));
		using Session s = Intro(level, prefs.ToArray());
		s.Type("wait 8");
		Assert.Equal("LevelStartAnimation", s.Scene);
		Assert.Contains(help, s.Screen());
		s.Type(Ok, "wait 1");
		Assert.Equal("GamePage", s.Scene);
		Assert.Equal(step + 1, s.PrefInt("Show_Powers"));
		Assert.Equal(0, s.PrefInt(hide));
		Assert.True(s.HasPref(hide));
		Assert.Empty(s.Errors);
	}

	// The developer scene, started by name as the player's argument.
	[Fact]
	public void TestPauseSceneStartsAndDraws()
	{
		using Session s = new Session().Start("test_Pause");
		s.Type("wait 1");
		Assert.Equal("test_Pause", s.Scene);
		Assert.Contains("Level Complete/Level_Complete_Prompt", s.Screen());
		Assert.Empty(s.Errors);
	}
}
