using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest {
	static MenuManager Menu => Find<MenuManager>();
	static Button[] Levels => Engine.FindAll<Button>().Where(b => b.name == "LevelChoice(Clone)" && b.gameObject.activeInHierarchy).ToArray();
	static string[] Unlocked => Levels.Where(b => b.onClick.listenerCount > 0).Select(b => b.GetComponentsInChildren<Text>().Select(t => t.text).First(t => t != "")).ToArray();

	[Fact]
	public void FirstLaunchShowsTheWelcomeTutorialAndGivesCoins() {
		Launch(firstLaunch: true);
		Assert.True(Active(Menu.canvasTutorial));
		Assert.False(Active(Menu.canvas));
		Assert.Equal(2000, PlayerData["coins"].AsInt);
		Assert.Equal("selnelix", Messages["data"][0]["sender"].Value);
		Assert.Contains("We added 2000 coins", Messages["data"][0]["msg"].Value);
		Assert.True(Active(Menu.notification));
		Press("MenuManager.tutorialStartBtn");
		Assert.Equal(("base", 1, 305), (Engine.scene, Board.level, Board.game_id));
		NoScriptErrors();
	}

	[Fact]
	public void LaterLaunchShowsCoinsUnlockedLevelsAndStars() {
		Progress(7, 1234567, ",\"1\":3,\"2\":2,\"6\":1");
		Launch();
		Assert.False(Active(Menu.canvasTutorial));
		Assert.Equal("1,234,567", Menu.coin_text_count.text);
		Assert.Equal("6 / 3003", Menu.StarsCollectedText.text);
		Assert.Equal(20, Levels.Length);
		Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7" }, Unlocked);
		Image[] stars = Engine.FindAll<Image>().Where(i => i.name == "starrating(Clone)").ToArray();
		Assert.Equal(3, stars.Length);
		Assert.Equal(new[] { Menu.stars3, Menu.stars2, Menu.starrating.GetComponent<Image>().sprite }, stars.Select(s => s.sprite));
		Assert.Equal(Menu.coins_sprite, Menu.gameofthedayImage.sprite);
	}

	[Fact]
	public void LevelPagesMoveAndAnUnlockedLevelOpensItsGame() {
		Progress(25, 2000);
		Launch();
		Assert.Equal("21", Unlocked[0]);
		Press("MenuManager.StartButton");
		Press("MenuManager.ClassicModeButton");
		Press("MenuManager.Show_previous_levels");
		Assert.Equal(Enumerable.Range(1, 20).Select(i => i.ToString()), Unlocked);
		Player.Drag(new Vector2(900, 900), new Vector2(200, 900));
		Run(1);
		Assert.Equal(new[] { "21", "22", "23", "24", "25" }, Unlocked);
		Assert.Equal(15, Levels.Count(b => b.onClick.listenerCount == 0));
		Press("MenuManager.Show_next_levels");
		Assert.Empty(Unlocked);
		Press("MenuManager.MoveToCurrentLevel");
		Assert.Equal("21", Unlocked[0]);
		Player.Click("LevelChoice(Clone)", "22");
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
		Assert.Equal(DateTime.Now.Day + "-" + DateTime.Now.Month, PlayerPrefs.GetString("gameoftheday"));
		Press("BoardManager.GoToHome");
		Assert.Equal(Menu.check, Menu.gameofthedayImage.sprite);
		Press("MenuManager.Mahjong_of_the_day");
		Assert.Equal("main_menu", Engine.scene);
	}

	[Fact]
	public void RewardedVideoGives2000CoinsThenWaitsSixHours() {
		Launch();
		Assert.False(Field<bool>(Menu, "rewardedAvailable"));
		Assert.StartsWith("0:09:", Menu.RewardedBtn.GetComponentsInChildren<Text>(true)[2].text);
		PlayerPrefs.SetString("rewarded_timetarget", DateTime.UtcNow.AddSeconds(-1).ToString("HH:mm:ss dd/MM/yyyy"));
		Engine.ApplicationPause(false);
		Run(2);
		Press("MenuManager.ShowRewardedOption");
		Assert.True(Active(Menu.RewardedOption));
		Press("MenuManager.PlayRewarded");
		Run(2);
		Assert.Equal(4000, Menu.current_coins);
		Assert.Equal(4000, PlayerPrefs.GetInt("coins"));
		Assert.Contains("5:59:5", Menu.RewardedBtn.GetComponentsInChildren<Text>(true)[2].text);
		DateTime target = DateTime.ParseExact(PlayerPrefs.GetString("rewarded_timetarget"), "HH:mm:ss dd/MM/yyyy", null);
		Assert.InRange((target - DateTime.UtcNow).TotalHours, 5.9, 6);
		Press("MenuManager.CloseRewardedOption");
		Press("MenuManager.ShowRewardedOption");
		Assert.False(Active(Menu.RewardedOption));
		NoScriptErrors();
	}
}
