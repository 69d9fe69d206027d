// The rules the ad and config engine's jobs rest on: the counters that arm an ad or a broadcast,
// the day checks, the prompt launch numbers and the offline paths.
using System;
using Xunit;
using static AdEngineTests;

public class AdEngineRulesTests
{
	[Theory]
	[InlineData("1@2@1", "0", 1, null)]
	[InlineData("1@2@1", "0", 2, Broadcast)]
	[InlineData("1@2@0", "0", 2, null)]
	[InlineData("0@2@1", "0", 2, null)]
	[InlineData("NA", "2", 1, null)]
	[InlineData("NA", "2", 2, Ad)]
	[InlineData("NA", "0", 3, null)]
	[InlineData("1@2@1", "2", 2, Broadcast)]
	public void ModeClicksArmTheBroadcastOrTheAdAtTheirCounts(string broadcastdata, string counter, int clicks, string shown)
	{
		using Session s = Online(Server("<broadcastdata>" + broadcastdata, "<Counter>" + counter, "<Times>3", "<fulladsstart>0"), "CurrentLevelMode", 1, "totallevels", 150);
		s.Type(MainMenuTests.Play, "wait 1");
		for (int i = 0; i < clicks; i++) s.Type(i % 2 == 0 ? Challenger : Normal);
		string screen = s.Screen();
		foreach (string window in new[] { Broadcast, Ad })
			Assert.Equal(window == shown, screen.Contains(window));
	}

	// Days are counted from the date saved on the first check (CurDate3 for the ads and the wait
	// timer, CurDate_Version for the upgrade prompt), seeded here as if saved that many days ago.
	[Theory]
	[InlineData("CurDate3", 2, "<adstartday>2", "<fulladsdisable>1", "JalvonixEngineData.showFullAds", 1)]
	[InlineData("CurDate3", 1, "<adstartday>2", "<fulladsdisable>1", "JalvonixEngineData.showFullAds", 0)]
	[InlineData("CurDate3", 5, "<adstartday>0", "<fulladsdisable>0", "JalvonixEngineData.showFullAds", 0)]
	[InlineData("CurDate3", 3, "<waittimerdaystart>3", "<waittimernewstatus>1", "JalvonixEngineData.showWaitTimer", 1)]
	[InlineData("CurDate3", 2, "<waittimerdaystart>3", "<waittimernewstatus>1", "JalvonixEngineData.showWaitTimer", 0)]
	[InlineData("CurDate3", 3, "<waittimerdaystart>0", "<waittimernewstatus>0", "JalvonixEngineData.showWaitTimer", 0)]
	[InlineData("CurDate_Version", 3, "<versiontimercheck>3", "<versionupdate>2", "UpgradeVersion.isshowUpgradePrompt", true)]
	[InlineData("CurDate_Version", 2, "<versiontimercheck>3", "<versionupdate>2", "UpgradeVersion.isshowUpgradePrompt", false)]
	[InlineData("CurDate_Version", 0, "<versiontimercheck>0", "<versionupdate>1", "UpgradeVersion.isshowUpgradePrompt", false)]
	public void DayChecksCountFromTheSavedDate(string datePref, int daysAgo, string change, string change2, string member, object expected)
	{
		using Session s = Online(Server(change, change2), datePref, DateTime.Now.AddDays(-daysAgo).ToBinary().ToString());
		Assert.Equal(expected, s.Get(member));
	}

	// The launch number counts every start; a prompt is due on its number and five and ten after.
	[Theory]
	[InlineData("<reviewprompt>2", 2, null, 2)]
	[InlineData("<reviewprompt>2", 7, null, 2)]
	[InlineData("<reviewprompt>2", 12, null, 2)]
	[InlineData("<reviewprompt>2", 3, null, 0)]
	[InlineData("<reviewprompt>2", 17, null, 0)]
	[InlineData("<buyappprompt>1", 6, null, 1)]
	[InlineData("<buyappprompt>1", 1, "productId00", 0)]
	[InlineData("<downloadappprompt>1", 11, null, 3)]
	public void PromptsAreDueOnTheirLaunchNumbers(string change, int launch, string bought, int prompt)
	{
		using Session s = Online(Server(change), "PromptCounterstr", launch - 1, bought ?? "none", "1");
		Assert.Equal(launch, s.PrefInt("PromptCounterstr"));
		Assert.Equal(prompt, s.PrefInt("ShowPromptOnce"));
	}

	// An answer left out is a request failing as offline: its job stays off, the others go on.
	[Theory]
	[InlineData("", true, "texture 30 300 420 430")]
	[InlineData("V4/masterdetail/master_unique.php", true, "texture 30 300 420 430")]
	[InlineData("V4/masterdetail/masterdetail.php", true, null)]
	[InlineData("img/ad.png", true, "texture 30 400 420 230")]
	[InlineData("V4/Unity/Android/FullAd/AdsFullReq.php|V4/masterdetail/default_banner.php", true, null)]
	[InlineData("engine/unity_android/Cpresponce.php", false, "texture 30 300 420 430")]
	[InlineData("img/app.png", false, "texture 30 300 420 430")]
	public void AnswerLeftOutTurnsOnlyItsJobOff(string missing, bool strip, string adImage)
	{
		using Session s = Online(Server(missing.Split('|', StringSplitOptions.RemoveEmptyEntries)), "CurrentLevelMode", 1);
		Assert.Equal(strip, s.Screen().Contains(Strip));
		s.Type(MainMenuTests.Play, "wait 1");
		string screen = s.Screen();
		Assert.Equal(adImage != null, screen.Contains(Ad));
		if (adImage != null) Assert.Contains(adImage, screen);
		Assert.Empty(s.Errors);
	}

	[Fact]
	public void CachedAnswersShowTheAdsOfflineButNotTheServerOnlyJobs()
	{
		string data;
		using (Session s = Online(Server())) data = s.DataPath;
		using Session again = new Session(data);
		again.SetPref("CurrentLevelMode", 1);
		MainMenuTests.Menu(again);
		Assert.DoesNotContain(Strip, again.Screen());
		again.Type(MainMenuTests.Play, "wait 1");
		Assert.Contains("texture 30 400 420 230 new 1024x1024", again.Screen());
		again.Type(SkipAd, "tap 60 772", "wait 1", MainMenuTests.Quit, MainMenuTests.Yes, "wait 4");
		Assert.Contains(Ad, again.Screen());
	}
}
