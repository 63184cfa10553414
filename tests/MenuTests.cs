/*
 * Exercises the main menu through MenuManager. Tests seed the player's progress or preferences,
 * start the game, and call menu methods by name through Press. They then check menu widgets,
 * PlayerPrefs, player_data.json, messages.json and what the fake server received. MenuTests covers
 * first launch, the level grid and its pages, the daily game and the rewarded video.
 * MenuPanelTests covers tile styles, options, the store, support messages, own and community
 * layouts, social login, the back key and page sizes.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest {
	static MenuManager Menu => Find<MenuManager>();
	/// <summary>
	/// Only active level buttons count, which are those of the current page.
	/// </summary>
	static Button[] Levels => Engine.FindAll<Button>().Where(b => b.name == "LevelChoice(Clone)" && b.gameObject.activeInHierarchy).ToArray();
	/// <summary>
	/// A level counts as unlocked when its button has a click listener; its label is the first
	/// non-empty Text under it.
	/// </summary>
	static string[] Unlocked => Levels.Where(b => b.onClick.listenerCount > 0).Select(b => b.GetComponentsInChildren<Text>().Select(t => t.text).First(t => t != "")).ToArray();

	[Fact]
	public void FirstLaunchShowsTheWelcomeTutorialAndGivesCoins() {
		Launch(firstLaunch: true);
		Assert.True(Active(Menu.canvasTutorial));
		Assert.False(Active(Menu.canvas));
		// First launch gives 2000 coins and stores a welcome message as the first entry of
		// messages.json.
		Assert.Equal(2000, PlayerData["coins"].AsInt);
		Assert.Equal("selnelix", Messages["data"][0]["sender"].Value);
		Assert.Contains("We added 2000 coins", Messages["data"][0]["msg"].Value);
		Languages_Menu languages = Find<Languages_Menu>();
		// Changing the language field directly shows the welcome text follows it without a reload.
		languages.language = "Portuguese";
		Assert.StartsWith("Bem-vindo", languages.Welcome("Mahjong Gold"));
		Assert.True(Active(Menu.notification));
		Press("MenuManager.tutorialStartBtn");
		Assert.Equal(("base", 1, 305), (Engine.scene, Board.level, Board.game_id));
	}

	[Fact]
	public void LaterLaunchShowsCoinsUnlockedLevelsAndStars() {
		// Level 7, with star ratings for levels 1, 2 and 6 (3 + 2 + 1 = 6 stars).
		Progress(7, 1005007, ",\"1\":3,\"2\":2,\"6\":1");
		Launch();
		Assert.False(Active(Menu.canvasTutorial));
		// Coins are shown with thousands separators.
		Assert.Equal("1,005,007", Menu.coin_text_count.text);
		Assert.Equal("6 / 3003", Menu.StarsCollectedText.text);
		// A page holds 20 level buttons, and only levels 1 to 7 have listeners.
		Assert.Equal(20, Levels.Length);
		Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7" }, Unlocked);
		Image[] stars = Engine.FindAll<Image>().Where(i => i.name == "starrating(Clone)").ToArray();
		Assert.Equal(3, stars.Length);
		// Star images appear in level order: the three-star and two-star sprites, and for one star
		// the prefab's own sprite.
		Assert.Equal(new[] { Menu.stars3, Menu.stars2, Menu.starrating.GetComponent<Image>().sprite }, stars.Select(s => s.sprite));
		Assert.Equal(Menu.coins_sprite, Menu.gameofthedayImage.sprite);
	}

	[Fact]
	public void LevelPagesMoveAndAnUnlockedLevelOpensItsGame() {
		Progress(25, 2000);
		Launch();
		// Level 25 opens on the page that starts at 21.
		Assert.Equal("21", Unlocked[0]);
		Press("MenuManager.StartButton");
		Press("MenuManager.ClassicModeButton");
		Press("MenuManager.Show_previous_levels");
		Assert.Equal(Enumerable.Range(1, 20).Select(i => i.ToString()), Unlocked);
		// A right-to-left swipe moves one page forward, showing 21 to 25 open and the other 15 of
		// the 20 locked.
		Player.Drag(new Vector2(900, 900), new Vector2(200, 900));
		Run(1);
		Assert.Equal(new[] { "21", "22", "23", "24", "25" }, Unlocked);
		Assert.Equal(15, Levels.Count(b => b.onClick.listenerCount == 0));
		Press("MenuManager.Show_next_levels");
		Assert.Empty(Unlocked);
		// Pages far past the last unlocked one; MoveToCurrentLevel brings back the page with 21.
		for (int page = 0; page < 49; page++) Press("MenuManager.Show_next_levels");
		Press("MenuManager.MoveToCurrentLevel");
		Assert.Equal("21", Unlocked[0]);
		Player.Click("LevelChoice(Clone) 22");
		Run(2);
		Assert.Equal(("base", 22, 1), (Engine.scene, Board.level, Board.game_id));
	}

	[Fact]
	public void BackToIntroReturnsFromTheLevelGrid() {
		Launch();
		Press("MenuManager.StartButton");
		Press("MenuManager.ClassicModeButton");
		Assert.True(Field<bool>(Menu, "facing_level"));
		Press("MenuManager.BackToIntro");
		Assert.True(Field<bool>(Menu, "facing_intro"));
		// Precision 1: the intro container is back at x ≈ 0.
		Assert.Equal(0f, Menu.IntroContainer.GetComponent<RectTransform>().localPosition.x, 1);
	}

	[Fact]
	public void MahjongOfTheDayPlaysOnceADay() {
		Progress(3, 2000);
		Launch();
		Press("MenuManager.Mahjong_of_the_day");
		Assert.Equal("base", Engine.scene);
		Assert.True(Board.game_of_the_day);
		Assert.InRange(Board.level, 2, 1000);
		ClearBoard();
		// The day is stored as day-month without zero padding, e.g. 5-3. A second press on the
		// same day stays on the menu.
		Assert.Equal(DateTime.Now.Day + "-" + DateTime.Now.Month, PlayerPrefs.GetString("gameoftheday"));
		Press("BoardManager.GoToHome");
		Assert.Equal(Menu.check, Menu.gameofthedayImage.sprite);
		Press("MenuManager.Mahjong_of_the_day");
		Assert.Equal("main_menu", Engine.scene);
	}

	[Fact]
	public void RewardedVideoGives2000CoinsThenWaitsSixHours() {
		// This culture formats time and dates differently from the invariant one, so the stored
		// target must still parse with the invariant pattern below.
		CultureInfo.CurrentCulture = new CultureInfo("fi-FI");
		Launch();
		Player.Start();
		Run(2);
		Assert.False(Field<bool>(Menu, "rewardedAvailable"));
		Assert.StartsWith("0:09:", Menu.RewardedBtn.GetComponentsInChildren<Text>(true)[2].text);
		// Moves the wait target one second into the past, then resumes the app before the option
		// is opened.
		PlayerPrefs.SetString("rewarded_timetarget", DateTime.UtcNow.AddSeconds(-1).ToString("HH:mm:ss dd/MM/yyyy", CultureInfo.InvariantCulture));
		Engine.ApplicationPause(false);
		Run(2);
		Press("MenuManager.ShowRewardedOption");
		Assert.True(Active(Menu.RewardedOption));
		Press("MenuManager.PlayRewarded");
		Run(2);
		// 2000 starting coins plus the 2000 reward.
		Assert.Equal(4000, Menu.current_coins);
		Assert.Equal(4000, PlayerPrefs.GetInt("coins"));
		Assert.Contains("5:59:5", Menu.RewardedBtn.GetComponentsInChildren<Text>(true)[2].text);
		DateTime target = DateTime.ParseExact(PlayerPrefs.GetString("rewarded_timetarget"), "HH:mm:ss dd/MM/yyyy", CultureInfo.InvariantCulture);
		// A new six-hour wait starts: the target lies between 5.9 and 6 hours ahead.
		Assert.InRange((target - DateTime.UtcNow).TotalHours, 5.9, 6);
		Press("MenuManager.CloseRewardedOption");
		Press("MenuManager.ShowRewardedOption");
		// While the wait runs, the option panel stays closed.
		Assert.False(Active(Menu.RewardedOption));
	}
}

public class MenuPanelTests : GameTest {
	static MenuManager Menu => Find<MenuManager>();

	[Fact]
	public void CustomizeSelectsOwnedStylesBuysWithCoinsAndRefusesWithout() {
		// The player owns the egypt style and has 2000 coins.
		Progress(5, 2000, ",\"tilestyles\":{\"egypt\":\"ok\"}");
		Launch();
		Press("MenuManager.DisplayCustomize");
		Press("MenuManager.SelectStyle", "egypt");
		Assert.Equal("egypt", PlayerPrefs.GetString("tile"));
		Press("MenuManager.SelectStyle", "gold");
		// The gold style costs more than 2000 coins, so only the no-purchase notice shows.
		Assert.True(Active(Menu.no_purchase.gameObject));
		Assert.False(Active(Menu.purchaseBtn.gameObject));
		// Calling the confirm step directly, with a price above the balance, takes no coins.
		Player.Press("MenuManager.ConfirmPurchase", "gold", "200000");
		Assert.Equal(2000, Menu.current_coins);
		Press("MenuManager.CloseBuyMenu");
		Press("MenuManager.SelectStyle", "flags");
		Player.Click("purchaseBtn");
		Run(1);
		// Flags costs 1500: 2000 − 1500 = 500. The style is saved as owned in player_data.json and
		// selected.
		Assert.Equal(500, Menu.current_coins);
		Assert.Equal("flags", PlayerPrefs.GetString("tile"));
		Assert.Equal("ok", PlayerData["tilestyles"]["flags"].Value);
		Assert.Equal(500, PlayerData["coins"].AsInt);
	}

	[Fact]
	public void EmeraldStyleComesWithAFacebookShare() {
		Launch();
		Run(3);
		Press("MenuManager.DisplayCustomize");
		Press("MenuManager.SelectStyle", "emerald");
		Assert.True(Active(Menu.emeraldContainer.transform.GetChild(0).gameObject));
		// Sharing unlocks emerald: the share flag, the selected tile and its ownership are all
		// stored.
		Press("MenuManager.ShareOnFacebookBtn");
		Assert.Equal(1, PlayerPrefs.GetInt("fb_emerald"));
		Assert.Equal("emerald", PlayerPrefs.GetString("tile"));
		Assert.Equal("ok", PlayerData["tilestyles"]["emerald"].Value);
	}

	[Fact]
	public void OptionsToggleSoundAndZoomChangeLanguageAndOpenPrivacy() {
		Launch();
		AudioSource music = GameObject.FindWithTag("Music").GetComponent<AudioSource>();
		Assert.True(music.isPlaying);
		Press("MenuManager.DisplayOption");
		Press("MenuManager.TurnOffOnSound");
		Assert.False(music.isPlaying);
		Assert.Equal("no", PlayerPrefs.GetString("sound"));
		Press("MenuManager.TurnOffOnSound");
		Assert.True(music.isPlaying);
		// Turning sound back on restarts the music with song_2.
		Assert.Equal("song_2", music.clip.name);
		Press("MenuManager.TurnOffOnAutoZoom");
		Assert.Equal("no", PlayerPrefs.GetString("autozoom"));
		Press("Languages_Menu.ShowLanguageChoice");
		// Choosing a language relabels the menu at once and closes the chooser.
		Press("Languages_Menu.ChooseLanguage", "French");
		Assert.Equal("Jouer", Find<Languages_Menu>().playMain.text);
		Assert.False(Active(Find<Languages_Menu>().languageContainer));
		Assert.Equal("French", PlayerPrefs.GetString("language"));
		Press("MenuManager.OpenDataSettingsBtn");
		Assert.Contains("https://www.publisher.example/privacy.php", Engine.openedUrls);
	}

	[Fact]
	public void StoreGrantsOnlyWhatIsPaidFor() {
		Launch();
		Press("MenuManager.DisplayOption");
		Press("MenuManager.DisplayInAppMenu", "coins");
		Assert.True(Active(Menu.BuyCoinsContainer));
		Assert.False(Active(Menu.StoreUnaivalable));
		// Before the store is set to pay, neither purchase grants anything.
		Press("MenuManager.BuyCoins", "3");
		Press("MenuManager.BuyNoAds");
		Assert.Equal(2000, Menu.current_coins);
		Assert.False(PlayerPrefs.HasKey("noads"));
		// From here purchases succeed: pack 3 adds 3000 coins (2000 → 5000).
		Billing.Store.PayForTest(true);
		Press("MenuManager.BuyCoins", "3");
		Assert.Equal(5000, Menu.current_coins);
		Assert.Equal(5000, PlayerData["coins"].AsInt);
		Press("MenuManager.BuyNoAds");
		Assert.True(PlayerPrefs.HasKey("noads"));
		Press("MenuManager.BecomePremium");
		Assert.Equal("yes", PlayerPrefs.GetString("editor"));
		Press("MenuManager.CloseRestoreComplete");
		Press("MenuManager.RestorePurchase");
		Assert.True(Active(Menu.RestoreComplete));
		Assert.Contains("buy premium", Billing.Store.requests);
	}

	[Fact]
	public void MessagesGoToSupportAndAnswersAreApplied() {
		Launch();
		Press("MenuManager.DisplayMsg");
		Assert.Contains(Menu.ListOfMsg.GetComponentsInChildren<Text>(), t => t.text.Contains("We added 2000 coins"));
		// An empty message is not sent, so only the next one reaches the server.
		Player.Type("InputMsg", "");
		Press("MenuManager.SendMsg");
		Player.Type("InputMsg", "Where is level 9?");
		Press("MenuManager.SendMsg");
		WaitFor(() => PlayerPrefs.GetString("awaiting_answer") == "yes");
		Assert.Single(server.messages);
		Assert.Equal("yes", PlayerPrefs.GetString("awaiting_answer"));
		Assert.Equal("user", Messages["data"][1]["sender"].Value);
		// Queues a support answer on the fake server carrying 500 coins, level 9, no ads and a
		// rating request. Reopening the messages then fetches it.
		Call("/msg/queueanswer.php?msg=Here+you+go&coins=500&level=9&no_ads=1&rate=1");
		Press("MenuManager.HideMsg");
		Press("MenuManager.DisplayMsg");
		// 2000 + 500 = 2500 once the answer is applied.
		WaitFor(() => Menu.current_coins == 2500);
		Assert.Equal(9, PlayerData["level"].AsInt);
		Assert.True(PlayerPrefs.HasKey("noads"));
		Assert.Equal("Here you go", Messages["data"][2]["msg"].Value);
		// The rating request arrives as its own message entry, which carries the rate button
		// clicked below.
		Assert.Equal("/**RATE**/", Messages["data"][3]["msg"].Value);
		Player.Click("prefabRateSelnelix(Clone) Rate the app");
		Assert.Equal("yes", PlayerPrefs.GetString("hasrated"));
		Assert.Contains(Engine.openedUrls, u => u.StartsWith("https://play.google.com/"));
	}

	[Fact]
	public void MessageCommandsActLocallyAndUnsentMessagesAreResent() {
		Launch();
		PlayerPrefs.SetString("noads", "yes");
		PlayerPrefs.SetString("audienceid", "u1");
		// Each command changes local state, and none reaches the server.
		foreach (string command in new[] { "/adsback", "/gdpr", "/rewarded" }) {
			Player.Type("InputMsg", command);
			Press("MenuManager.SendMsg");
		}
		Assert.False(PlayerPrefs.HasKey("noads"));
		Assert.False(PlayerPrefs.HasKey("audienceid"));
		// /rewarded resets the wait target to a fixed time long past.
		Assert.Equal("00:00:00 01/01/2000", PlayerPrefs.GetString("rewarded_timetarget"));
		Assert.Empty(server.messages);
		// With the server gone, the message is stored with sent set to no.
		server.Dispose();
		Player.Type("InputMsg", "hello");
		Press("MenuManager.SendMsg");
		WaitFor(() => PlayerPrefs.GetInt("SendMessage") == 1);
		Assert.Equal("no", Messages["data"][1]["sent"].Value);
		// A new server plus a restart resends the unsent message, which flips its flag to yes.
		using var again = new GameServer();
		WWW.redirect = again.Address;
		Player.Start();
		WaitFor(() => Messages["data"][1]["sent"].Value == "yes");
		Assert.Contains(again.messages, m => m.EndsWith(": hello"));
	}

	[Fact]
	public void MyMahjongListsOwnLayoutsToEditOrPlay() {
		Directory.CreateDirectory(data);
		// Uses a shipped level as layout 0, with a 40×30 thumbnail.
		File.WriteAllText(Path.Combine(data, "mymahjong_0.json"), File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Levels", "level_1.json")));
		File.WriteAllBytes(Path.Combine(data, "thumbnail_0.png"), new Texture2D(40, 30).EncodeToPNG());
		Launch();
		Press("MenuManager.StartButton");
		Press("MenuManager.EditorMode");
		Image thumbnail = Menu.ListOfMahjongs.GetComponentsInChildren<Image>().Single(i => i.name == "thumbnail");
		Assert.Equal(40, thumbnail.sprite.texture.width);
		Assert.Equal(1, LevelSelection.mymahjong);
		Player.Click("play Play");
		Run(1);
		Assert.Equal("base", Engine.scene);
		Assert.True(Board.is_mahjong);
		// The copied layout has 14 tiles, both in play and in the editor.
		Assert.Equal(14, Board.tiles_left);
		Press("BoardManager.GoToHome");
		Assert.True(Field<bool>(Menu, "facing_editor"));
		Player.Click("edit Edit");
		Run(1);
		Assert.Equal(("editor", 14), (Engine.scene, Find<Editor>()._Total));
	}

	[Fact]
	public void CommunityBoardsAreListedDownloadedAndPlayed() {
		string layout = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Levels", "level_2.json"));
		// Adds two boards with play counts 5 and 9; the player has rated the second one 3 stars.
		server.AddBoard(layout, 5);
		int popular = server.AddBoard(layout, 9);
		Progress(3, 2000, ",\"community\":{\"" + popular + "\":3}");
		Launch();
		Press("MenuManager.StartButton");
		Press("MenuManager.CommunityMode");
		WaitFor(() => !Field<bool>(Menu, "loading_community_data"));
		GameObject[] entries = Engine.FindAll<Button>().Where(b => b.name == "prefabMahjongCom(Clone)").Select(b => b.gameObject).ToArray();
		// Boards are listed by play count, highest first, each with its count and the player's
		// stars.
		Assert.Equal(new[] { "Played: 9 times", "Played: 5 times" }, entries.Select(e => TextOf(e, 1)));
		Assert.Equal(Menu.stars3, entries[0].GetComponentsInChildren<Image>(true)[3].sprite);
		Press("MenuManager.ChoseCommunityCat", "latest");
		WaitFor(() => !Field<bool>(Menu, "loading_community_data"));
		// Board 99 isn't on the server, so the download error shows and must be accepted.
		Press("MenuManager.PlayComMahjong", "99");
		WaitFor(() => Menu.messageErrorCom.text == Find<Languages_Menu>().error_while_downloading);
		Press("MenuManager.AcceptCommunityError");
		Player.Click("prefabMahjongCom(Clone) User not logged in");
		WaitFor(() => Engine.scene == "base");
		Run(1);
		Assert.Equal("base", Engine.scene);
		Assert.True(Board.is_comMahjong);
		Assert.Equal(popular, Board.game_id);
		ClearBoard();
		// Finishing the board saves the player's rating under that board id.
		Assert.Equal(Board.rating, PlayerData["community"][popular.ToString()].AsInt);
	}

	[Fact]
	public void FriendsBoardsAskForALoginThenForInvites() {
		// Two friends give friends_id=1,2 in the friends request.
		Environment.SetEnvironmentVariable("FACEBOOK_FRIENDS", "Ann Lee,Bob Ray");
		Launch();
		Run(3);
		Press("MenuManager.StartButton");
		Press("MenuManager.CommunityMode");
		WaitFor(() => !Field<bool>(Menu, "loading_community_data"));
		Press("MenuManager.ChoseCommunityCat", "friends");
		WaitFor(() => !Field<bool>(Menu, "loading_community_data"));
		Assert.True(Active(Menu.Com_Log_in_FB) && !Active(Menu.Com_invite_friends));
		// A successful login switches the prompt from login to inviting friends.
		Press("MenuManager.LoginWithFB", "True");
		WaitFor(() => !Field<bool>(Menu, "loading_community_data"));
		Assert.True(Active(Menu.Com_invite_friends) && !Active(Menu.Com_Log_in_FB));
		Assert.Contains(server.requests, r => r.EndsWith("cat=friends&fb_userid=local_user&friends_id=1,2"));
		Press("MenuManager.InviteFriends", "True");
		Assert.Contains("https://fb.me/YOUR_APP_LINK_ID", Facebook.Unity.FB.shared);
	}

	[Fact]
	public void CommunityOfflineShowsTheOfflineText() {
		// With the server stopped before launch, the community screen shows the offline text.
		server.Dispose();
		Launch();
		Press("MenuManager.StartButton");
		Press("MenuManager.CommunityMode");
		WaitFor(() => Menu.messageCom.text == Find<Languages_Menu>().appear_offline);
	}

	[Fact]
	public void FacebookLoginShowsFriendsAndInvites() {
		Launch();
		Run(3);
		Press("MenuManager.FB_Btn_Home");
		// With no friends, the empty-list panel and the invite incentive show; declining the
		// invite closes the incentive.
		Assert.True(Facebook.Unity.FB.IsLoggedIn);
		Assert.True(Active(Menu.fbfriendslist_nofriends));
		Assert.True(Field<bool>(Menu, "facing_fb_incentive"));
		Press("MenuManager.InviteFriends", "False");
		Assert.False(Field<bool>(Menu, "facing_fb_incentive"));
		// A friend added to the stub list appears as the last friend entry on the next open.
		Facebook.Unity.FB.friends.Add(("7", "Ada Lovelace"));
		Press("MenuManager.FB_Btn_Home");
		Assert.Equal("Ada Lovelace", TextOf(Menu.FBFriendsList.GetComponentsInChildren<Button>().Last(b => b.name == "prefabFBFriend(Clone)").gameObject));
	}

	[Fact]
	public void BackKeyClosesTheOpenPanelFirst() {
		Launch();
		Press("MenuManager.StartButton");
		Press("MenuManager.ClassicModeButton");
		// Back steps out one level at a time: level grid to mid intro, options closed, mid intro
		// to intro. Only on the intro does it quit.
		Player.Back();
		Run(1);
		Assert.True(Field<bool>(Menu, "facing_mid_intro"));
		Press("MenuManager.DisplayOption");
		Player.Back();
		Run(1);
		Assert.False(Field<bool>(Menu, "facing_options"));
		Assert.True(Field<bool>(Menu, "facing_mid_intro"));
		Player.Back();
		Run(1);
		Assert.True(Field<bool>(Menu, "facing_intro"));
		Assert.False(Engine.quit);
		Player.Back();
		Run(1);
		Assert.True(Engine.quit);
	}

	[Fact]
	public void NativeAdSlotHidesAndPagesKeepFiveRows() {
		Launch();
		Assert.False(Active(Menu.NativeAdContainer));
		// Menu pages hold five rows and twenty levels; the native ad slots stay hidden both in the
		// menu and on the board.
		Assert.Equal(5, Menu.y_per_container);
		Assert.Equal(20, Menu.level_per_container);
		OpenLevel(1);
		Assert.False(Active(Board.cameracontroller.nativeparent.GetComponentsInChildren<FBNativeAd>(true)[0].gameObject));
	}
}
