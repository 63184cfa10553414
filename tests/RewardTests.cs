/*
 * Each test drives the game end to end through the GameTest helpers. It seeds progress at one
 * level, launches, opens that board, and presses handlers by their "Manager.Method" name. It then
 * checks Board fields, PlayerPrefs, saved PlayerData, opened URLs and the current scene. Most
 * tests leave the board with GoToHome to raise the popup tied to that level, and check that acting
 * on it continues to main_menu.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>End-of-level rewards and the popups shown when leaving a board.</summary>
public class RewardTests : GameTest {
	/// <summary>
	/// Progress runs before Launch so the launched game starts from that level with 2000 coins, and
	/// OpenLevel then needs the launched game.
	/// </summary>
	void Level(int level) {
		Progress(level, 2000);
		Launch();
		OpenLevel(level);
	}

	[Fact]
	public void EveryTenthLevelPaysOnceAndMilestonesSendAMessage() {
		Level(10);
		Assert.True(Active(Board.Rewarded10level));
		Assert.Equal(Find<Languages_Board>().CongratulationOnReaching("10"), TextOf(Board.Rewarded10level));
		// 2000 starting coins plus the 1000 milestone reward give 3000, and the board refuses
		// moves while the popup is open.
		Assert.Equal(3000, Board.current_coins);
		Assert.False(Board.player_can_move);
		Press("BoardManager.CloseReward10level");
		ClearBoard();
		Assert.Equal("northbeam", Messages["data"][1]["sender"].Value);
		Assert.Equal("Congratulations on reaching level 10! Well played!", Messages["data"][1]["msg"].Value);
		Assert.Equal(1, PlayerPrefs.GetInt("notification"));
		// The 10 coins above 3000 come from the earlier ClearBoard. After the restart the popup
		// stays hidden and a second clear leaves two messages, so neither the reward nor the
		// message repeats.
		Press("BoardManager.RestartLevel");
		Assert.False(Active(Board.Rewarded10level));
		Assert.Equal(3010, Board.current_coins);
		ClearBoard();
		Assert.Equal(2, Messages["data"].Count);
	}

	[Fact]
	public void StarterPackCountsDownAndItsPurchaseContinues() {
		Level(3);
		Press("BoardManager.GoToHome");
		Assert.True(Active(Board.starterPack));
		Assert.Equal("0:58", Board.timerStarterPack.text);
		// Purchases succeed only after PayForTest(true), and Run(1) lets the game go on to
		// main_menu before the scene is checked.
		Billing.Store.PayForTest(true);
		Press("BoardManager.BuyStarterPack");
		Run(1);
		Assert.Equal("main_menu", Engine.scene);
		// 22000 is the 2000 starting coins plus the pack's coins.
		Assert.Equal(22000, PlayerData["coins"].AsInt);
		Assert.True(PlayerPrefs.HasKey("noads") && PlayerPrefs.HasKey("starterpack"));
	}

	[Fact]
	public void SpecialOfferClosesItselfAfterAMinute() {
		Level(12);
		Press("BoardManager.GoToHome");
		Assert.True(Active(Board.SpecialOfferContainer2));
		Assert.Equal("00:59", Board.timerSpecialOffer2.text);
		// The offer timer starts at "00:59", so after 60 seconds of play the popup has closed and
		// moved on.
		Run(60);
		Assert.Equal("main_menu", Engine.scene);
	}

	[Fact]
	public void SharePopupPays1500Coins() {
		Level(35);
		Press("BoardManager.GoToHome");
		Assert.True(Active(Board.whatsappContainer));
		Press("BoardManager.ShareOnWhatsapp");
		Assert.StartsWith("whatsapp://send?text=", Engine.openedUrls.Last());
		// 3500 is the 2000 starting coins plus the 1500 paid for sharing.
		Assert.Equal(3500, PlayerData["coins"].AsInt);
		Press("BoardManager.ContinueAfterPopup");
		Assert.Equal("main_menu", Engine.scene);
	}

	[Fact]
	public void RatingFiveStarsOpensTheStorePage() {
		Level(30);
		// Level 30 is a milestone, so its reward popup must be closed before GoToHome can reach
		// the rating popup.
		Press("BoardManager.CloseReward10level");
		Press("BoardManager.GoToHome");
		Assert.True(Active(Board.RatingContainer));
		Press("BoardManager.ChoseStarRating", "5");
		Assert.True(Active(Board.RateBtn.gameObject));
		Press("BoardManager.ConfirmRating");
		Assert.Equal("yes", PlayerPrefs.GetString("hasrated"));
		Assert.Contains("id=com.northbeam.mahjong", Engine.openedUrls.Last());
		Assert.Equal("main_menu", Engine.scene);
	}

	[Fact]
	public void EmeraldShareAfterAWinUnlocksTheStyleThenGoesOn() {
		Level(81);
		ClearBoard();
		Press("BoardManager.GoToHome");
		// The emerald popup is checked through the container's first child, and it appears here
		// only after the board is won.
		Assert.True(Active(Board.emeraldContainer.transform.GetChild(0).gameObject));
		Press("BoardManager.ShareOnFacebookBtn");
		Assert.Equal(1, PlayerPrefs.GetInt("fb_emerald"));
		Assert.Equal("ok", PlayerData["tilestyles"]["emerald"].Value);
		Press("BoardManager.CloseEmeraldContainer");
		Assert.Equal("main_menu", Engine.scene);
	}

	[Fact]
	public void NoAdsPopupSellsNoAdsAndGoesOn() {
		Level(14);
		Press("BoardManager.GoToHome");
		Assert.True(Active(Board.PopupNoAdsContainer));
		// Without PayForTest the purchase fails and the game stays on the "base" scene. The same
		// press after enabling payment goes on.
		Press("BoardManager.BuyNoAds", "True");
		Assert.Equal("base", Engine.scene);
		Billing.Store.PayForTest(true);
		Press("BoardManager.BuyNoAds", "True");
		Assert.Equal("main_menu", Engine.scene);
		Assert.True(PlayerPrefs.HasKey("noads"));
	}

	[Fact]
	public void RewardedOfferOnTheWinPanelTriplesTheCoins() {
		Level(3);
		// The 6 seconds of play come before the win, which then offers 18 coins.
		Run(6);
		ClearBoard();
		Assert.True(Active(Board.coins_earned_rewarded));
		Assert.Equal("18", Board.coins_earned_rewarded.GetComponentsInChildren<Text>()[0].text);
		Assert.Equal(Find<Languages_Board>().Gain_More(18), Board.gainmore.GetComponent<Text>().text);
		Press("BoardManager.RewardAd");
		Run(2);
		// The rewarded ad triples the 18 coins, so 2000 + 54 = 2054 is both shown and saved, and
		// the counter shows the tripled 54.
		Assert.Equal(2000 + 3 * 18, Board.current_coins);
		Assert.Equal(2054, PlayerData["coins"].AsInt);
		Assert.Equal("54", Board.coins_counter.text);
		Assert.True(Active(Board.buttons));
	}
}
