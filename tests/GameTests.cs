/*
 * Tests build a fresh Scene for each case, click buttons by name and assert what Shown reports,
 * the time scale, the ad flags and the captured console output. The constructor redirects Console
 * and installs new ad, store and game service singletons before any Scene exists. This matters
 * because MainManager.Start subscribes to whichever store instance is current at build time. The
 * UI culture is set before building, since Awake and the click handlers read the language.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-ins keep static state, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests {
	/// <summary>
	/// Catches every Console write, Debug.Log included, so tests can assert on output.
	/// </summary>
	private StringWriter m_Out = new StringWriter();
	private UM_AdManager m_Ads = new UM_AdManager();
	private UM_InAppPurchaseManager m_Store = new UM_InAppPurchaseManager();

	/// <summary>
	/// xUnit creates a new instance for each test, so these resets run before every case.
	/// </summary>
	public GameTests () {
		Console.SetOut(m_Out);
		Time.timeScale = 1.0F;
		Environment.SetEnvironmentVariable("GAME_SERVICE_PLAYER", null);
		SA_Singleton<UM_AdManager>.instance = m_Ads;
		SA_Singleton<UM_InAppPurchaseManager>.instance = m_Store;
		// A fresh manager keeps a CONNECTED state from an earlier test from carrying over.
		SA_Singleton<UM_GameServiceManager>.instance = new UM_GameServiceManager();
	}

	private static Scene Build (string culture = "en-US") {
		// Must come before new Scene, because MainManager.Awake reads the language during
		// construction.
		CultureInfo.CurrentUICulture = new CultureInfo(culture);
		return new Scene();
	}

	private static void AssertMenu (Scene scene, bool shown) {
		Assert.All(new[] { "Title", "Start", "More", "Settings" }, name => Assert.Equal(shown, scene.Shown(name)));
	}

	private void AssertPlaying (Scene scene) {
		AssertMenu(scene, false);
		// The running state: the menu, NoAds, Play, Black and the rectangle ad are hidden, while
		// the tutorial, joystick, Pause and banner are shown at full time scale.
		Assert.False(scene.Shown("NoAds") || scene.Shown("Play") || scene.Shown("Black") || m_Ads.rectangleShown);
		Assert.True(scene.Shown("TutorialPopup") && scene.Shown("Joystick") && scene.Shown("Pause") && m_Ads.bannerShown);
		Assert.Equal(1.0F, Time.timeScale);
	}

	[Theory]
	[InlineData("en-US", "Ireland")]
	[InlineData("tr-TR", "Irlanda")]
	public void ChoosingATeamSelectsItByLanguageAndStartsPlay (string culture, string name) {
		Scene scene = Build(culture);
		scene.Click("Team14");
		Assert.Equal(14, scene.Manager.iSelectedTeam);
		Assert.Equal(name, scene.Manager.strSelectedTeam);
		AssertPlaying(scene);
	}

	[Fact]
	public void PlayBeforeAnyChoiceStartsWithTheFirstTeam () {
		Scene scene = Build();
		scene.Click("Start");
		Assert.Equal("Albania", scene.Manager.strSelectedTeam);
		AssertPlaying(scene);
	}

	[Fact]
	public void PauseFreezesPlayAndResumeUndoesIt () {
		Scene scene = Build();
		scene.Click("Start");
		string playing = scene.Describe();
		scene.Click("Pause");
		Assert.Equal(0.0F, Time.timeScale);
		Assert.False(m_Ads.bannerShown || scene.Shown("Joystick") || scene.Shown("Pause"));
		Assert.True(m_Ads.rectangleShown && scene.Shown("Black") && scene.Shown("Play"));
		scene.Click("Play");
		// Comparing Describe output checks the whole shown list and the time scale at once.
		Assert.Equal(playing, scene.Describe());
		AssertPlaying(scene);
	}

	[Fact]
	public void NextHidesTheRectangleAdAndLoadsTheMenu () {
		Scene scene = Build();
		// Pause is clicked straight from the menu, without Start.
		scene.Click("Pause");
		scene.Click("Next");
		Assert.False(m_Ads.rectangleShown);
		Assert.Contains("LoadLevel: Menu", m_Out.ToString());
	}

	[Theory]
	[InlineData("Restart")]
	[InlineData("Home")]
	public void EndPopupButtonsRestartPlay (string button) {
		Scene scene = Build();
		scene.Click("Start");
		scene.Click("Pause");
		// The test opens the end popup itself by setting it active.
		scene.Manager.m_Endpopup.SetActive(true);
		scene.Click(button);
		Assert.False(scene.Shown("EndPopup"));
		AssertPlaying(scene);
	}

	[Fact]
	public void HideClosesOnlyTheTutorial () {
		Scene scene = Build();
		scene.Click("Start");
		string playing = scene.Describe();
		scene.Click("Hide");
		// Hide was created right after TutorialPopup, so both names sit together and are removed
		// as one string.
		Assert.Equal(playing.Replace(" TutorialPopup Hide", ""), scene.Describe());
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void SettingsHidesTheMenuAndCloseBringsNoAdsBackOnlyWithoutPremium (bool premium) {
		Scene scene = Build();
		// Set before NoAds, so the purchase reports paid only in the premium case.
		m_Store.answerPaid = premium;
		scene.Click("NoAds");
		scene.Click("Settings");
		Assert.True(scene.Shown("SettingsPanel"));
		AssertMenu(scene, false);
		Assert.False(scene.Shown("NoAds"));
		scene.Click("SettingsClose");
		Assert.False(scene.Shown("SettingsPanel"));
		AssertMenu(scene, true);
		Assert.Equal(!premium, scene.Shown("NoAds"));
	}

	[Fact]
	public void TeamsAreBuiltFromTheParallelArraysInOrder () {
		Scene scene = Build();
		Assert.Equal(Constants.TEAM_COUNT, Constants.Uniforms.Length);
		Assert.Equal(Constants.TEAM_COUNT, Constants.Teams_tr.Length);
		Assert.Equal(Constants.Teams_en, Array.ConvertAll(scene.Manager.Teams, t => t.name));
	}

	[Theory]
	[InlineData("en-US", "http://games.studio.example/app_category/games/")]
	[InlineData("ja-JP", "http://games.studio.example/ja/app_category/games/")]
	[InlineData("tr-TR", "http://games.studio.example/tr/app_category/games/")]
	public void MoreOpensTheGamesPageOfTheLanguage (string culture, string url) {
		Build(culture).Click("More");
		// Trim drops the trailing newline. The output must be this one line, which holds because
		// the game service logs nothing while GAME_SERVICE_PLAYER is unset.
		Assert.Equal("OpenURL: " + url, m_Out.ToString().Trim());
	}

	[Theory]
	[InlineData("en-US", "Player is not signed in")]
	[InlineData("ja-JP", "プレーヤーがサインインしていません")]
	[InlineData("tr-TR", "Oyuncu giriş yapmadı")]
	public void ScoreWithoutSignInShowsTheMessageOfTheLanguage (string culture, string message) {
		Build(culture).Click("Score");
		Assert.Contains(message, m_Out.ToString());
	}

	[Fact]
	public void ScoreWhenSignedInOpensTheLeaderboard () {
		// Set before Build, so Connect in MainManager.Start signs in.
		Environment.SetEnvironmentVariable("GAME_SERVICE_PLAYER", "tester");
		Build().Click("Score");
		Assert.Contains("leaderboard opened", m_Out.ToString());
	}

	[Fact]
	public void RemoveAdsUnpaidChangesNothing () {
		Scene scene = Build();
		scene.Click("Start");
		string playing = scene.Describe();
		scene.Click("NoAds");
		Assert.True(m_Ads.bannerShown && !scene.Manager.bPremium);
		Assert.Equal(playing, scene.Describe());
	}

	[Fact]
	public void RemoveAdsPaidHidesAdsForGood () {
		Scene scene = Build();
		// Pausing first shows the rectangle ad, so the purchase has to hide it.
		scene.Click("Pause");
		m_Store.answerPaid = true;
		scene.Click("NoAds");
		Assert.True(scene.Manager.bPremium);
		Assert.False(m_Ads.bannerShown || m_Ads.rectangleShown || scene.Shown("NoAds"));
		scene.Click("Play");
		// Once premium, a new Play and Pause bring neither ad back.
		scene.Click("Pause");
		Assert.False(m_Ads.bannerShown || m_Ads.rectangleShown);
	}

	[Fact]
	public void RestoreBringsBackOnlyAPurchasePaidEarlier () {
		Scene scene = Build();
		scene.Click("Restore");
		Assert.False(scene.Manager.bPremium);
		m_Store.answerPaid = true;
		scene.Click("NoAds");
		// The new Scene subscribes to the same m_Store, which still remembers the earlier paid
		// RemoveAds, so Restore reports it to the new manager.
		scene = Build();
		scene.Click("Restore");
		Assert.True(scene.Manager.bPremium);
		Assert.False(scene.Shown("NoAds"));
	}
}
