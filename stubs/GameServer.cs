// Stand-in for the game's web services (community boards, support messages, audience
// registration) on 127.0.0.1. State is kept in memory for the server's life. Replies use the
// JSON shapes that MenuManager, Editor and Analytics read.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

public class GameServer : IDisposable {
	class Board { public int id; public string json; public int played; }
	HttpListener listener;
	readonly List<Board> boards = new List<Board>();
	readonly Dictionary<string, Queue<Dictionary<string, object>>> answers = new Dictionary<string, Queue<Dictionary<string, object>>>();
	/// <summary>Every request's path and query, in order.</summary>
	public readonly List<string> requests = new List<string>();
	public readonly List<string> messages = new List<string>();
	public int Port { get; }
	public string Address => "http://127.0.0.1:" + Port;

	/// <summary>Port 0 takes a free port.</summary>
	public GameServer(int port = 0) {
		for (int attempt = 0; ; attempt++) {
			Port = port != 0 ? port : new Random().Next(20000, 60000);
			listener = new HttpListener();
			listener.Prefixes.Add(Address + "/");
			try { listener.Start(); break; } catch (HttpListenerException) when (port == 0 && attempt < 20) { }
		}
		Task.Run(Serve);
	}

	/// <summary>Adds a board to the community lists, as an upload from another player would.</summary>
	public int AddBoard(string layoutJson, int played = 0) {
		lock (boards) {
			var b = new Board { id = boards.Count + 1, json = layoutJson, played = played };
			boards.Add(b);
			return b.id;
		}
	}

	async Task Serve() {
		while (listener.IsListening) {
			HttpListenerContext ctx;
			try { ctx = await listener.GetContextAsync(); } catch (Exception) { return; }
			byte[] body;
			string type = "application/json";
			try {
				lock (requests) requests.Add(ctx.Request.Url.PathAndQuery);
				var q = ctx.Request.QueryString;
				if (ctx.Request.Url.AbsolutePath.EndsWith("thumbnail.php")) {
					body = new UnityEngine.Texture2D(64, 64).EncodeToPNG();
					type = "image/png";
				} else body = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(Answer(ctx.Request.Url.AbsolutePath, k => q[k] ?? string.Empty)));
			} catch (Exception e) {
				body = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(new { response = "error", error = e.Message }));
			}
			ctx.Response.ContentType = type;
			ctx.Response.ContentLength64 = body.Length;
			try { await ctx.Response.OutputStream.WriteAsync(body); ctx.Response.Close(); } catch (Exception) { }
		}
	}

	object Answer(string path, Func<string, string> q) {
		lock (boards) switch (path.Substring(path.LastIndexOf('/') + 1)) {
			case "save_mahjong.php": {
				JsonDocument.Parse(q("json")).Dispose();
				int id = AddBoard(q("json"));
				return new { response = "ok", id = id.ToString(), url = "https://www.iguazugames.example/mahjong/thumbnail.php?id=" + id };
			}
			case "getcommunityboards.php": {
				IEnumerable<Board> list = boards;
				if (q("cat") == "friends") {
					if (q("fb_userid") == string.Empty) return new { response = "ok", not_logged_in = "1" };
					if (q("friends_id") == string.Empty) return new { response = "ok", no_friends = "1" };
					list = new Board[0];
				}
				list = q("cat") == "most_popular" ? list.OrderByDescending(b => b.played) : list.OrderByDescending(b => b.id);
				return new { response = "ok", data = list.Select(b => new { id = b.id, played = b.played, thumbnail = "https://www.iguazugames.example/mahjong/thumbnail.php?id=" + b.id }) };
			}
			case "downloadmahjong.php": {
				Board b = boards.FirstOrDefault(x => x.id.ToString() == q("id"));
				if (b == null) return new { response = "error" };
				b.played++;
				return new { response = "ok", board = JsonDocument.Parse(b.json).RootElement };
			}
			case "sendmessage.php":
				messages.Add(q("device_id") + ": " + q("msg"));
				return new { response = "ok" };
			case "queueanswer.php": {
				var answer = new Dictionary<string, object> { ["sender"] = "selnelix", ["msg"] = q("msg") };
				foreach (string key in new[] { "coins", "level", "no_ads", "rate" })
					if (q(key) != string.Empty) answer[key] = q(key);
				if (!answers.ContainsKey(q("device_id"))) answers[q("device_id")] = new Queue<Dictionary<string, object>>();
				answers[q("device_id")].Enqueue(answer);
				return new { response = "ok" };
			}
			case "getanswer.php": {
				foreach (string key in new[] { q("device_id"), string.Empty })
					if (answers.TryGetValue(key, out var queue) && queue.Count > 0) return queue.Dequeue();
				return new { response = "none" };
			}
			case "newuser.php":
				if (q("gdpr") != "1") return new { response = "ok", gdpr = "1" };
				return new { response = "ok", id = "u" + Guid.NewGuid().ToString("N").Substring(0, 12) };
			case "fcm.php":
			case "click.php":
				return new { response = "ok" };
			default:
				throw new ArgumentException("unknown service " + path);
		}
	}

	public void Dispose() {
		try { listener.Stop(); listener.Close(); } catch (Exception) { }
	}
}
