// Stand-in for the Facebook SDK (social sign-in): Init and login succeed at once for a local
// user; the Graph API answers that user's friends list, which starts with the names in the
// FACEBOOK_FRIENDS setting (comma-separated, ids 1, 2, ...) or empty (a test may add friends);
// sharing and app invites report success.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace Facebook.Unity {
	public delegate void InitDelegate();
	public delegate void HideUnityDelegate(bool isUnityShown);
	public delegate void FacebookDelegate<T>(T result) where T : IResult;
	public enum HttpMethod { GET, POST, DELETE }

	public interface IResult { string Error { get; } bool Cancelled { get; } string RawResult { get; } }
	public interface ILoginResult : IResult { }
	public interface IGraphResult : IResult { }
	public interface IShareResult : IResult { }
	public interface IAppInviteResult : IResult { }
	class Result : ILoginResult, IGraphResult, IShareResult, IAppInviteResult {
		public string Error { get; set; }
		public bool Cancelled { get; set; }
		public string RawResult { get; set; } = "{}";
	}

	public class AccessToken {
		public string UserId;
		public static AccessToken CurrentAccessToken { get; internal set; }
	}

	public static class FB {
		/// <summary>The local user's friends: (id, name).</summary>
		public static readonly List<(string id, string name)> friends = new List<(string, string)>();
		public static bool IsInitialized { get; private set; }
		public static bool IsLoggedIn => AccessToken.CurrentAccessToken != null;
		public static readonly List<string> shared = new List<string>();

		public static void Reset() {
			IsInitialized = false; AccessToken.CurrentAccessToken = null; friends.Clear(); shared.Clear();
			string names = Environment.GetEnvironmentVariable("FACEBOOK_FRIENDS");
			if (!string.IsNullOrEmpty(names))
				foreach (string name in names.Split(',')) friends.Add(((friends.Count + 1).ToString(), name.Trim()));
		}
		public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null, string authResponse = null) {
			IsInitialized = true;
			onInitComplete?.Invoke();
		}
		public static void ActivateApp() { }
		/// <summary>
		/// Permissions are ignored, and login succeeds at once with no dialog. In the SDK, the user
		/// may cancel or refuse.
		/// </summary>
		public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback) {
			AccessToken.CurrentAccessToken = new AccessToken { UserId = "local_user" };
			callback?.Invoke(new Result { RawResult = "{\"user_id\":\"local_user\"}" });
		}
		/// <summary>
		/// Query and method are ignored: every call returns the friends list, whereas the SDK sends
		/// the request to the Graph API.
		/// </summary>
		public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback) {
			var data = friends.Select(f => new Dictionary<string, object> { ["id"] = f.id, ["name"] = f.name, ["first_name"] = f.name.Split(' ')[0] });
			string raw = JsonSerializer.Serialize(new { id = AccessToken.CurrentAccessToken?.UserId, friends = new { data } });
			callback?.Invoke(new Result { RawResult = raw });
		}
		public static void ShareLink(Uri contentURL, string contentTitle = "", string contentDescription = "", Uri photoURL = null, FacebookDelegate<IShareResult> callback = null) {
			shared.Add(contentURL.ToString());
			callback?.Invoke(new Result { RawResult = "{\"postId\":\"1\"}" });
		}
		public static class Mobile {
			public static void AppInvite(Uri appLinkUrl, Uri previewImageUrl = null, FacebookDelegate<IAppInviteResult> callback = null) {
				shared.Add(appLinkUrl.ToString());
				callback?.Invoke(new Result { RawResult = "{\"did_complete\":true}" });
			}
		}
	}
}
