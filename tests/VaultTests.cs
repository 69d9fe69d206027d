// The vault's jobs, from the start, by typed input, and the meter rule it rests on.
using Xunit;

public class VaultTests
{
	// Rect centres of VaultScript: the prompt's OK, Back, and page dot p (tapped below the last
	// item row, which overlaps the dots' top).
	const string Ok = "tap 235 442", Back = "tap 60 772";
	static string Dot(int page) { return $"tap {67 + 40 * (page - 1)} 745"; }

	/// <summary>The main menu's vault, its prompt still up; prefs are set before it opens.</summary>
	static Session Vault(params string[] cleared)
	{
		Session s = MainMenuTests.Menu();
		foreach (string key in cleared) s.SetPref(key, 30);
		s.Type(MainMenuTests.Vault);
		Assert.Equal("VaultScene", s.Scene);
		return s;
	}

	[Fact]
	public void PromptOkClosesThePromptAndFreesThePage()
	{
		using Session s = Vault();
		Assert.Contains("texture 80 280 321 196 VaultImages/Vault_Prompt", s.Screen());
		s.Type(Dot(2));
		Assert.Contains("texture 50 720 34 34 LevelImages/Selected", s.Screen());
		s.Type(Ok, Dot(2));
		string screen = s.Screen();
		Assert.DoesNotContain("Vault_Prompt", screen);
		Assert.Contains("texture 90 720 34 34 LevelImages/Selected", screen);
	}

	[Fact]
	public void PageDotsAndSwipesTurnTheTenPages()
	{
		using Session s = Vault();
		s.Type(Ok, Dot(10));
		string screen = s.Screen();
		Assert.Contains("texture 410 720 34 34 LevelImages/Selected", screen);
		Assert.Contains("\"PHARAOH\"", screen);
		Assert.DoesNotContain("\"ABACUS\"", screen);
		// A finger moving right turns back one page; one moving left, forward.
		s.Type("drag 100 130 400 130", "wait 1");
		Assert.Contains("texture 370 720 34 34 LevelImages/Selected", s.Screen());
		s.Type("drag 400 130 100 130", "wait 1");
		Assert.Contains("\"PHARAOH\"", s.Screen());
	}

	[Fact]
	public void ProgressBarAndTotalCountEveryClearedMode()
	{
		using Session s = Vault("Normal_Level_1", "Challenger_Level_4", "Survival_Level_2", "Normal_Level_2", "Normal_Level_3", "Normal_Level_4", "Normal_Level_5", "Normal_Level_6");
		string screen = s.Screen();
		Assert.Contains("\"8/450\"", screen);
		Assert.Contains("texture 263 43 9 29 VaultImages/1", screen);
		Assert.Contains("texture 272 43 1 29 VaultImages/2", screen);
	}

	[Fact]
	public void BackReturnsToTheMainMenu()
	{
		using Session s = Vault();
		s.Type(Ok, Back);
		Assert.Equal("MainScene", s.Scene);
	}

	// Winning level 1 opens the vault from the result screen once (GameCompleteScript.Update_New).
	[Theory]
	[InlineData(Back)]
	[InlineData("key escape")]
	public void BackAndEscapeReturnToTheResultScreenThatOpenedIt(string back)
	{
		using Session s = LevelSelectionTests.Won(MainMenuTests.Menu());
		s.Type("wait 4");
		Assert.Equal("VaultScene", s.Scene);
		s.Type(Ok, back, "wait 1");
		Assert.Equal("GameComplete", s.Scene);
	}

	// An item's meter counts the modes in which its levels are cleared: item 0 (the abacus) is
	// Normal 1, Challenger 4, Survival 2; item 32 (the magic lamp) Challenger 100, Survival 65;
	// item 46 (the second mask) Challenger 17, Survival 53. Challenger 99 and Survival 64 belong to
	// other items.
	[Theory]
	[InlineData(1, "23 250", "Meter_0")]
	[InlineData(1, "23 250", "Meter_1", "Normal_Level_1")]
	[InlineData(1, "23 250", "Meter_2", "Normal_Level_1", "Challenger_Level_4")]
	[InlineData(1, "23 250", "Meter_3", "Normal_Level_1", "Challenger_Level_4", "Survival_Level_2")]
	[InlineData(3, "23 250", "Meter_2", "Challenger_Level_100", "Survival_Level_65")]
	[InlineData(3, "23 250", "Meter_0", "Challenger_Level_99", "Survival_Level_64")]
	[InlineData(3, "255 700", "Meter_2", "Challenger_Level_17", "Survival_Level_53")]
	public void MeterCountsTheModesInWhichTheItemsLevelIsCleared(int page, string at, string meter, params string[] cleared)
	{
		using Session s = Vault(cleared);
		if (page > 1) s.Type(Ok, Dot(page));
		Assert.Contains($"texture {at} 86 18 VaultImages/{meter}", s.Screen());
	}
}
