/*
 * These tests check when the AdManager shows each ad placement and what the game reports to
 * servers and analytics. Every shown ad is recorded in Ad.shown, and each HTTP request path is
 * kept in server.requests. Tests change Analytics.instance fields at run time, such as setting a
 * last-shown time to -1000 so that placement's cooldown has already passed. Player.Start starts
 * the app again with the same saved prefs, which shows what is kept between runs.
 */
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

/// <summary>Ads (J23) and analytics (J24), through the persistent AdManager and Analytics.</summary>
public class ServiceTests : GameTest {
	/// <summary>
	/// Shown filters the recorded ads down to one unit id, so each assertion counts a single
	/// placement.
	/// </summary>
	static Ad[] Shown(string unit) => Ad.shown.Where(a => a.adUnitId == unit).ToArray();
	/// <summary>
	/// The consent button is found by its object name, and Run(1) lets the choice be processed.
	/// </summary>
	static void AcceptConsent() { Player.Click("accept Accept"); Run(1); }

	void Level(int level) {
		Progress(level, 2000);
		Launch();
		OpenLevel(level);
	}

	[Fact]
	public void StartInterstitialShowsOncePerRunButNotOnTheFirstLaunch() {
		Launch(firstLaunch: true);
		Press("MenuManager.StartButton");
		Assert.Empty(Ad.shown);
		// On the first launch the start button shows no ad. After a restart, entering classic mode
		// shows exactly one start interstitial.
		Player.Start();
		Run(2);
		Press("MenuManager.StartButton");
		Press("MenuManager.ClassicModeButton");
		Assert.Single(Shown("YOUR_START_INTERSTITIAL_AD_UNIT_ID"));
	}

	[Fact]
	public void NoAdsStopsEveryAd() {
		Progress(20, 2000);
		Launch();
		// "noads" is saved after Launch but before the restart, so the new run reads it. The 25
		// seconds on the board leave time for any timed ad.
		PlayerPrefs.SetString("noads", "yes");
		Player.Start();
		Run(3);
		Press("MenuManager.StartButton");
		Press("MenuManager.ClassicModeButton");
		Player.Click("LevelChoice(Clone) 20");
		Run(25);
		Assert.Empty(Ad.shown);
	}

	[Fact]
	public void BannersStartAtLevel20AtTheChosenEdge() {
		Level(20);
		Press("BoardManager.CloseReward10level");
		BannerView banner = Ad.shown.OfType<BannerView>().Single();
		Assert.Equal(AdPosition.Bottom, banner.position);
		// With the banner at the bottom, the hint button is expected at the anchored position
		// (-50, 85).
		Assert.Equal(new Vector2(-50, 85), Board.cameracontroller.hintBtn.GetComponent<RectTransform>().anchoredPosition);
		Press("BoardManager.GoToHome");
		Press("MenuManager.MoveToCurrentLevel");
		// Moving the banner to the top, then limiting it to even levels and restarting, still
		// leaves exactly one banner recorded.
		Analytics.instance.bannerAtTop = true;
		Player.Click("LevelChoice(Clone) 19");
		Run(2);
		Assert.Single(Ad.shown.OfType<BannerView>());
		Analytics.instance.showBannerOnlyEvenLevel = true;
		Press("BoardManager.RestartLevel");
		Assert.Single(Ad.shown.OfType<BannerView>());
		Assert.True(Board.level == 19);
	}

	[Fact]
	public void WinInterstitialShowsWhenLeavingAWonBoardAfterItsCap() {
		Level(11);
		// Winning alone shows no win interstitial even after 21 seconds. It shows only after the
		// cap timestamp is pushed back and the board is left for level 12.
		Run(21);
		ClearBoard();
		Assert.Empty(Shown("YOUR_WIN_INTERSTITIAL_AD_UNIT_ID"));
		Analytics.instance.last_win_interstitial = -1000;
		Press("BoardManager.GoToNextLevel");
		Assert.Single(Shown("YOUR_WIN_INTERSTITIAL_AD_UNIT_ID"));
		Assert.Equal(12, Board.level);
	}

	[Fact]
	public void WinInterstitialNeedsItsPositionItsCapAndOneShowPerLoad() {
		Level(11);
		Run(21);
		AdManager ads = Find<AdManager>();
		// Position 1 and a cap that has not passed both show nothing. Once the cap is reset,
		// position 0 shows the ad, and a second show with the cap reset again is refused. Rewarded
		// ads still play with Analytics.instance null.
		ads.ShowWinInterstitial(1);
		ads.ShowWinInterstitial(0);
		Assert.Empty(Shown("YOUR_WIN_INTERSTITIAL_AD_UNIT_ID"));
		Analytics.instance.last_win_interstitial = -1000;
		ads.ShowWinInterstitial(0);
		Analytics.instance.last_win_interstitial = -1000;
		ads.ShowWinInterstitial(0);
		Assert.Single(Shown("YOUR_WIN_INTERSTITIAL_AD_UNIT_ID"));
		Analytics.instance = null;
		ads.PlayRewarded();
		Assert.Single(Shown("YOUR_REWARDED_AD_UNIT_ID"));
	}

	[Fact]
	public void ShuffleInterstitialFromLevel60IsTheOnlyInGameAdOfTheBoard() {
		Level(60);
		Press("BoardManager.CloseReward10level");
		// The cap is reset before reshuffling. Pausing and resuming afterwards shows no pause
		// interstitial on this board.
		Run(30);
		Analytics.instance.last_shuffle_interstitial = -1000;
		Press("BoardManager.Reschuffle");
		Run(2);
		Assert.Single(Shown("YOUR_SHUFFLE_INTERSTITIAL_AD_UNIT_ID"));
		Engine.ApplicationPause(true);
		Engine.ApplicationPause(false);
		Run(3);
		Assert.Empty(Shown("YOUR_PAUSE_INTERSTITIAL_AD_UNIT_ID"));
	}

	[Fact]
	public void PauseInterstitialShowsOnResumeAfterLevel40() {
		Level(41);
		Run(10);
		// The pause interstitial is gated by the shuffle timestamp, so that is the value reset
		// here. A resume with no pause before it adds no second ad, and the board is not left
		// paused.
		Analytics.instance.last_shuffle_interstitial = -1000;
		Engine.ApplicationPause(true);
		Engine.ApplicationPause(false);
		Run(3);
		Assert.Single(Shown("YOUR_PAUSE_INTERSTITIAL_AD_UNIT_ID"));
		Assert.False(Board.gamePaused);
		Engine.ApplicationPause(false);
		Run(3);
		Assert.Single(Shown("YOUR_PAUSE_INTERSTITIAL_AD_UNIT_ID"));
	}

	[Fact]
	public void RegistrationAsksForConsentThenKeepsTheAudienceId() {
		Launch(firstLaunch: true);
		Assert.True(PlayerPrefs.HasKey("install_date"));
		// Before consent the registration request carries l=0 and ends with gdpr=0. After
		// accepting, the audience id is saved and a restart does not register again.
		WaitFor(() => server.requests.Any(r => r.StartsWith("/audience/newuser.php?g=mahjong") && r.Contains("&l=0&") && r.EndsWith("&gdpr=0")));
		WaitFor(() => Engine.FindAll<UnityEngine.UI.Text>().Any(t => t.name == "welcome" && t.text == "Welcome!"));
		AcceptConsent();
		WaitFor(() => PlayerPrefs.HasKey("audienceid"));
		Assert.Equal(1, PlayerPrefs.GetInt("gdprconsent"));
		int registrations = server.requests.Count(r => r.StartsWith("/audience/newuser.php"));
		Player.Start();
		Run(2);
		Assert.Equal(registrations, server.requests.Count(r => r.StartsWith("/audience/newuser.php")));
	}

	[Fact]
	public void PushTokenIsSentOnceAfterTwentySeconds() {
		Progress(3, 2000);
		Launch();
		AcceptConsent();
		WaitFor(() => PlayerPrefs.HasKey("audienceid"));
		OpenLevel(2);
		Assert.DoesNotContain(server.requests, r => r.StartsWith("/audience/fcm.php"));
		// No push-token request has gone out yet. After 16 more seconds and a restart it goes out
		// once, with the language and the saved audience id, and a further restart sends nothing
		// new.
		Run(16);
		Press("BoardManager.RestartLevel");
		WaitFor(() => server.requests.Any(r => r.StartsWith("/audience/fcm.php")));
		Assert.Contains("&l=EN&u=" + PlayerPrefs.GetString("audienceid"), server.requests.Single(r => r.StartsWith("/audience/fcm.php")));
		Press("BoardManager.RestartLevel");
		Run(2);
		Assert.Single(server.requests, r => r.StartsWith("/audience/fcm.php"));
	}

	[Fact]
	public void AdClicksAreReportedOnceInTenSeconds() {
		Launch();
		AcceptConsent();
		WaitFor(() => PlayerPrefs.HasKey("audienceid"));
		Press("MenuManager.StartButton");
		Ad start = Shown("YOUR_START_INTERSTITIAL_AD_UNIT_ID").Single();
		// Two quick clicks give one report. After more than ten seconds a third click gives the
		// second report, which names the network and the ad unit.
		start.Click();
		start.Click();
		WaitFor(() => server.requests.Any(r => r.StartsWith("/audience/click.php")));
		Run(11);
		start.Click();
		WaitFor(() => server.requests.Count(r => r.StartsWith("/audience/click.php")) == 2);
		Assert.Contains("&n=admob&p=YOUR_START_INTERSTITIAL_AD_UNIT_ID&u=", server.requests.First(r => r.StartsWith("/audience/click.php")));
	}

	[Fact]
	public void ScreensAndEventsReachGoogleAnalytics() {
		Level(2);
		ClearBoard();
		// Hits are recorded as "screen Name" and "event Category/Action/Label" strings.
		var hits = GoogleAnalyticsV4.getInstance().hits;
		Assert.Contains("screen Main Menu", hits);
		Assert.Contains("screen Level 2", hits);
		Assert.Contains("event Board/Win/Level 2", hits);
		Assert.Contains("login", Firebase.Analytics.FirebaseAnalytics.events);
	}

	[Fact]
	public void TheAppLovinChoiceIsMadeOnceAndKept() {
		// The choice is made in the first run and saved as "AL", and AppLovin is set up only when
		// it is 1. Five restarts with different seeds keep the same value.
		System.Environment.SetEnvironmentVariable("UNITY_LANGUAGE", "French");
		Launch();
		Run(33);
		Assert.True(PlayerPrefs.HasKey("AL"));
		int choice = PlayerPrefs.GetInt("AL");
		Assert.Equal(choice == 1, AppLovin.initialized);
		for (int seed = 1; seed < 6; seed++) {
			System.Environment.SetEnvironmentVariable("UNITY_SEED", seed.ToString());
			Player.Start();
			Run(35);
			Assert.Equal(choice, PlayerPrefs.GetInt("AL"));
			Assert.Equal(choice == 1, AppLovin.initialized);
		}
	}
}
