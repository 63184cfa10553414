using System.IO;
using SimpleJSON;
using UnityEngine;

/// <summary>
/// Keeps the board's coins and results in player_data.json and PlayerPrefs. It sits on the board's
/// object next to BoardManager.
/// </summary>
public class SaveGame : MonoBehaviour {

	/// <summary>
	/// The balance is the larger of the file's coins and PlayerPrefs "coins", as the menu reads it.
	/// </summary>
	public void LoadInitialPlayerData(){
		BoardManager board = GetComponent<BoardManager> ();
		JSONNode json_player = LoadPlayerData ();
		board.current_coins = Mathf.Max (json_player ["coins"].AsInt, PlayerPrefs.GetInt ("coins"));
		board.Set_text_balance (board.current_coins);
	}

	/// <summary>
	/// Saves the coins and, once the board is won, its result where the menu reads it: the best
	/// stars of a campaign level under its number and the next level unlocked, the best stars of
	/// a community board under "community", or today's date for the game of the day. Keeping the
	/// best result makes a second call change nothing more.
	/// </summary>
	public void LoadAndSave(){
		BoardManager board = GetComponent<BoardManager> ();
		JSONNode json_player = LoadPlayerData ();
		PlayerPrefs.SetInt ("coins", board.current_coins);
		json_player ["coins"] = board.current_coins.ToString ();
		if (board.rating > 0) {
			if (board.game_of_the_day) {
				PlayerPrefs.SetString ("gameoftheday", board.today);
			} else if (board.is_comMahjong) {
				if (json_player ["community"] [board.game_id.ToString ()].AsInt < board.rating) {
					json_player ["community"] [board.game_id.ToString ()].AsInt = board.rating;
				}
			} else if (!board.is_mahjong) {
				if (json_player ["" + board.level].AsInt < board.rating) {
					json_player ["" + board.level].AsInt = board.rating;
				}
				if (json_player ["level"].AsInt < board.level + 1) {
					json_player ["level"] = (board.level + 1).ToString ();
				}
			}
		}
		json_player.SaveToFile (Application.persistentDataPath + "/player_data.json");
	}

	private JSONNode LoadPlayerData(){
		string filename = Application.persistentDataPath + "/player_data.json";
		if (!File.Exists (filename)) {
			JSONNode node = JSON.Parse ("{\"level\":\"1\",\"coins\":\"2000\",\"data\":[]}");
			node.SaveToFile (filename);
		}
		return JSONNode.LoadFromFile (filename);
	}
}
