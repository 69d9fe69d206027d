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
	// GameCompleteScript's store button.
	const string ResultStore = "tap 134 90";
	static string Mode(int i) { return $"tap {90 + 150 * i} 365"; }
	static string Power(int i) { return $"tap {70 + 110 * i} 365"; }
	static string Pack(int i) { return $"tap {77 + 105 * i} 700"; }

	// Every pref ReadInAppState can write.
	static readonly string[] Entitlements = { "id0", "id_Normal", "id_Challenger", "id_Survival",
		"id10_Shield", "id25_Shield", "id50_Shield", "idun_Shield", "id10_Chkpts", "id25_Chkpts", "id50_Chkpts", "idun_Chkpts",
		"id10_Timer", "id25_Timer", "id50_Timer", "idun_Timer", "id15_Skpr", "id50_Skpr", "idun_Skpr", "productId0" };

	/// <summary>The main menu, then the store as the wait timer's Buy opens it (its flag, read by the engine's Update); prefs are set before the start.</summary>
	static Session Store(bool paid = false, params (string key, object value)[] prefs)
	{
		Session s = new Session();
		foreach (var (key, value) in prefs) s.SetPref(key, value);
		MainMenuTests.Menu(s);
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
	[InlineData(Cross)]
	[InlineData(Back)]
	public void CloseReturnsToTheMainMenuWhenOpenedElsewhere(string close)
	{
		using Session s = Store();
		s.Type(close, "wait 1");
		Assert.Equal("MainScene", s.Scene);
	}

	// GameCompleteScript.New_Buttons: the pulsing store button, here after level 2 is lost.
	[Theory]
	[InlineData("key escape")]
	[InlineData(Cross)]
	public void ResultScreenStoreButtonOpensTheStoreWhoseCloseReturnsThere(string close)
	{
		using Session s = LevelSelectionTests.Lost();
		s.Type(ResultStore, "wait 2");
		Assert.Equal("IAPScene", s.Scene);
		s.Type(close, "wait 1");
		Assert.Equal("GameComplete", s.Scene);
	}

	// The buy prompt (AllPrompts.Buy_ongui) shows after a won level on the launch the server
	// names; its big button opens the store, which closes to the main menu.
	[Fact]
	public void ResultScreenBuyPromptOpensTheStoreWhoseCloseGoesToTheMainMenu()
	{
		using Session s = LevelSelectionTests.Won(AdEngineTests.Online(AdEngineTests.Server("<broadcastdata>NA", "<buyappprompt>1")));
		Assert.Contains("Prompts/Buy-App-Header", s.Screen());
		s.Type(AdEngineTests.PromptButton, "wait 1");
		Assert.Equal("IAPScene", s.Scene);
		s.Type("key escape", "wait 1");
		Assert.Equal("MainScene", s.Scene);
	}

	// GamePageScript.RotateCharacter.cs raises Normal_Level past 25 only with id_Normal 150: a win on
	// level 36 (page 2; its column is clear, so holding Down wins it) unlocks 37 only when bought.
	[Theory]
	[InlineData(true, "\"Purchase successful\"", 37)]
	[InlineData(false, "\"Purchase failed\"", 36)]
	public void NormalLevelsBoughtLetAWinPast25UnlockTheNext(bool paid, string message, int unlocked)
	{
		using Session s = Store(paid, ("Normal_Level", 36));
		s.Type(Modes, Mode(0), Buy);
		Assert.Contains(message, s.Screen());
		s.Type(Ok, "key escape", "wait 1");
		LevelSelectionTests.Play(s, "tap 147 728", "tap 413 550").Type(LevelSelectionTests.Steal);
		Assert.Equal("GameComplete", s.Scene);
		Assert.Equal(unlocked, s.PrefInt("Normal_Level"));
	}

	// A bought pack is held in its pref; GamePageScript.Start adds it to Shield and clears it.
	[Fact]
	public void PaidShieldPackRaisesTheShieldCountOnTheNextLevel()
	{
		using Session s = Store(true, ("Shield", 5));
		s.Type(Powers, Power(0), Pack(0));
		Assert.Contains("IAP/ShMsg", s.Screen());
		Assert.Equal(10, s.PrefInt("id10_Shield"));
		s.Type(Ok, "key escape", "wait 1");
		LevelSelectionTests.Play(s, LevelSelectionTests.Tile1);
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
