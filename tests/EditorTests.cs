/*
 * Drives the layout editor scene. Each test opens the editor from the menu, usually finishing the
 * first-run tutorial first. It lays tiles by double-tapping screen points computed from floor,
 * column and row, then checks Editor's board_array_master grid, its counters and its error text.
 * Save tests go on through the main menu and read the JSON written into the test's data folder,
 * the thumbnail and the fake server's requests. Editor is looked up again on each access, so it
 * follows the new instance after a scene change.
 */
using System.IO;
using System.Linq;
using SimpleJSON;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EditorTests : GameTest {
	static Editor Editor => Find<Editor>();
	/// <summary>
	/// Maps a grid cell to a screen point. Each column moves 2.9 world units along x, each row 4.1
	/// along z, and each floor shifts x by 0.3 and z by 0.5. So Cell(0, 4, 4) aims at world (11.6,
	/// 0, 16.4) and Cell(2, 3, 2) at (9.3, 0, 9.2).
	/// </summary>
	static Vector2 Cell(int f, int x, int y) =>
		Camera.main.WorldToScreenPoint(new Vector3(x * 2.9f + f * 0.3f, 0, y * 4.1f + f * 0.5f));
	/// <summary>
	/// Every lay is followed by half a second of frames, so callers can read board_array_master
	/// right after it.
	/// </summary>
	static void Lay(int x, int y) { Player.DoubleTap(Cell(0, x, y)); Run(0.5f); }
	/// <summary>
	/// Null while the error panel is hidden, otherwise the text of the first Text under it.
	/// </summary>
	static string Error => Editor.ErrorMsg.activeSelf ? Editor.ErrorMsg.GetComponentInChildren<Text>().text : null;
	/// <summary>
	/// Includes inactive texts, so an index names the same tutorial step whether or not that step
	/// is shown.
	/// </summary>
	static Text[] Tutorial => Editor.Tuto.GetComponentsInChildren<Text>(true);
	JSONNode Saved(int n) => JSONNode.LoadFromFile(Path.Combine(data, "mymahjong_" + n + ".json"));

	void OpenEditor() {
		Launch();
		Press("MenuManager.StartButton");
		Press("MenuManager.EditorMode");
		Press("MenuManager.CreateNewMahjong");
		Assert.Equal("editor", Engine.scene);
	}

	/// <summary>A new layout starts the tutorial; this goes through it and leaves the grid empty.</summary>
	void OpenEditorAfterTutorial() {
		OpenEditor();
		// These are the same steps the tutorial test checks: lay at (4,4), drag to (8,6), select
		// it, delete it, then tap once more to close the tutorial.
		Lay(4, 4);
		Player.Drag(Cell(0, 4, 4), Cell(0, 8, 6));
		Player.Tap(Cell(0, 8, 6));
		Run(0.5f);
		Player.Press("Editor.Delete_tile");
		Run(1.5f);
		Player.Tap(Cell(0, 8, 6));
		Run(1);
		// Read by reflection; every test built on this starts from an empty grid with the tutorial
		// off.
		Assert.False(Field<bool>(Editor, "tutorial"));
	}

	[Fact]
	public void TheTutorialWalksThroughLayMoveDeleteAndDone() {
		OpenEditor();
		Assert.True(Active(Editor.Tuto));
		Lay(4, 4);
		// The grid index order is [floor, column, row], and 1 marks an occupied cell.
		Assert.Equal(1, Editor.board_array_master[0, 4, 4]);
		Assert.Equal("1 tile", Editor.tiles_count.text);
		Assert.True(Tutorial[1].gameObject.activeSelf && !Tutorial[0].gameObject.activeSelf);
		Player.Drag(Cell(0, 4, 4), Cell(0, 8, 6));
		Run(0.5f);
		// A drag moves the tile: its old cell clears and the new cell is set.
		Assert.Equal((0, 1), (Editor.board_array_master[0, 4, 4], Editor.board_array_master[0, 8, 6]));
		Assert.True(Tutorial[2].gameObject.activeSelf);
		Player.Tap(Cell(0, 8, 6));
		Run(0.5f);
		Assert.True(Active(Editor.DeleteBtn));
		Press("Editor.Delete_tile");
		Assert.Equal(0, Editor._Total);
		Assert.True(Tutorial[3].gameObject.activeSelf);
		Run(1);
		Player.Tap(Cell(0, 8, 6));
		// The tap after the last step closes the tutorial panel.
		Assert.False(Active(Editor.Tuto));
	}

	[Fact]
	public void TilesStackOnSupportFindAFreeNeighbourAndRefuseBordersHeightAndCount() {
		OpenEditorAfterTutorial();
		// Ground tiles at columns 2 and 4 leave a tile laid at column 3 resting on both, so it
		// goes to floor 1. Laying at 3 again stacks a tile on floor 2.
		Lay(2, 2);
		Lay(4, 2);
		Lay(3, 2);
		Assert.Equal(1, Editor.board_array_master[1, 3, 2]);
		Lay(3, 2);
		Assert.Equal(1, Editor.board_array_master[2, 3, 2]);
		Lay(9, 9);
		// Taps ten pixels right of column 10, one column from the tile at 9. The tile lands at 11,
		// two columns away, which matches the side spacing used by GameTest's free-tile rule.
		Player.DoubleTap(Cell(0, 10, 9) + new Vector2(10, 0));
		Run(0.5f);
		Assert.Equal(1, Editor.board_array_master[0, 11, 9]);
		// Six tiles: the two ground tiles on row 2, the two stacked over column 3, and those at
		// (9,9) and (11,9).
		Assert.Equal(6, Editor._Total);
		Assert.Equal("6 tiles", Editor.tiles_count.text);
		Player.DoubleTap(Cell(0, -3, 4));
		Assert.Equal("Out of borders", Error);
		Run(2);
		// Eleven double taps on one cell, for floors 0 through 10. Floors 0 to 9 fill, and the
		// eleventh tap is refused with the height error.
		for (int f = 0; f <= 10; f++) { Player.DoubleTap(Cell(f, 14, 16)); Run(0.5f); }
		Assert.Equal(1, Editor.board_array_master[9, 14, 16]);
		Assert.Equal("Too high!", Error);
		Run(2);
		// Sets the counter instead of laying 155 tiles. The next lay makes 156 and 164 − 156 = 8
		// tiles are left, so the cap is 164; at 164 the lay is refused and the cell stays empty.
		Editor._Total = 155;
		Lay(2, 12);
		Assert.Equal("8 tiles left", Editor.tile_left_count.text);
		Editor._Total = 164;
		Lay(6, 14);
		Assert.Equal("Too many tiles on board!", Error);
		Assert.Equal(0, Editor.board_array_master[0, 6, 14]);
	}

	[Fact]
	public void CoveredTilesCannotBeSelectedAndDraggedTilesNeedFreeSupportedCells() {
		OpenEditorAfterTutorial();
		Lay(2, 2);
		Lay(2, 2);
		// This point has column 2's world x (5.8) but lies well short of row 2's depth (8.2), away
		// from where Cell puts the floor-1 tile (6.1, 8.7). No delete button appears, so the tile
		// under the upper one is not selected.
		Player.Tap(Camera.main.WorldToScreenPoint(new Vector3(5.8f, 0, 4.25f)));
		Run(0.5f);
		Assert.False(Active(Editor.DeleteBtn));
		Assert.Equal(1, Editor.board_array_master[0, 2, 2]);
		Lay(10, 10);
		// Column 3, row 3 overlaps the stack at (2,2), so the drag is refused and the tile stays
		// at (10,10).
		Player.Drag(Cell(0, 10, 10), Cell(0, 3, 3));
		Run(0.5f);
		Assert.Equal((1, 0), (Editor.board_array_master[0, 10, 10], Editor.board_array_master[0, 3, 3]));
		Player.Drag(Cell(0, 10, 10), Cell(0, 14, 4));
		Run(0.5f);
		Assert.Equal((0, 1), (Editor.board_array_master[0, 10, 10], Editor.board_array_master[0, 14, 4]));
		Lay(4, 10);
		Lay(6, 10);
		// Tiles at columns 4 and 6 on row 10 support a tile at column 5, so the dragged tile lands
		// on floor 1.
		Player.Drag(Cell(0, 14, 4), Cell(0, 5, 10));
		Run(0.5f);
		Assert.Equal(1, Editor.board_array_master[1, 5, 10]);
		Lay(0, 4);
		// A drop at column -3 is outside the board; the tile stays on floor 1 and nothing appears
		// at (0,5).
		Player.Drag(Cell(1, 5, 10), Cell(0, -3, 5));
		Run(0.5f);
		Assert.Equal((0, 1), (Editor.board_array_master[0, 0, 5], Editor.board_array_master[1, 5, 10]));
		// A drop far off screen, followed by a tap elsewhere, also leaves the tile where it was.
		Player.Drag(Cell(1, 5, 10), new Vector2(-100000, 960));
		Player.Tap(Cell(1, 2, 2));
		Run(0.5f);
		Assert.Equal(1, Editor.board_array_master[1, 5, 10]);
	}

	[Fact]
	public void PauseHelpAndRestartPanels() {
		OpenEditorAfterTutorial();
		Lay(2, 2);
		Press("Editor.ShowPauseMenu");
		Assert.True(Active(Editor.Popup_pause));
		Press("Editor.ShowHelp");
		// Help replaces the pause panel rather than opening on top of it.
		Assert.True(Active(Editor.Popup_help) && !Active(Editor.Popup_pause));
		Press("Editor.HideHelp");
		Press("Editor.Restart");
		Assert.True(Active(Editor.Popup_restart));
		Press("Editor.CancelRestart");
		Assert.Equal(1, Editor._Total);
		Press("Editor.Restart");
		Press("Editor.ConfirmRestart");
		Assert.Equal(0, Editor._Total);
		// Confirming a restart removes every tile object, not just the count.
		Assert.Empty(Engine.FindAll<TileEditorManager>());
		Assert.False(Active(Editor.Popup_restart));
	}

	[Fact]
	public void SaveAndQuitWritesUploadsAndListsTheLayout() {
		OpenEditorAfterTutorial();
		Lay(4, 6);
		Lay(6, 6);
		Lay(5, 6);
		Press("Editor.SaveAndQuit");
		WaitFor(() => Engine.scene == "main_menu");
		Run(1);
		JSONNode saved = Saved(0);
		// The ground tiles at (4,6) and (6,6) give offsets equal to their lowest column and row.
		// Width 4 = 6 + 2 − 4 because tiles span two columns, and height 2 likewise. Entries in
		// data[0] are relative to the offset, so (4,6) becomes [0,0] and (6,6) becomes [2,0].
		Assert.Equal((4, 6, 4, 2, 2), (saved["offset_x"].AsInt, saved["offset_y"].AsInt, saved["width"].AsInt, saved["height"].AsInt, saved["total"].AsInt));
		Assert.Equal("[[0,0],[2,0]]", saved["data"][0].ToString());
		Assert.Equal((0, 1), (saved["data"][1].Count, saved["floors"].AsInt));
		Assert.Contains(server.requests, r => r.StartsWith("/mahjong/save_mahjong.php?json="));
		Assert.True(File.Exists(Path.Combine(data, "thumbnail_0.png")));
		// After saving, the menu is back on the editor list, which now offers Play for layout 0.
		Assert.True(Field<bool>(Find<MenuManager>(), "facing_editor"));
		Assert.Contains(Find<MenuManager>().ListOfMahjongs.GetComponentsInChildren<Text>(), t => t.text == "Play");
		Player.Click("edit Edit");
		Run(1);
		Assert.Equal(2, Editor._Total);
		Assert.Equal(1, Editor.board_array_master[0, 6, 6]);
		// Ten tiles stacked on (14,16), floors 0 to 9, raise the saved floor count to 10.
		for (int f = 0; f < 10; f++) { Player.DoubleTap(Cell(f, 14, 16)); Run(0.5f); }
		Press("Editor.SaveAndQuit");
		WaitFor(() => Engine.scene == "main_menu");
		Assert.Equal(10, Saved(0)["floors"].AsInt);
		Press("MenuManager.PlayMyMahjong", "0");
		Run(1);
		// 12 = the 2 saved ground tiles + the 10 stacked ones.
		Assert.Equal(12, Board.tiles_left);
		Press("BoardManager.GoToHome");
		Press("MenuManager.StartButton");
		Press("MenuManager.EditorMode");
		Player.Click("edit Edit");
		Run(1);
		// Deletes from the top down, floor 9 then floor 8, since a covered tile can't be selected.
		// Eight floors remain, and items and data shrink to eight entries along with them.
		for (int f = 9; f >= 8; f--) { Player.Tap(Cell(f, 14, 16)); Run(0.5f); Press("Editor.Delete_tile"); }
		Press("Editor.SaveAndQuit");
		WaitFor(() => Engine.scene == "main_menu");
		Assert.Equal((8, 8, 8), (Saved(0)["floors"].AsInt, Saved(0)["items"].Count, Saved(0)["data"].Count));
	}

	[Fact]
	public void PlayThisBoardPlaysItEvenOffline() {
		// The server is stopped before anything starts, so playing a board straight from the
		// editor is checked without it.
		server.Dispose();
		OpenEditorAfterTutorial();
		Lay(4, 6);
		Lay(6, 6);
		Press("Editor.ShowPauseMenu");
		Press("Editor.PlayThisBoard");
		WaitFor(() => Engine.scene == "base");
		Run(1);
		Assert.True(Board.is_mahjong);
		Assert.Equal(2, Board.tiles_left);
		ClearBoard();
		Assert.True(Board.gameEnded);
	}

	[Fact]
	public void AnEmptyGroundFloorSavesNothing() {
		OpenEditor();
		// Going home with no tile on the ground floor writes no layout file.
		Press("Editor.GoToHome");
		Run(1);
		Assert.Equal("main_menu", Engine.scene);
		Assert.False(File.Exists(Path.Combine(data, "mymahjong_0.json")));
	}
}
