/*
 * Checks localized text. Each test sets the language variable before Launch, overriding the
 * English default set in GameTest's constructor, then reads labels on the menu, the board or the
 * editor. The last test instead checks that a saved sound-off preference keeps the music silent at
 * start.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class LanguageTests : GameTest {
	static void Language(string name) => Environment.SetEnvironmentVariable("UNITY_LANGUAGE", name);

	[Fact]
	public void FrenchLabelsTheMenuAndTheBoard() {
		Language("French");
		// Unlocks level 2 so OpenLevel(2) can reach its board.
		Progress(2, 2000);
		Launch();
		Assert.Equal("Jouer", Find<Languages_Menu>().playMain.text);
		Assert.Equal("French", PlayerPrefs.GetString("language"));
		OpenLevel(2);
		Assert.Equal("Niveau 2", Board.LevelCountText.text);
	}

	[Fact]
	public void GermanLabelsTheEditor() {
		Language("German");
		Launch();
		Press("MenuManager.CreateNewMahjong");
		Assert.Equal("0 Spielstein", Find<Editor>().tiles_count.text);
	}

	[Fact]
	public void ChineseTitlesTheLevelAndHidesFacebook() {
		Language("Chinese");
		Progress(2, 2000);
		Launch();
		Assert.False(Active(Find<Languages_Menu>().btnFB));
		OpenLevel(2);
		Assert.Equal("第2级", Board.LevelCountText.text);
	}

	[Fact]
	public void ArabicIsShapedForLeftToRightDrawing() {
		Language("Arabic");
		Launch();
		Assert.Equal("\uFE90\uFECC\uFEDF\uFE8D", Find<Languages_Menu>().playMain.text);
		Assert.Equal("Arabic", Find<Languages_Menu>().language);
		OpenLevel(1);
		Languages_Board board = Find<Languages_Board>();
		// None of these texts may keep characters from the basic Arabic letter range U+0621 to
		// U+064A, so they must already be in shaped presentation form.
		Assert.All(new[] { board.level.text, board.remove_ads_for.text, board.levelreward10_str }, t => Assert.DoesNotContain(t, c => c >= '\u0621' && c <= '\u064A'));
		Press("BoardManager.GoToHome");
		Press("MenuManager.CreateNewMahjong");
		Assert.DoesNotContain(Find<Languages_Editor>().too_high, c => c >= '\u0621' && c <= '\u064A');
	}

	[Fact]
	public void EnglishKeepsTheSceneTexts() {
		Launch();
		// With English, the scene's own text is kept, and this label is empty.
		Assert.Equal(string.Empty, Find<Languages_Menu>().playMain.text);
		Assert.Equal("Loading...", Find<Languages_Menu>().loading_str);
	}

	[Fact]
	public void MusicStaysOffWhenSoundWasTurnedOff() {
		Directory.CreateDirectory(data);
		// Written by hand instead of calling Launch, which would overwrite playerprefs.json with
		// content that lacks the sound setting.
		File.WriteAllText(Path.Combine(data, "playerprefs.json"), "{\"adwords_conversion\":\"ok\",\"sound\":\"no\"}");
		Player.Start();
		Run(2);
		Assert.False(GameObject.FindWithTag("Music").GetComponent<AudioSource>().isPlaying);
	}
}
