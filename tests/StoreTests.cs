// The store's (IAPScene) and the developer billing panel's jobs, from the start, by typed input;
// then the grant table and the refusal path. The billing stand-in answers unpaid unless a test
// sets GoogleIAB.testAnswersPaid.
using System.Collections.Generic;
using System.IO;
using Xunit;

public class StoreTests
{
	// Rect centres of IAPScript: tabs, Buy, the message's OK, the cross and Back.
	const string Pro = "tap 240 145", Modes = "tap 127 220", Powers = "tap 352 220", Buy = "tap 240 700";
	const string Ok = "tap 240 515", Cross = "tap 445 50", Back = "tap 60 770";
	static string Mode(int i) { return $"tap {90 + 150 * i} 365"; }
	static string Power(int i) { return $"tap {70 + 110 * i} 365"; }
	static string Pack(int i) { return $"tap {77 + 105 * i} 700"; }

	// Every pref ReadInAppState can write.
	static readonly string[] Entitlements = { "id0", "id_Normal", "id_Challenger", "id_Survival",
		"id10_Shield", "id25_Shield", "id50_Shield", "idun_Shield", "id10_Chkpts", "id25_Chkpts", "id50_Chkpts", "idun_Chkpts",
		"id10_Timer", "id25_Timer", "id50_Timer", "idun_Timer", "id15_Skpr", "id50_Skpr", "idun_Skpr", "productId0" };

	/// <summary>The main menu, then the store as the wait timer's Buy opens it (its flag, read by the engine's Update).</summary>
	static Session Store(bool paid = false)
	{
		Session s = MainMenuTests.Menu();
		s.Set("GoogleIAB.testAnswersPaid", paid);
		s.Set("JalvonixEngineData.waitBool", true);
		s.Type("wait 1");
		Assert.Equal("IAPScene", s.Scene);
		return s;
	}

	static Dictionary<string, string> Granted(Session s)
	{
		Dictionary<string, string> d = new Dictionary<string, string>();
		foreach (string key in Entitlements)
			if (s.HasPref(key)) d[key] = s.PrefInt(key) + s.PrefString(key);
		return d;
	}

	[Fact]
	public void StoreShowsItsOffersRefusesAPurchaseAndEscapeReturns()
	{
		using Session s = Store();
		Assert.Contains("IAP/Store_Screen_Pro", s.Screen());
		s.Type(Modes, Mode(1));
		Assert.Contains("texture 20 420 440 240 IAP/Challenger_Levels_IAP2", s.Screen());
		s.Type(Powers, Power(3));
		string screen = s.Screen();
		Assert.Contains("IAP/Skipper_Info", screen);
		Assert.Contains("IAP/Skipper_IAP", screen);
		s.Type(Pack(0));
		Assert.Contains("\"Purchase failed\"", s.Screen());
		Assert.Empty(Granted(s));
		s.Type(Ok);
		Assert.DoesNotContain("Purchase failed", s.Screen());
		s.Type("key escape", "wait 1");
		Assert.Equal("MainScene", s.Scene);
		Assert.Empty(s.Errors);
	}

	[Theory]
	[InlineData(Cross, 0, "MainScene")]
	[InlineData(Back, 0, "MainScene")]
	[InlineData(Cross, 1, "GameComplete", Skip = "gameplay: GameComplete is out of the build")]
	public void CloseReturnsWhereTheStoreWasOpened(string close, int backCount, string scene)
	{
		using Session s = Store();
		s.Set("MainPageScript.BackCount", backCount);
		s.Type(close, "wait 1");
		Assert.Equal(scene, s.Scene);
	}

	[Fact(Skip = "gameplay: GameComplete is out of the build")]
	public void ResultScreenStoreButtonOpensTheStoreAndEscapeReturns()
	{
		using Session s = MainMenuTests.Menu();
		s.Set("GamePageScript.CaptureTarget", true);
		s.Call("UnityEngine.Application.LoadLevel", "GameComplete");
		s.Type("wait 3", "tap 134 90", "wait 2");
		Assert.Equal("IAPScene", s.Scene);
		s.Type("key escape", "wait 1");
		Assert.Equal("GameComplete", s.Scene);
	}

	[Fact(Skip = "gameplay: GameComplete is out of the build")]
	public void ResultScreenBuyPromptOpensTheStore()
	{
		using Session s = MainMenuTests.Menu();
		s.SetPref("ShowPromptOnce", 1);
		s.Set("GamePageScript.CaptureTarget", true);
		s.Call("UnityEngine.Application.LoadLevel", "GameComplete");
		s.Type("wait 3", "tap 240 430", "wait 1");
		Assert.Equal("IAPScene", s.Scene);
	}

	[Fact]
	public void PaidNormalLevelsSetTheUnlockPast25()
	{
		using Session s = Store(paid: true);
		s.Type(Modes, Mode(0), Buy);
		Assert.Contains("\"Purchase successful\"", s.Screen());
		// GamePageScript.7.cs raises Normal_Level past 25 only with id_Normal 150.
		Assert.Equal(150, s.PrefInt("id_Normal"));
	}

	[Fact(Skip = "gameplay: the level is out of the build")]
	public void PaidNormalLevelsLetLevel25UnlockLevel26()
	{
		using Session s = Store(paid: true);
		s.Type(Modes, Mode(0), Buy, Ok);
		s.SetPref("CurrentLevelMode", 1);
		s.SetPref("Normal_Level", 25);
		s.Set("LevelSelectionScript.playedLevel", 25);
		s.Call("UnityEngine.Application.LoadLevel", "GamePage");
		s.Type("wait 1");
		s.Set("GamePageScript.CaptureTarget", true);
		s.Type("wait 3");
		Assert.Equal(26, s.PrefInt("Normal_Level"));
	}

	[Fact]
	public void PaidShieldPackIsHeldForTheNextLevel()
	{
		using Session s = Store(paid: true);
		s.Type(Powers, Power(0), Pack(0));
		Assert.Contains("IAP/ShMsg", s.Screen());
		// GamePageScript.Start adds a held pack to Shield and clears it.
		Assert.Equal(10, s.PrefInt("id10_Shield"));
	}

	[Fact(Skip = "gameplay: the level is out of the build")]
	public void PaidShieldPackRaisesTheShieldCountOnTheNextLevel()
	{
		using Session s = Store(paid: true);
		s.Type(Powers, Power(0), Pack(0), Ok);
		s.SetPref("Shield", 5);
		s.SetPref("CurrentLevelMode", 1);
		s.Set("LevelSelectionScript.playedLevel", 1);
		s.Call("UnityEngine.Application.LoadLevel", "GamePage");
		s.Type("wait 1");
		Assert.Equal(15, s.PrefInt("Shield"));
		Assert.Equal(0, s.PrefInt("id10_Shield"));
	}

	[Fact]
	public void PaidPurchaseRemovesTheFullScreenAds()
	{
		using Session s = Store(paid: true);
		s.Type(Powers, Power(2), Pack(1));
		// The engine draws no full-screen ad, banner or wait timer while productId0 exists.
		Assert.Equal("RemoveAds", s.PrefString("productId0"));
	}

	[Fact]
	public void DeveloperBillingPanelShowsEachAnswer()
	{
		using Session s = new Session().Start("IABUIManager");
		const string status = "button 48 320 200 83 button";
		s.Type("tap 122 30");
		Assert.Contains(status + " \"bill support\"", s.Screen());
		s.Type("tap 122 75");
		Assert.Contains(status + " \"succeed\"", s.Screen());
		s.Type("tap 122 120");
		Assert.Contains(status + " \"purchaseFailed\"", s.Screen());
	}

	/// <summary>Each product, bought with the stand-in paid, grants what a new install restores from the file the purchase wrote.</summary>
	[Theory]
	[InlineData(0, Pro, Buy, Buy)]
	[InlineData(1, Modes, "tap 90 365", Buy)]
	[InlineData(2, Modes, "tap 240 365", Buy)]
	[InlineData(3, Modes, "tap 390 365", Buy)]
	[InlineData(4, Powers, "tap 70 365", "tap 77 700")]
	[InlineData(5, Powers, "tap 70 365", "tap 182 700")]
	[InlineData(6, Powers, "tap 70 365", "tap 287 700")]
	[InlineData(7, Powers, "tap 70 365", "tap 392 700")]
	[InlineData(8, Powers, "tap 180 365", "tap 77 700")]
	[InlineData(9, Powers, "tap 180 365", "tap 182 700")]
	[InlineData(100, Powers, "tap 180 365", "tap 287 700")]
	[InlineData(101, Powers, "tap 180 365", "tap 392 700")]
	[InlineData(102, Powers, "tap 290 365", "tap 77 700")]
	[InlineData(103, Powers, "tap 290 365", "tap 182 700")]
	[InlineData(104, Powers, "tap 290 365", "tap 287 700")]
	[InlineData(105, Powers, "tap 290 365", "tap 392 700")]
	[InlineData(106, Powers, "tap 400 365", "tap 77 700")]
	[InlineData(107, Powers, "tap 400 365", "tap 182 700")]
	[InlineData(108, Powers, "tap 400 365", "tap 287 700")]
	public void PurchaseGrantsWhatItsFileRestores(int id, string tab, string offer, string buy)
	{
		Dictionary<string, string> bought;
		string file;
		using (Session s = Store(paid: true))
		{
			s.Type(tab, offer, buy);
			bought = Granted(s);
			file = Path.Combine(s.DataPath, "ID" + id + ".txt");
		}
		Assert.Contains("productId0", bought.Keys);
		string fresh = Directory.CreateTempSubdirectory("game-test-").FullName;
		File.Copy(file, Path.Combine(fresh, Path.GetFileName(file)));
		using Session restored = MainMenuTests.Menu(new Session(fresh));
		Assert.Equal(bought, Granted(restored));
	}

	[Fact]
	public void RefusedPurchaseLeavesNothingForANewStartToRestore()
	{
		string data;
		using (Session s = Store())
		{
			s.Type(Buy, Ok, Modes, Buy, Ok, Powers, Pack(3));
			data = s.DataPath;
		}
		Assert.Empty(Directory.GetFiles(data, "ID*.txt"));
		// A reinstall: the prefs go, so the start reads the purchase files again.
		File.Delete(Path.Combine(data, "PlayerPrefs.txt"));
		using Session again = MainMenuTests.Menu(new Session(data));
		Assert.Empty(Granted(again));
	}
}
