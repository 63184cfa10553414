using System;
using System.IO;
using System.Linq;
using System.Reflection;
using SimpleJSON;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test is a new install: its own data folder, game server, engine and script statics,
/// started the way the host starts the game.
/// </summary>
public abstract class GameTest : IDisposable {
	protected readonly string data = Path.Combine(Path.GetTempPath(), "mahjong-test-" + Guid.NewGuid().ToString("N"));
	protected readonly GameServer server = new GameServer();

	protected GameTest() {
		Environment.SetEnvironmentVariable("UNITY_DATA_PATH", data);
		Environment.SetEnvironmentVariable("UNITY_SEED", "7");
		Environment.SetEnvironmentVariable("UNITY_LANGUAGE", "English");
		Environment.SetEnvironmentVariable("FACEBOOK_FRIENDS", null);
		WWW.redirect = server.Address;
		foreach (Type t in typeof(BoardManager).Assembly.GetTypes()) {
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			t.TypeInitializer?.Invoke(null, null);
		}
	}

	public void Dispose() {
		server.Dispose();
		Directory.Delete(data, true);
		Assert.Empty(Engine.errors);
	}

	/// <summary>Starts the game as the host does, with the welcome tutorial already seen unless asked.</summary>
	protected void Launch(bool firstLaunch = false) {
		if (!firstLaunch) {
			Directory.CreateDirectory(data);
			File.WriteAllText(Path.Combine(data, "playerprefs.json"), "{\"adwords_conversion\":\"ok\",\"menu_tutorial\":{\"i\":1},\"install_date\":\"2026-01-01\"}");
		}
		Player.Start();
		Run(2);
	}

	protected static void Run(float seconds) => Engine.Run(seconds);
	/// <summary>Runs frames until the condition holds, for at most ten seconds of real time.</summary>
	protected static void WaitFor(Func<bool> condition) {
		var clock = System.Diagnostics.Stopwatch.StartNew();
		while (!condition() && clock.Elapsed.TotalSeconds < 10) { Engine.Frame(); System.Threading.Thread.Sleep(1); }
		Assert.True(condition());
	}
	protected static T Find<T>() => Engine.Find<T>();
	protected static void Press(string method, params string[] args) { Player.Press(method, args); Run(1); }
	protected JSONNode PlayerData => JSONNode.LoadFromFile(Path.Combine(data, "player_data.json"));
	protected JSONNode Messages => JSONNode.LoadFromFile(Path.Combine(data, "messages.json"));
	protected static string Texts => Player.Show();

	/// <summary>Writes player_data.json as a player at this level with these coins would have it.</summary>
	protected void Progress(int level, int coins, string extra = "") {
		Directory.CreateDirectory(data);
		File.WriteAllText(Path.Combine(data, "player_data.json"), "{\"level\":\"" + level + "\",\"coins\":\"" + coins + "\",\"data\":[]" + extra + "}");
	}

	/// <summary>Opens a campaign level from the menu's level grid.</summary>
	protected void OpenLevel(int level) {
		Press("MenuManager.StartButton");
		Press("MenuManager.ClassicModeButton");
		Player.Click("LevelChoice(Clone) " + level.ToString());
		Run(2);
		Assert.Equal("base", Engine.scene);
	}

	protected static BoardManager Board => Find<BoardManager>();
	protected static TileManager[] FreeTiles => Engine.FindAll<TileManager>()
		.Where(t => t._moveable && Board.board_array_master[t._f, t._x, t._y] == 1).ToArray();
	protected static void TapTile(TileManager t) { Player.Tap(Player.TilePoint(t._f, t._x, t._y)); Run(0.2f); }

	/// <summary>
	/// A clearing order for the tiles left, found by search under the free-tile rule (nothing on
	/// the three cells above, and one side two columns away clear); null when there is none.
	/// </summary>
	protected static TileManager[] Solve() {
		TileManager[] tiles = Engine.FindAll<TileManager>().Where(t => Board.board_array_master[t._f, t._x, t._y] == 1).ToArray();
		var dead = new System.Collections.Generic.HashSet<long>();
		var order = new System.Collections.Generic.List<TileManager>();
		bool Free(long left, TileManager t) => FreeByRule(tiles.Where((o, i) => ((left >> i) & 1) == 1).ToArray(), t);
		bool Search(long left) {
			if (left == 0) return true;
			if (dead.Contains(left)) return false;
			var free = Enumerable.Range(0, tiles.Length).Where(i => ((left >> i) & 1) == 1 && Free(left, tiles[i])).ToArray();
			foreach (int a in free) foreach (int b in free)
				if (a < b && tiles[a]._type == tiles[b]._type) {
					order.Add(tiles[a]); order.Add(tiles[b]);
					if (Search(left & ~(1L << a) & ~(1L << b))) return true;
					order.RemoveRange(order.Count - 2, 2);
				}
			dead.Add(left);
			return false;
		}
		return Search((1L << tiles.Length) - 1) ? order.ToArray() : null;
	}

	protected static bool FreeByRule(TileManager[] tiles, TileManager t) {
		bool At(int f, int x, int y) => tiles.Any(o => o._f == f && o._x == x && Math.Abs(o._y - y) <= 1);
		bool covered = Enumerable.Range(-1, 3).Any(dx => At(t._f + 1, t._x + dx, t._y));
		return !covered && (!At(t._f, t._x - 2, t._y) || !At(t._f, t._x + 2, t._y));
	}

	protected static void Match(TileManager a, TileManager b) { TapTile(a); TapTile(b); }

	protected static void ClearBoard() {
		TileManager[] order = Solve();
		Assert.NotNull(order);
		for (int i = 0; i < order.Length; i += 2) Match(order[i], order[i + 1]);
		Assert.Equal(0, Board.tiles_left);
		Run(6);
	}

	protected static bool Active(GameObject go) => go.activeInHierarchy;
	protected static string TextOf(GameObject go, int index = 0) => go.GetComponentsInChildren<Text>(true)[index].text;
	protected void Call(string pathAndQuery) => new System.Net.Http.HttpClient().GetStringAsync(server.Address + pathAndQuery).Wait();
	protected static T Field<T>(object script, string name) =>
		(T)script.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(script);
}
