// The jobs of a level in play, from the start, by typed input: the intro, the pad, the obstacles,
// losing on a laser, winning by stealing the target, and the survival clock.
using System.Globalization;
using System.Linq;
using Xunit;

public class LevelPlayTests
{
	// Rect centres of the middle pad layout (ControlButtonScript) and the speed toggle over it.
	public const string Up = "hold 243 588", Down = "hold 243 748", Left = "hold 58 678", Right = "hold 428 678";
	public const string Speed = "tap 242 668";
	const string Won = "Level Complete/Level_Complete_Prompt", Lost = "Level Complete/Level_Failed_prompt";

	/// <summary>The level's tile on level selection: its page dot, then its place on the page.</summary>
	public static string[] Pick(int level)
	{
		int page = (level - 1) / 20, n = (level - 1) % 20;
		string tile = $"tap {65 + 116 * (n % 4)} {190 + 120 * (n / 4)}";
		return page == 0 ? new[] { tile } : new[] { $"tap {107 + 40 * page} 728", tile };
	}

	/// <summary>A new player who has reached this level in this mode (1 Normal, 2 Challenger, 3
	/// Survival) starts it from the main menu; more prefs may be given.</summary>
	public static Session Level(int level, int mode = 1, params (string key, object value)[] prefs)
	{
		Session s = new Session();
		s.SetPref("CurrentLevelMode", mode);
		s.SetPref("totallevels", 150);
		s.SetPref(new[] { "Normal_Level", "Challenger_Level", "Survival_Level" }[mode - 1], level);
		foreach (var (key, value) in prefs) s.SetPref(key, value);
		return LevelSelectionTests.Play(MainMenuTests.Menu(s), Pick(level));
	}

	/// <summary>The thief's top left corner as drawn.</summary>
	public static (int x, int y) Thief(Session s)
	{
		string[] w = s.Screen().Split('\n').Last(l => l.Contains(" Character/") && !l.Contains("Rope") && !l.Contains("Shadow")).Trim().Split(' ');
		return (int.Parse(w[1], CultureInfo.InvariantCulture), int.Parse(w[2], CultureInfo.InvariantCulture));
	}

	/// <summary>The y of each drawn texture of this asset.</summary>
	static int[] Drawn(Session s, string asset)
	{
		return s.Screen().Split('\n').Where(l => l.EndsWith(" " + asset)).Select(l => int.Parse(l.Trim().Split(' ')[2])).ToArray();
	}

	[Fact]
	public void PickedLevelPlaysItsIntroThenOpensTheLevel()
	{
		using Session s = LevelSelectionTests.Levels();
		s.Type(LevelSelectionTests.Tile1, "wait 1", "tap 420 770", "tap 422 281", "wait 1");
		Assert.Equal("LevelStartAnimation", s.Scene);
		string intro = s.Screen();
		Assert.Contains("Level Start/Box", intro);
		Assert.Contains("\"Abacus\"", intro);
		Assert.Contains("scene GamePage", s.Type("wait 5"));
		Assert.Contains("Controls/up", s.Screen());
		Assert.Empty(s.Errors);
	}

	// The thief steps 3.6 a frame on a 480-wide screen, 5.6 with the speed on (a toggle); a hold
	// of 0.5 s gives 15 steps.
	[Fact]
	public void PadMovesTheThiefEachWayAndTheSpeedButtonMakesItFaster()
	{
		using Session s = Level(1);
		Assert.Equal((205, 40), Thief(s));
		s.Type(Down + " 0.5");
		Assert.Equal((205, 94), Thief(s));
		s.Type(Right + " 0.5");
		Assert.Equal((259, 94), Thief(s));
		s.Type(Up + " 0.5");
		Assert.Equal((259, 40), Thief(s));
		s.Type(Left + " 0.5");
		Assert.Equal((205, 40), Thief(s));
		s.Type(Speed, Down + " 0.5");
		Assert.Equal((205, 124), Thief(s));
		s.Type(Speed, Down + " 0.5");
		Assert.Equal((205, 178), Thief(s));
	}

	[Fact]
	public void BlueLasersMove()
	{
		using Session s = Level(17);
		int[] before = Drawn(s, "BlueObstacle/BlueLaserHorizontal");
		Assert.NotEmpty(before);
		s.Type("wait 0.5");
		Assert.NotEqual(before, Drawn(s, "BlueObstacle/BlueLaserHorizontal"));
	}

	// Level 121: the red pad (12 s) is reached by the free band under the first row, the orange
	// pad (8 s) straight below; each turns its laser off, and the thief walks through both lasers
	// to the target while the view scrolls.
	[Fact]
	public void TimerPadsSwitchTheRedAndOrangeLasersOff()
	{
		using Session s = Level(121);
		Assert.Equal(5, Drawn(s, "RedObstacle/RedLaserHorizontal").Length);
		s.Type(Right + " 1.7", Down + " 2.5", Left + " 1.5333");
		string screen = s.Screen();
		Assert.Empty(Drawn(s, "RedObstacle/RedLaserHorizontal"));
		Assert.Contains("label 55 120 50 40 ControlSkin[19] \"12\"", screen);
		Assert.Contains("texture 30 130 36 36 RedObstacle/FixedTimer", screen);
		Assert.NotEmpty(Drawn(s, "OrangeObstacle/OrangeLaserHorizontal"));
		s.Type(Down + " 7");
		Assert.Contains("texture 30 170 36 36 OrangeObstacle/OrangeFixedTimer", s.Screen());
		Assert.Empty(Drawn(s, "OrangeObstacle/OrangeLaserHorizontal"));
		s.Type(Down + " 6", "wait 1");
		Assert.Contains(Won, s.Screen());
	}

	// Level 81's barrier shows for about 0.9 s, then stays dark for 4 s.
	[Fact]
	public void ElectricBarriersBlink()
	{
		using Session s = Level(81);
		bool[] shown = Enumerable.Range(0, 50).Select(i => { s.Type("wait 0.1"); return s.Screen().Contains("ElectricCurrentObstacle/ECH"); }).ToArray();
		Assert.InRange(shown.Count(b => b), 8, 10);
		Assert.Contains(false, shown);
	}

	// Level 101 is two screens tall: holding Down past the middle moves the world up instead of
	// the thief, until the target at the bottom is stolen.
	[Fact]
	public void ScrollLevelMovesTheViewDownToTheTarget()
	{
		using Session s = Level(101);
		Assert.Equal(new[] { 0 }, Drawn(s, "BackgroundScene/Background_Merge"));
		s.Type(Down + " 7");
		Assert.Equal(new[] { -295 }, Drawn(s, "BackgroundScene/Background_Merge"));
		Assert.Equal((205, 501), Thief(s));
		s.Type(Down + " 7", "wait 0.5");
		Assert.Contains(Won, s.Screen());
	}

	[Fact]
	public void TouchingALaserLosesTheLevel()
	{
		using Session s = Level(2);
		string printed = s.Type(Down + " 2", "wait 4");
		Assert.Contains("sound TheftSound/siren", printed);
		Assert.Contains("vibrate", printed);
		Assert.Equal("GameComplete", s.Scene);
		Assert.Contains(Lost, s.Screen());
		Assert.Equal(2, s.PrefInt("Normal_Level"));
		Assert.False(s.HasPref("Normal_Level_2"));
	}

	// Normal ends on the steal; Challenger and Survival only when the item is carried back up.
	[Theory]
	[InlineData(1, "Normal_Level")]
	[InlineData(2, "Challenger_Level")]
	[InlineData(3, "Survival_Level")]
	public void StealingTheTargetWinsTheLevel(int mode, string unlock)
	{
		using Session s = Level(1, mode);
		s.Type(LevelSelectionTests.Steal);
		if (mode > 1)
		{
			Assert.Equal("GamePage", s.Scene);
			Assert.Equal(1, s.PrefInt(unlock));
			s.Type(Up + " 6.5");
		}
		s.Type("wait 0.5");
		Assert.Equal("GameComplete", s.Scene);
		Assert.Contains(Won, s.Screen());
		Assert.Equal(2, s.PrefInt(unlock));
		Assert.True(s.PrefInt(unlock + "_1") > 0);
		Assert.Empty(s.Errors);
	}

	// Level 1 gives 31 s in Survival.
	[Fact]
	public void SurvivalCountdownEndsTheLevelAtZero()
	{
		using Session s = Level(1, 3);
		s.Type("wait 26");
		Assert.Equal("GamePage", s.Scene);
		s.Type("wait 9");
		Assert.Equal("GameComplete", s.Scene);
		Assert.Contains(Lost, s.Screen());
	}
}
