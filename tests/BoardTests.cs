using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BoardTests : GameTest {
	[Fact]
	public void Level1DealsTheTutorialAndWinningUnlocksLevel2() {
		Launch();
		OpenLevel(1);
		Assert.Equal(new[] { 30, 9, 33, 33, 9, 30, 19, 19 }, Engine.FindAll<TileManager>().OrderBy(t => t._y).ThenBy(t => t._x).Select(t => t._type));
		ClearBoard();
		Assert.True(Board.gameEnded);
		Assert.Equal(3, Board.rating);
		Assert.Equal(2008, Board.current_coins);
		Assert.Equal(2, PlayerData["level"].AsInt);
		Assert.Equal(3, PlayerData["1"].AsInt);
		NoScriptErrors();
	}
}
