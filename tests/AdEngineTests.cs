// The ad and config engine's jobs, each from the start by typed input, on its own copy of the
// servers' answers (stubs/adserver) and fresh prefs.
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

public class AdEngineTests
{
	public const string PrivacyLink = "tap 229 316", TermsLink = "tap 230 372", Tick = "tap 56 433", PrivacyOk = "tap 240 502";
	public const string ModePlay = "tap 238 266", Normal = "tap 80 45", Challenger = "tap 220 45", Level1 = "tap 65 190";
	public const string RemoveAds = "tap 75 95", SkipAd = "tap 408 95", AdImage = "tap 240 500", Ad = "Full ads/background-bg";
	public const string Broadcast = "Broadcast/Portrait/bg", Strip = "CPAds/more_app_background";
	// The big button of each AllPrompts prompt.
	public const string PromptButton = "tap 240 430";

	/// <summary>A copy of stubs/adserver with changes: "path" leaves that file out, "path=text" writes
	/// it, "&lt;tag&gt;value" sets that element in whichever answer has it.</summary>
	public static string Server(params string[] changes)
	{
		// Climbs from the test binary's folder towards the root until a folder holding
		// stubs/adserver turns up, so the tests find the stubs wherever they are run from.
		string root = AppContext.BaseDirectory;
		while (!Directory.Exists(Path.Combine(root, "stubs", "adserver"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
		// Every call copies into a new temporary folder, so one test's edits never reach the stubs
		// or another test's copy.
		string from = Path.Combine(root, "stubs", "adserver"), to = Directory.CreateTempSubdirectory("adserver-").FullName;
		foreach (string f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
		{
			// Keeps each file's path relative to stubs/adserver, so the copy has the same layout
			// as the stubs.
			string target = Path.Combine(to, Path.GetRelativePath(from, f));
			Directory.CreateDirectory(Path.GetDirectoryName(target));
			File.Copy(f, target);
		}
		// Changes run in the given order on the copy, so a later change sees the files as the
		// earlier ones left them.
		foreach (string c in changes)
		{
			if (c.StartsWith("<"))
			{
				// The tag is the text between the leading '<' and the first '>', and the value is
				// everything after it: for "<Counter>2" the '>' sits at index 8, so the tag is
				// "Counter" (7 chars) and the value starts at index 7 + 2 = 9, giving "2".
				string tag = c.Substring(1, c.IndexOf('>') - 1), value = c.Substring(tag.Length + 2);
				// Every .php answer is rewritten, but the pattern only matches an element whose
				// text holds no '<', and files without the tag stay unchanged.
				foreach (string f in Directory.GetFiles(to, "*.php", SearchOption.AllDirectories))
					File.WriteAllText(f, Regex.Replace(File.ReadAllText(f), "<" + tag + ">[^<]*</" + tag + ">", "<" + tag + ">" + value + "</" + tag + ">"));
			}
			else if (c.Contains('=')) File.WriteAllText(Path.Combine(to, c.Substring(0, c.IndexOf('='))), c.Substring(c.IndexOf('=') + 1));
			else File.Delete(Path.Combine(to, c));
		}
		// The folder path is what Session takes as its server.
		return to;
	}

	/// <summary>A first start on these answers, with prefs set beforehand (name, value pairs), at the main menu.</summary>
	public static Session Online(string server, params object[] prefs)
	{
		Session s = new Session(null, server);
		// Prefs come as name, value pairs; each name must be a string, and an odd count throws at
		// prefs[i + 1].
		for (int i = 0; i < prefs.Length; i += 2) s.SetPref((string)prefs[i], prefs[i + 1]);
		return MainMenuTests.Menu(s);
	}

	[Fact]
	public void PrivacyPromptOpensItsLinksAndOnlyATickedOkPasses()
	{
		using Session s = new Session().Start();
		// Each link tap prints the url it opens, and Type returns what was printed.
		Assert.Contains("url http://adserver.example/V4/masterdetail/privacy.php", s.Type(PrivacyLink));
		Assert.Contains("url http://adserver.example/V4/masterdetail/toc.php?appname=", s.Type(TermsLink));
		// The first tick leaves the box unticked, since OK is then refused and no PrivacyKey is
		// stored; the second tick makes OK pass.
		s.Type(Tick, PrivacyOk);
		Assert.Contains("Please accept the terms", s.Screen());
		Assert.False(s.HasPref("PrivacyKey"));
		s.Type(Tick, PrivacyOk);
		Assert.Equal("set", s.PrefString("PrivacyKey"));
		Assert.Contains("MenuItems/Thumbprint", s.Screen());
	}

	[Fact]
	public void AppRegistrationIsAskedOnEveryStartUntilTheServerAnswersOne()
	{
		string data;
		// The registration answer of 0 leaves Appregister unset, and the data folder is kept for a
		// second start.
		using (Session s = Online(Server("V4/masterdetail/appregistration.php=0")))
		{
			Assert.False(s.HasPref("Appregister"));
			data = s.DataPath;
		}
		using Session again = MainMenuTests.Menu(new Session(data, Server()));
		Assert.Equal("1", again.PrefString("Appregister"));
	}

	[Fact]
	public void ConfigurationFetchTakesEffect()
	{
		// Standard error is captured during the start because each request shows up there as a
		// line beginning "www ".
		StringWriter log = new StringWriter();
		TextWriter error = Console.Error;
		Console.SetError(log);
		using Session s = Online(Server("engine/unity_android/Master.php=1#1#0#0#NA#NA#0#0#NA#NA#NA#NA", "<removeapptext>Own it, no ads"), "CurrentLevelMode", 1);
		// Restored right after the start, so only the start's requests are counted.
		Console.SetError(error);
		// The requests that carry the device's ids go over https only.
		foreach (Match m in Regex.Matches(log.ToString(), @"^www (\S+)", RegexOptions.Multiline))
			if (Regex.IsMatch(m.Groups[1].Value, "imei=|AdsFullReq", RegexOptions.IgnoreCase)) Assert.StartsWith("https://", m.Groups[1].Value);
		// Exactly five requests of the start go over https.
		Assert.Equal(5, Regex.Matches(log.ToString(), @"^www https://", RegexOptions.Multiline).Count);
		Assert.Equal(1, s.PrefInt("IsBuyAppEnable"));
		Assert.Equal(0, s.PrefInt("IsFreeAppEnable"));
		Assert.Equal("k1", s.PrefString("MasterUniqueKey"));
		// The text set through <removeapptext> appears once the mode screen has had a second to
		// come up.
		s.Type(MainMenuTests.Play, "wait 1");
		Assert.Contains("\"Own it, no ads\"", s.Screen());
	}

	[Theory]
	[InlineData(SkipAd, null)]
	[InlineData(AdImage, "url http://adserver.example/click")]
	[InlineData(RemoveAds, "scene IAPScene")]
	public void StartAdOnTheModeScreenSkipsOpensItsLinkOrTheStore(string button, string effect)
	{
		using Session s = Online(Server("<broadcastdata>NA"), "CurrentLevelMode", 1);
		s.Type(MainMenuTests.Play, "wait 1");
		Assert.Contains(Ad, s.Screen());
		string printed = s.Type(button, "wait 1");
		// A null effect stands for the skip button, which must open no url.
		if (effect != null) Assert.Contains(effect, printed); else Assert.DoesNotContain("url", printed);
		Assert.DoesNotContain(Ad, s.Screen());
	}

	[Fact]
	public void NavigationAdAfterTheConfiguredModeClicks()
	{
		using Session s = Online(Server("<broadcastdata>NA", "<fulladsstart>0", "<Counter>2", "<Times>3"), "CurrentLevelMode", 1, "totallevels", 150);
		s.Type(MainMenuTests.Play, "wait 1", Challenger);
		Assert.DoesNotContain(Ad, s.Screen());
		s.Type(Normal);
		Assert.Contains(Ad, s.Screen());
		s.Type(SkipAd);
		Assert.DoesNotContain(Ad, s.Screen());
	}

	[Fact]
	public void LevelAdAfterTheConfiguredLevelPicksHoldsTheLevel()
	{
		using Session s = Online(Server("<broadcastdata>NA", "<fulladsstart>0", "<Level>2", "<Leveltime>3"), "CurrentLevelMode", 1);
		s.Type(MainMenuTests.Play, "wait 1", ModePlay, "wait 1");
		// Presets the engine's level-pick counter, so the single pick below is the one that brings
		// the ad.
		s.Set("JalvonixEngineData.temp_FullAds_Level", 1);
		s.Type(Level1, "wait 1");
		// The ad keeps the player on level selection; only after it is skipped does a new pick go
		// on to PowerScene.
		Assert.Equal("LevelSelectionScene", s.Scene);
		Assert.Contains(Ad, s.Screen());
		s.Type(SkipAd, Level1, "wait 1");
		Assert.Equal("PowerScene", s.Scene);
	}

	[Fact]
	public void ExitAdShowsOnTheExitPageAndSkipQuits()
	{
		using Session s = Online(Server());
		// Four seconds let the exit page and its ad come up after the quit is confirmed.
		s.Type(MainMenuTests.Quit, MainMenuTests.Yes, "wait 4");
		Assert.Equal("ExitScene", s.Scene);
		Assert.Contains(Ad, s.Screen());
		// The ad shows without quitting; the skip button is what prints "quit".
		Assert.False(s.Quit);
		Assert.Contains("quit", s.Type(SkipAd, "wait 4"));
	}

	[Theory]
	[InlineData("tap 430 36", null)]
	[InlineData("tap 240 713", "url http://maps1.example/get")]
	[InlineData("tap 240 460", "url http://maps1.example/image")]
	public void BroadcastOnTheModeScreenClosesOrOpensItsLinks(string button, string url)
	{
		using Session s = Online(Server());
		s.Type(MainMenuTests.Play, "wait 1");
		Assert.Contains("\"A new thief game is out.\"", s.Screen());
		// The rows tap the close button, the link and the broadcast's image in turn; each must
		// remove the broadcast.
		string printed = s.Type(button);
		if (url != null) Assert.Contains(url, printed); else Assert.DoesNotContain("url", printed);
		Assert.DoesNotContain(Broadcast, s.Screen());
	}

	[Fact]
	public void CrossPromotionStripHidesShowsByItsTabAndOpensItsApps()
	{
		using Session s = Online(Server());
		// The strip is drawn at the top of the menu right after the start.
		Assert.Contains("texture 41 0 427 140 " + Strip, s.Screen());
		// After four seconds the strip hides and leaves only its tab; tapping the tab brings it
		// back, and the strip's two taps open its app links.
		s.Type("wait 4");
		Assert.Contains("CPAds/engine_right", s.Screen());
		Assert.DoesNotContain("texture 41 0 427 140", s.Screen());
		s.Type("tap 16 70", "wait 1");
		Assert.Contains("texture 41 0 427 140 " + Strip, s.Screen());
		Assert.Contains("url http://cp.example/buy", s.Type("tap 100 59"));
		Assert.Contains("url http://cp.example/more", s.Type("tap 440 14"));
	}

	[Theory]
	[InlineData("tap 240 550", true)]
	[InlineData("tap 240 640", false)]
	public void UpgradePromptDownloadsAndQuitsOrCancels(string button, bool quits)
	{
		using Session s = Online(Server("<versionupdate>2"));
		Assert.Contains("\"A new version is out.\"", s.Screen());
		string printed = s.Type(button);
		// Download quits after printing the apk url; cancel stays and closes the prompt.
		Assert.Equal(quits, s.Quit);
		if (quits) Assert.Contains("download http://adserver.example/app.apk", printed);
		else Assert.DoesNotContain("New-Version-Found-Header", s.Screen());
	}

	[Theory]
	[InlineData("tap 180 469", "download http://cms.example/app.apk")]
	[InlineData("tap 320 469", null)]
	public void ForceUpdateWindowQuitsByEitherButton(string button, string download)
	{
		using Session s = Online(Server("engine/unity_android/Master.php=1#0#0#1#NA#NA#1#0#http://cms.example/app.apk#NA#NA#NA"));
		Assert.Contains("available click yes to download", s.Screen());
		string printed = s.Type(button);
		Assert.True(s.Quit);
		if (download != null) Assert.Contains(download, printed); else Assert.DoesNotContain("download", printed);
	}

	[Theory]
	[InlineData("<reviewprompt>1", "url http://adserver.example/review", "RevpromptnotShow")]
	[InlineData("<downloadappprompt>1", "url http://adserver.example/more", "MorepromptnotShow")]
	[InlineData("<buyappprompt>1", "scene IAPScene", "BuyPromptNotShow")]
	public void PromptAfterAWonLevelOnItsLaunch(string change, string effect, string notShow)
	{
		using Session s = LevelSelectionTests.Won(Online(Server("<broadcastdata>NA", change)));
		Assert.Contains("Prompts/Promptother", s.Screen());
		Assert.Contains(effect, s.Type(PromptButton, "wait 1"));
		Assert.Equal(1, s.PrefInt(notShow));
	}

	[Fact]
	public void WaitTimerAfterTheConfiguredLevelPicksCountsDownToContinue()
	{
		using Session s = Online(Server("<broadcastdata>NA", "<fulladsstart>0", "<waittimernewstatus>1"), "CurrentLevelMode", 1);
		// Past the start ad's 7 s timeout, which would hide a timer counting at that moment.
		s.Type(MainMenuTests.Play, "wait 1", ModePlay, "wait 7");
		// Presets the wait timer counter, so the next pick brings up the timer.
		s.Set("JalvonixEngineData.temp_WaitTimer_Counter", 1);
		s.Type(Level1);
		Assert.Contains("\"5 secs\"", s.Screen());
		// Tapping continue while the countdown runs leaves the timer up.
		s.Type("tap 240 540");
		Assert.Contains("secs\"", s.Screen());
		s.Type("wait 6");
		// After six seconds the count has reached 0; continue then closes it and stores a day
		// count of 1.
		Assert.Contains("\"0 secs\"", s.Screen());
		s.Type("tap 240 540");
		Assert.DoesNotContain("secs", s.Screen());
		Assert.Equal(1, s.PrefInt("temp_WaitTimer_Daycount"));
		s.Type(Level1, "wait 1");
		Assert.Equal("PowerScene", s.Scene);
	}

	[Fact]
	public void WaitTimerBuyOpensTheStore()
	{
		using Session s = Online(Server("<broadcastdata>NA", "<fulladsstart>0", "<waittimernewstatus>1"), "CurrentLevelMode", 1);
		s.Type(MainMenuTests.Play, "wait 1", ModePlay, "wait 1");
		s.Set("JalvonixEngineData.temp_WaitTimer_Counter", 1);
		// The timer's buy button sends the player to the store scene.
		s.Type(Level1, "tap 240 470", "wait 1");
		Assert.Equal("IAPScene", s.Scene);
	}

	[Fact]
	public void OfflineTheGamePlaysWithoutAnyAndTheExitPageQuits()
	{
		using Session s = MainMenuTests.Menu();
		Assert.DoesNotContain(Strip, s.Screen());
		s.Type(MainMenuTests.Play, "wait 8");
		Assert.DoesNotContain("window", s.Screen());
		s.Type(ModePlay, "wait 1", Level1, "wait 1");
		Assert.Equal("PowerScene", s.Scene);
		Assert.Equal(0, s.PrefInt("showFullAds"));
		// Playing offline must log no errors.
		Assert.Empty(s.Errors);
	}

	[Fact]
	public void PurchaseTurnsTheAdsAndTheWaitTimerOff()
	{
		using Session s = Online(Server("<waittimernewstatus>1", "<broadcastdata>NA"), "productId0", "RemoveAds", "CurrentLevelMode", 1);
		s.Type(MainMenuTests.Play, "wait 1");
		Assert.DoesNotContain(Ad, s.Screen());
		s.Type(ModePlay, "wait 1");
		s.Set("JalvonixEngineData.temp_WaitTimer_Counter", 1);
		// Even with the timer counter preset, the pick goes straight on to PowerScene.
		s.Type(Level1, "wait 1");
		Assert.Equal("PowerScene", s.Scene);
		Assert.Equal(0, (int)s.Get("JalvonixEngineData.showFullAds"));
	}

	[Fact]
	public void DeveloperOptionNoteOnTheMainMenuClosesByOk()
	{
		using Session s = new Session();
		((System.Collections.IDictionary)s.Get("UnityEngine.AndroidJavaObject.Answers"))["startApp"] = "true";
		MainMenuTests.Menu(s);
		Assert.Contains("Don't Keep Activities", s.Screen());
		s.Type("tap 240 480");
		Assert.DoesNotContain("Don't Keep Activities", s.Screen());
	}
}
