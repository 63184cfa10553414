/*
 * Drives the mahjong board through the GameTest helpers, then checks what the Board's public
 * fields and UI show after taps, matches, hints, shuffles, timers and menu presses. Each test
 * first sets saved progress or writes a layout file, then launches and opens a board, and only
 * then acts and asserts. Tiles and Tile give the tests the tiles on the board by scan or by floor,
 * x and y. SetTypes rewrites tile types in place, so a test can choose which pairs match without
 * dealing a new board.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BoardTests : GameTest {
	/// <summary>
	/// Builds a new array from FindAll on each use and keeps only tiles whose cell in
	/// Board.board_array_master is 1, so an array taken before a match can still hold removed
	/// tiles.
	/// </summary>
	static TileManager[] Tiles => Engine.FindAll<TileManager>().Where(t => Board.board_array_master[t._f, t._x, t._y] == 1).ToArray();
	static TileManager Tile(int f, int x, int y) => Board.tiles_array[f, x, y].GetComponent<TileManager>();

	/// <summary>
	/// coins defaults to 2000, the balance that the coin assertions in these tests count up from.
	/// </summary>
	void Level(int level, int coins = 2000) {
		Progress(level, coins);
		Launch();
		OpenLevel(level);
	}

	/// <summary>Plays one of the player's own layouts, written as the editor saves them.</summary>
	void OwnLayout(string json) {
		// File.WriteAllText throws when the folder is missing, so the folder is created first; the
		// file's suffix 0 is the argument that PlayMyMahjong is pressed with.
		Directory.CreateDirectory(data);
		File.WriteAllText(Path.Combine(data, "mymahjong_0.json"), json);
		Launch();
		Press("MenuManager.PlayMyMahjong", "0");
		Run(1);
	}

	static void SetTypes(Func<TileManager, int> type) {
		foreach (TileManager t in Tiles) t._type = type(t);
	}

	[Fact]
	public void Level1DealsTheTutorialWhoseTextsFollowTheMatches() {
		Launch(firstLaunch: true);
		Press("MenuManager.tutorialStartBtn");
		// Read row by row, and left to right within a row, the eight tiles must carry these types,
		// which form four pairs.
		Assert.Equal(new[] { 30, 9, 33, 33, 9, 30, 19, 19 }, Tiles.OrderBy(t => t._y).ThenBy(t => t._x).Select(t => t._type));
		Text[] texts = Board.TutorialContainer.GetComponentsInChildren<Text>(true);
		TileManager[] order = Solve();
		// Each of the first three matches must hide the tip for that step and show the next one,
		// so the texts are taken to be in tutorial order.
		for (int i = 0; i < 3; i++) {
			Match(order[2 * i], order[2 * i + 1]);
			Assert.False(texts[i].gameObject.activeSelf);
			Assert.True(texts[i + 1].gameObject.activeSelf);
		}
		Match(order[6], order[7]);
		Run(6);
		Assert.Equal((true, 3, 2008), (Board.gameEnded, Board.rating, Board.current_coins));
		// Winning level 1 moves "level" to 2 and stores its three stars under the key "1".
		Assert.Equal((2, 3), (PlayerData["level"].AsInt, PlayerData["1"].AsInt));
	}

	[Fact]
	public void TapsSelectMoveTheSelectionMatchOrDoNothing() {
		Level(4);
		Assert.True(Tiles.GroupBy(t => t._type).All(g => g.Count() % 2 == 0));
		TileManager blocked = Tiles.First(t => !t._moveable);
		TapTile(blocked);
		Assert.False(Board.selected);
		TileManager[] order = Solve();
		// A free tile of a different type from order[0], so tapping order[0] next moves the
		// selection instead of making a match.
		TileManager other = FreeTiles.First(t => t._type != order[0]._type);
		TapTile(other);
		Assert.Equal(new Color(0.5f, 1f, 0.5f), other.GetComponent<SpriteRenderer>().color);
		TapTile(order[0]);
		Assert.Equal((order[0]._x, order[0]._y), (Board.sTile_x, Board.sTile_y));
		Assert.Equal(Color.white, other.GetComponent<SpriteRenderer>().color);
		TapTile(order[1]);
		Run(1);
		// 20 tiles left after one match means level 4 was dealt with 22 tiles.
		Assert.Equal(20, Board.tiles_left);
		Assert.True(order[0] == null && order[1] == null);
	}

	[Fact]
	public void FreeTilesFollowTheRuleAfterEveryMatch() {
		Level(4);
		for (int match = 0; match < 5; match++) {
			Assert.All(Tiles, t => Assert.Equal(FreeByRule(Tiles, t), t._moveable));
			TileManager[] order = Solve();
			Match(order[0], order[1]);
		}
		// Ten floors, each holding one tile at [0,0], make a single stack in which only the tile
		// on the top floor, 9, may move.
		OwnLayout("{\"width\":2,\"height\":2,\"floors\":10,\"total\":10,\"items\":[1,1,1,1,1,1,1,1,1,1],\"data\":[" + string.Join(",", Enumerable.Repeat("[[0,0]]", 10)) + "]}");
		Assert.Equal(new[] { 9 }, Tiles.Where(t => t._moveable).Select(t => t._f));
	}

	[Fact]
	public void EveryLayoutIsDealtSoItCanBeCleared() {
		Level(2);
		for (int id = 1; id <= 5; id++) {
			// RestartLevel is expected to deal the layout named by LevelSelection.game_id, and
			// this is checked for ids 1 to 5.
			LevelSelection.game_id = id;
			Press("BoardManager.RestartLevel");
			Assert.Equal(id, Board.game_id);
			Assert.True(Tiles.GroupBy(t => t._type).All(g => g.Count() % 2 == 0));
			Assert.NotNull(Solve());
		}
	}

	[Fact]
	public void WinningOpensTheNextLevelRestartAndHome() {
		Level(4);
		ClearBoard();
		Assert.True(Active(Board.buttons));
		// With 22 tiles on level 4, 2022 fits one coin per tile, the same rate that the no-ads
		// test triples for 18 tiles.
		Assert.Equal(2022, Board.current_coins);
		Press("BoardManager.GoToNextLevel");
		Assert.Equal((5, 4), (Board.level, Board.game_id));
		Press("BoardManager.RestartLevel");
		Assert.Equal(5, Board.level);
		Press("BoardManager.GoToHome");
		Assert.Equal("main_menu", Engine.scene);
		Assert.Equal(5, Find<MenuManager>().current_level);
	}

	[Fact]
	public void ALevelWithoutLayoutGoesHome() {
		Launch();
		Press("MenuManager.Chose_Level", "999", "2");
		Run(1);
		Assert.Equal("main_menu", Engine.scene);
	}

	[Fact]
	public void StarsCountHintsAndTimeAndNoAdsTriplesTheCoins() {
		Progress(3, 2000);
		Launch();
		// noads is set after Launch and before OpenLevel, so the board opens with it already in
		// place.
		PlayerPrefs.SetString("noads", "yes");
		OpenLevel(3);
		Press("BoardManager.Show_Hint");
		Run(2);
		ClearBoard();
		Assert.Equal(2, Board.rating);
		Assert.Equal(Board.empty_star, Board.star_middle.sprite);
		// Tripled pay for the 18 tiles of level 3 is 3 × 18 = 54, and coins_counter shows this as
		// the gain.
		Assert.Equal(2000 + 3 * 18, Board.current_coins);
		Assert.Equal("54", Board.coins_counter.text);
		Assert.Equal("time under 1min10s", Board.TargetTimerText.text);
		Press("BoardManager.RestartLevel");
		// Run(80) passes the 70-second target, so this win loses the right star instead of the
		// middle one that the hint cost.
		Run(80);
		ClearBoard();
		Assert.Equal(2, Board.rating);
		Assert.Equal(Board.empty_star, Board.star_right.sprite);
		Assert.NotEqual(Board.empty_star, Board.star_middle.sprite);
	}

	[Fact]
	public void HintShowsAFreePairAndHoldsInputUntilItEnds() {
		Level(2);
		Player.Press("BoardManager.Show_Hint");
		// The hint is checked straight after the press, with no Run, while its two tiles still
		// carry the hint tint.
		TileManager[] flashing = Tiles.Where(t => t.GetComponent<SpriteRenderer>().color == new Color(1f, 0.9f, 0.3f)).ToArray();
		Assert.Equal(2, flashing.Length);
		Assert.True(flashing.All(t => t._moveable) && flashing[0]._type == flashing[1]._type);
		Assert.False(Board.player_can_move);
		TapTile(flashing[0]);
		Assert.False(Board.selected);
		Run(1.5f);
		Assert.True(Board.player_can_move && !Board.is_hinting);
	}

	[Fact]
	public void NoMovesOffersAShuffleThatKeepsTheTypes() {
		Level(3);
		// the two left and right ends of the bottom row match; every other free tile is alone
		TileManager[] tiles = Tiles.OrderBy(t => t._y).ThenBy(t => t._x).ToArray();
		TileManager[] ends = tiles.Where(t => t._x == 0 || t._x == 10).ToArray(), inner = tiles.Except(ends).ToArray();
		// Level 3 gives six tiles in the end columns x 0 and 10 and twelve inner ones. freeAfter
		// therefore gets four end tiles plus two inner tiles, and rest keeps the other ten.
		TileManager[] freeAfter = ends.Skip(2).Concat(new[] { inner[0], inner[3] }).ToArray();
		TileManager[] rest = inner.Except(freeAfter).ToArray();
		ends[0]._type = ends[1]._type = 0;
		// Types 1 to 6 each join a freeAfter tile to a rest tile, while types 7 and 8 pair up the
		// last four tiles of rest.
		for (int i = 0; i < 6; i++) freeAfter[i]._type = rest[i]._type = i + 1;
		rest[6]._type = rest[7]._type = 7;
		rest[8]._type = rest[9]._type = 8;
		// Type 0 is left out because both tiles that carry it are matched away before the types
		// are compared.
		int[] before = Tiles.Select(t => t._type).Where(t => t != 0).OrderBy(t => t).ToArray();
		Match(ends[0], ends[1]);
		Run(2);
		Assert.True(Active(Board.schufflecontainer));
		Assert.False(Board.player_can_move);
		Press("BoardManager.Reschuffle");
		Run(2);
		Assert.Equal(before, Tiles.Select(t => t._type).OrderBy(t => t).ToArray());
		Assert.True(Board.player_can_move);
		Assert.NotNull(Solve());
	}

	[Fact]
	public void FewerThanTwoFreeTilesLoseAtOnce() {
		// Floor 0 holds three tiles and floor 1 holds one tile over the first of them, as items
		// [3,1] counts.
		OwnLayout("{\"width\":8,\"height\":3,\"floors\":2,\"total\":4,\"items\":[3,1],\"data\":[[[0,0],[4,0],[6,0]],[[0,0]]]}");
		// The two stacked tiles at x 0 get type 1 and the other two get type 2. Once the type 2
		// pair is gone, the lower type 1 tile stays covered, which leaves a single free tile.
		SetTypes(t => t._x == 0 ? 1 : 2);
		Match(Tile(0, 4, 1), Tile(0, 6, 1));
		Run(1);
		Assert.True(Board.gameEnded);
		Assert.False(Board.updateTimer);
		Assert.True(Active(Board.lostcontainer));
	}

	[Fact]
	public void TimerCountsAndAWinStoresThePace() {
		Level(3);
		Run(64);
		Assert.Equal("01:05", Board.TimerText.text);
		ClearBoard();
		// For example, a timer of 66 seconds stores 66 / 18 × 1.2 = 4.4 seconds per tile, with 18
		// being the tile count of level 3.
		Assert.Equal(Field<float>(Board, "timer") / 18 * 1.2f, PlayerPrefs.GetFloat("seconds_per_tile"), 4);
	}

	[Fact]
	public void GameOfTheDayPaysForTimeHintsAndShufflesAndEndsAtTimeUp() {
		Launch();
		PlayerPrefs.SetFloat("seconds_per_tile", 2f);
		Press("MenuManager.Mahjong_of_the_day");
		Assert.True(Tiles.All(t => t.GetComponent<SpriteRenderer>().sprite == Board.sprite_obj_gold[t._type]));
		Run(4);
		int coins = Field<int>(Board, "gameOfTheDayCoins");
		Assert.InRange(coins, 986, 992);
		Assert.Equal(coins.ToString(), Board.gameofthedayTimer.GetComponentsInChildren<Text>()[0].text);
		Player.Press("BoardManager.Show_Hint");
		Player.Press("BoardManager.Reschuffle");
		// The hint and the shuffle together must take 150 to 154 coins off the running prize; the
		// spread of four leaves room for the drop over time that Run(4) showed.
		Assert.InRange(Field<int>(Board, "gameOfTheDayCoins"), coins - 154, coins - 150);
		// Sixty more seconds end the game of the day, and lostcontainer then shows the time-up
		// text.
		Run(60);
		Assert.True(Board.gameEnded);
		Assert.Equal("time is up", Board.lostcontainer.GetComponentsInChildren<Text>()[1].text);
		PlayerPrefs.SetString("noads", "yes");
		Press("BoardManager.RestartLevel");
		int before = Board.current_coins;
		ClearBoard();
		Run(30);
		Assert.Equal((Board.current_coins - before).ToString(), Board.coins_counter.text);
	}

	[Fact]
	public void PauseMenuBackKeyAndOptionsKeptForTheNextBoard() {
		Level(2);
		// Back pauses the board here and resumes it when pressed again; after a win, Back leads
		// home instead.
		Player.Back();
		Run(1);
		Assert.True(Board.gamePaused && Active(Board.pausecontainer));
		Press("BoardManager.TurnOffOnSound");
		Press("BoardManager.TurnOffOnAutoZoom");
		Assert.False(GameObject.FindWithTag("Music").GetComponent<AudioSource>().isPlaying);
		Player.Back();
		Run(1);
		Assert.False(Board.gamePaused);
		Assert.True(Board.player_can_move);
		Press("BoardManager.RestartLevel");
		// Both options that were turned off while paused must stay off on the restarted board.
		Assert.False(Board.autoZoom || Board.hasSound);
		Press("BoardManager.TurnOffOnSound");
		Assert.True(GameObject.FindWithTag("Music").GetComponent<AudioSource>().isPlaying);
		ClearBoard();
		Player.Back();
		Run(1);
		Assert.Equal("main_menu", Engine.scene);
	}

	[Fact]
	public void CameraFramesPinchesPansAndRefitsWhenAnEdgeColumnClears() {
		Level(3);
		CameraController camera = Board.cameracontroller;
		Vector3 centre = camera.transform.position;
		Assert.Equal(14.5f, centre.x, 3);
		Assert.Equal(40f, Board.main_Camera.orthographicSize);
		Player.Drag(new Vector2(540, 100), new Vector2(540, 150));
		// A vertical drag at this zoom must leave the camera where it framed the board, to three
		// decimals.
		Assert.Equal(0f, Vector3.Distance(centre, camera.transform.position), 3);
		Player.Pinch(new Vector2(540, 960), 200, 600);
		Assert.Equal(30f, Board.main_Camera.orthographicSize);
		Player.Drag(new Vector2(540, 960), new Vector2(1040, 960));
		float x = camera.transform.position.x, halfWidth = 30f * Board.main_Camera.aspect;
		// After pinching in and dragging right, the view's left edge (x minus half the view width)
		// must stay between -1.5 × 2.9 - 0.01 and the first centre.
		Assert.InRange(x - halfWidth, -1.5f * 2.9f - 0.01f, centre.x);
		Player.Pinch(new Vector2(540, 960), 600, 100);
		Assert.Equal(40f, Board.main_Camera.orthographicSize);
		TileManager[] right = Tiles.Where(t => t._x == 10).OrderBy(t => t._y).ToArray();
		TileManager partner = Tiles.First(t => t._x == 0);
		// right[0] and right[1] become one pair, and right[2] pairs with a tile from column x 0.
		// All other tiles get types from 3 up, with two consecutive indexes in Tiles sharing each
		// type.
		SetTypes(t => t == right[0] || t == right[1] ? 1 : t == right[2] || t == partner ? 2 : 3 + Array.IndexOf(Tiles, t) / 2);
		Match(right[0], right[1]);
		Match(partner, right[2]);
		Run(2);
		// With column x 10 cleared, the camera is expected to refit to 2.9 left of the first
		// centre, to two decimals.
		Assert.Equal(centre.x - 2.9f, camera.transform.position.x, 2);
	}

	[Fact]
	public void CustomizeSwitchesStylesLiveAndBuysWithCoins() {
		// The extra JSON joins the saved progress and marks the egypt tiles and the wood
		// background as owned, in the same way that "ok" later marks the bought flags.
		Progress(2, 2000, ",\"tilestyles\":{\"egypt\":\"ok\"},\"bgstyles\":{\"wood\":\"ok\"}");
		Launch();
		PlayerPrefs.SetString("language", "ChineseSimplified");
		OpenLevel(2);
		Press("BoardManager.Customize");
		Assert.True(Board.gamePaused);
		Press("BoardManager.SelectStyle", "emerald");
		// emerald is neither owned nor bought here, so selecting it must not store it as the tile
		// style.
		Assert.NotEqual("emerald", PlayerPrefs.GetString("tile"));
		Assert.Equal(Board.check, Board.tileEgypt.GetComponentsInChildren<Image>(true)[1].sprite);
		Press("BoardManager.SelectStyle", "egypt");
		Assert.True(Tiles.All(t => t.GetComponent<SpriteRenderer>().sprite == Board.sprite_obj_egypt[t._type]));
		Press("BoardManager.SelectStyle", "wood");
		Assert.Equal(Board.cameracontroller.wood, Board.cameracontroller.background.GetComponent<MeshRenderer>().material.mainTexture);
		Press("BoardManager.SelectStyle", "gold");
		Assert.True(Active(Board.no_purchase.gameObject) && !Active(Board.purchaseBtn.gameObject));
		Press("BoardManager.NoEnoughCoinsBuyMore");
		Assert.True(Active(Board.BuyCoinsContainer) && !Active(Board.StoreUnaivalable));
		Press("BoardManager.CloseInAppMenu", "True", "0");
		Press("BoardManager.SelectStyle", "flags");
		Player.Click("purchaseBtn");
		Run(1);
		// Buying flags takes 2000 down to 500, a price of 1500; gold, whose purchase button stayed
		// hidden, costs more than 2000.
		Assert.Equal(500, Board.current_coins);
		Assert.True(Tiles.All(t => t.GetComponent<SpriteRenderer>().sprite == Board.sprite_obj_flags[t._type]));
		Assert.Equal("ok", PlayerData["tilestyles"]["flags"].Value);
		Press("BoardManager.DisplayInAppMenu", "noads");
		Assert.True(Active(Board.NoAdsContainer));
	}
}
