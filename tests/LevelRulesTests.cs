// The rules a level's play rests on: collision and the shield, the timer pads and the electric
// barrier, the unlock and its 25-level stop in Normal, best times and the survival clock.
using System;
using Xunit;
using static LevelPlayTests;

public class LevelRulesTests
{
	const string Won = "Level Complete/Level_Complete_Prompt", Lost = "Level Complete/Level_Failed_prompt";
	const string Shield = "tap 402 57";

	static bool Over(Session s) { return (bool)s.Get("GamePageScript.GameOverBool"); }
	static int Clock(Session s) { return (int)s.Get("GamePageScript.TimerCount"); }

	/// <summary>Lets the game run a tenth of a second at a time until the condition holds.</summary>
	static void Until(Session s, Func<bool> condition)
	{
		for (int i = 0; i < 100 && !condition(); i++) s.Type("wait 0.1");
		Assert.True(condition());
	}

	// Holding Down on level 2 runs into its wall; the shield (about 10 s) lets the thief through to
	// the target, and once it has worn off the wall kills again.
	[Theory]
	[InlineData(false, 0, Lost)]
	[InlineData(true, 0, Won)]
	[InlineData(true, 10, Lost)]
	public void ShieldCancelsCollisionsWhileItLasts(bool shield, int wait, string result)
	{
		using Session s = Level(2, 1, ("Shield", 1), ("Hide_ShieldPoint", 1));
		if (shield) s.Type(Shield);
		s.Type($"wait {wait}", Down + " 6.2", "wait 4");
		Assert.Equal("GameComplete", s.Scene);
		Assert.Contains(result, s.Screen());
	}

	// Level 84: the thief waits just above the barrier, then steps into it.
	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void ElectricBarrierKillsOnlyWhileItShows(bool showing)
	{
		using Session s = Level(84);
		s.Type(Down + " 1.6");
		Until(s, () => s.Screen().Contains("ElectricCurrentObstacle/ECH"));
		if (!showing) Until(s, () => !s.Screen().Contains("ElectricCurrentObstacle/ECH"));
		Assert.False(Over(s));
		s.Type(Down + " 0.2");
		Assert.Equal(showing, Over(s));
	}

	// The pad sits in the free band under the first row, reached through the right-hand slot: on
	// level 41 it turns the red laser off for good, on level 61 for 6 s, after which the laser is
	// back and lethal; either way the pad is used up.
	[Theory]
	[InlineData(41, "0.6667", false)]
	[InlineData(61, "1.5", true)]
	public void TimerPadTurnsTheRedLaserOff(int level, string left, bool back)
	{
		using Session s = Level(level);
		s.Type(Right + " 1.7", Down + " 2.5", Left + " " + left);
		Assert.DoesNotContain("RedObstacle/RedLaserHorizontal", s.Screen());
		s.Type("wait 10");
		string screen = s.Screen();
		Assert.Equal(back, screen.Contains("RedObstacle/RedLaserHorizontal"));
		Assert.DoesNotContain("RedObstacle/FixedTimer", screen);
		s.Type(Down + " 2.5");
		Assert.Equal(back, Over(s));
	}

	// A win raises the mode's next playable level, never lowers it, and in Normal (not bought)
	// not past 25. Level 36's column is clear, as level 1's is.
	[Theory]
	[InlineData(1, 5, 1, 5)]
	[InlineData(1, 36, 36, 36)]
	[InlineData(2, 36, 36, 37)]
	[InlineData(3, 36, 36, 37)]
	public void WinRaisesTheUnlockForwardOnlyAndNormalStopsAt25(int mode, int unlocked, int level, int after)
	{
		string key = new[] { "Normal_Level", "Challenger_Level", "Survival_Level" }[mode - 1];
		using Session s = Level(level, mode, (key, unlocked));
		s.Type(Down + " 6.2");
		if (mode > 1) s.Type(Up + " 6.5");
		s.Type("wait 0.5");
		Assert.Contains(Won, s.Screen());
		Assert.Equal(after, s.PrefInt(key));
	}

	// Level 1 is won in 7 s; a stored time is replaced only by a lower one.
	[Theory]
	[InlineData(3, 3)]
	[InlineData(20, 7)]
	public void BestTimeIsKeptUntilBeaten(int stored, int best)
	{
		using Session s = Level(1, 1, ("Normal_Level_1", stored));
		s.Type(Down + " 6.2", "wait 0.5");
		Assert.Contains(Won, s.Screen());
		Assert.Equal(best, s.PrefInt("Normal_Level_1"));
	}

	// Levels up to 100 end as the clock reaches 0 and it stops there; the scroll levels end when
	// it goes below 0, and it runs on through the death.
	[Theory]
	[InlineData(1, 1, 0)]
	[InlineData(101, 0, -3)]
	public void SurvivalClockEndsTheLevel(int level, int lastAlive, int twoSecondsOn)
	{
		using Session s = Level(level, 3);
		s.Set("GamePageScript.TimerCount", lastAlive + 2);
		Until(s, () => Clock(s) == lastAlive);
		Assert.False(Over(s));
		Until(s, () => Clock(s) == lastAlive - 1);
		Assert.True(Over(s));
		s.Type("wait 2");
		Assert.Equal(twoSecondsOn, Clock(s));
		s.Type("wait 2");
		Assert.Contains(Lost, s.Screen());
	}
}
