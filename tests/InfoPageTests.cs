// The jobs of the pages the main menu opens (sound credits, about company, about product, the
// testing page) and of the developer scene help_script, from the start, by typed input.
using Xunit;

/// <summary>
/// Drives each page the main menu opens through a Session started at the menu, typing taps, keys
/// and drags, then checking the scene name, the drawn screen text or the output a tap prints. The
/// info pages are reached through MainMenuTests' Options button followed by the page's button, and
/// the testing page by tapping the Secret spot five times. Each test opens and disposes its own
/// Session, so no state carries from one test to the next. The help scene alone is started by name,
/// with no menu in front of it.
/// </summary>
public class InfoPageTests
{
	[Theory]
	[InlineData(MainMenuTests.Credits, "SoundCreditsScene")]
	[InlineData(MainMenuTests.Company, "AboutCompanyScene")]
	[InlineData(MainMenuTests.Product, "AboutProductScene")]
	public void EscapeReturnsToTheMainMenu(string page, string scene)
	{
		using Session s = MainMenuTests.Menu();
		s.Type(MainMenuTests.Options, page);
		Assert.Equal(scene, s.Scene);
		s.Type("key escape");
		Assert.Equal("MainScene", s.Scene);
	}

	[Theory]
	[InlineData(MainMenuTests.Company, "tap 290 287", "mailto:sales@company.example?subject=Test%20Subject&body=Test%20Body")]
	[InlineData(MainMenuTests.Company, "tap 293 342", "mailto:support@company.example?subject=Test%20Subject&body=Test%20Body")]
	[InlineData(MainMenuTests.Company, "tap 240 502", "http://www.company.example")]
	[InlineData(MainMenuTests.Company, "tap 129 669", "https://www.facebook.com/ExampleCompany")]
	[InlineData(MainMenuTests.Company, "tap 248 669", "https://plus.google.com/u/0/000000000000000000000")]
	[InlineData(MainMenuTests.Company, "tap 369 671", "https://twitter.com/examplecompany")]
	[InlineData(MainMenuTests.Product, "tap 240 667", "http://company.example")]
	public void LinkOpensItsAddress(string page, string link, string url)
	{
		using Session s = MainMenuTests.Menu();
		s.Type(MainMenuTests.Options, page);
		// Type returns what the tap printed; removing carriage returns lets the exact match hold
		// for either line ending, and it shows the tap printed the one url line and nothing else.
		Assert.Equal("url " + url + "\n", s.Type(link).Replace("\r", ""));
	}

	[Fact]
	public void SoundCreditsScrollByDrag()
	{
		using Session s = MainMenuTests.Menu();
		s.Type(MainMenuTests.Options, MainMenuTests.Credits);
		// The "Splash Background" entry starts below the visible list; a 300-pixel upward drag
		// scrolls it in and pushes "Buttons Tap" out.
		Assert.DoesNotContain("\"Splash Background\"", s.Screen());
		s.Type("drag 240 600 240 300");
		string screen = s.Screen();
		Assert.Contains("\"Splash Background\"", screen);
		Assert.DoesNotContain("\"Buttons Tap\"", screen);
	}

	[Fact]
	public void TestingPageConfigTestingOpensTheConfigTestLink()
	{
		using Session s = MainMenuTests.Menu();
		s.Type(MainMenuTests.Secret, MainMenuTests.Secret, MainMenuTests.Secret, MainMenuTests.Secret, MainMenuTests.Secret);
		// Only the prefix up to DUC= is checked, so any value after it passes.
		Assert.Contains("url http://config.example/engine/unity_android/Test.php?DUC=", s.Type("tap 242 345"));
	}

	[Fact]
	public void TestingPageAdsTestingShowsTheNoteUntilOk()
	{
		using Session s = MainMenuTests.Menu();
		s.Type(MainMenuTests.Secret, MainMenuTests.Secret, MainMenuTests.Secret, MainMenuTests.Secret, MainMenuTests.Secret);
		s.Type("tap 242 449");
		string screen = s.Screen();
		Assert.Contains("\"Ads fetching from ads.example\"", screen);
		Assert.DoesNotContain("\"Ads Testing\"", screen);
		// The note covers the "Ads Testing" label until its OK, at nearly the same spot, is
		// tapped.
		s.Type("tap 230 449");
		screen = s.Screen();
		Assert.DoesNotContain("Ads fetching", screen);
		Assert.Contains("\"Ads Testing\"", screen);
	}

	[Fact]
	public void HelpScriptStartsByNameAndDrawsTheCheckpointHelp()
	{
		using Session s = new Session().Start("help_script");
		string screen = s.Screen();
		Assert.Equal("help_script", s.Scene);
		Assert.Contains("Help/Help_Prompt", screen);
		Assert.Contains("Help/Checkpoints_T", screen);
		Assert.Contains("Help/DNS_S", screen);
		Assert.Contains("ControlSkin[32]", screen);
		Assert.Empty(s.Errors);
	}
}
