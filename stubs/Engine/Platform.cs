// Stand-in for the Unity engine's device side: input, screen, application, PlayerPrefs,
// Resources, the Android plugin bridge and WWW. Settings come from environment variables
// (see README): UNITY_DATA_PATH, UNITY_LANGUAGE, UNITY_WWW_REDIRECT.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace UnityEngine {
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public enum KeyCode { None, Escape }
	public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
	public enum DeviceOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, FaceUp, FaceDown }
	public enum SystemLanguage {
		Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian,
		Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian, Japanese, Korean,
		Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian,
		Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Croatian, Unknown
	}

	public struct Touch {
		public int fingerId;
		public Vector2 position, deltaPosition;
		public TouchPhase phase;
	}

	/// <summary>Fed by the host (or a test) one frame at a time.</summary>
	public static class Input {
		static Touch[] current = new Touch[0];
		static KeyCode down;
		public static void Set(KeyCode key = KeyCode.None, params Touch[] touches) { down = key; current = touches; }
		public static int touchCount => current.Length;
		public static Touch[] touches => current;
		public static Touch GetTouch(int index) => current[index];
		public static bool GetKeyDown(KeyCode key) => key == down && key != KeyCode.None;
	}

	public static class Screen {
		/// <summary>
		/// Fixed values in this stub, not the values of a real display.
		/// </summary>
		public static int width = 1080, height = 1920;
		public static float dpi = 480;
	}

	public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

	public static class Application {
		public static string persistentDataPath => DataPath();
		public static string identifier => "com.northbeam.mahjong";
		public static string version => "1.0";
		public static bool isEditor => false;
		public static SystemLanguage systemLanguage {
			get {
				string l = Environment.GetEnvironmentVariable("UNITY_LANGUAGE");
				if (string.IsNullOrEmpty(l)) l = CultureInfo.CurrentUICulture.EnglishName.Split(' ')[0];
				return Enum.TryParse(l, out SystemLanguage s) ? s : SystemLanguage.English;
			}
		}
		static string DataPath() {
			string p = Environment.GetEnvironmentVariable("UNITY_DATA_PATH");
			if (string.IsNullOrEmpty(p)) p = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".mahjong");
			Directory.CreateDirectory(p);
			return p;
		}
		/// <summary>
		/// Records and prints the URL. Nothing is opened, unlike Unity.
		/// </summary>
		public static void OpenURL(string url) {
			Engine.openedUrls.Add(url);
			Console.WriteLine("open url: " + url);
		}
		/// <summary>
		/// Only raises a flag that Engine.Run checks between frames, so the process keeps running,
		/// unlike Unity's player.
		/// </summary>
		public static void Quit() => Engine.quit = true;
		/// <summary>Answers on a later frame with an id kept in the data folder.</summary>
		public static bool RequestAdvertisingIdentifierAsync(AdvertisingIdentifierCallback callback) {
			string file = Path.Combine(persistentDataPath, "advertising_id");
			if (!File.Exists(file)) File.WriteAllText(file, Guid.NewGuid().ToString());
			string id = File.ReadAllText(file);
			Engine.OnLaterFrame(() => callback(id, true, null));
			return true;
		}
	}

	/// <summary>Kept in playerprefs.json in the data folder, so values survive a restart.</summary>
	public static class PlayerPrefs {
		static Dictionary<string, JsonElement> values = new Dictionary<string, JsonElement>();
		static string File => Path.Combine(Application.persistentDataPath, "playerprefs.json");
		internal static void Load() {
			values = System.IO.File.Exists(File)
				? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(System.IO.File.ReadAllText(File))
				: new Dictionary<string, JsonElement>();
		}
		static void Set(string key, object value) {
			values[key] = JsonSerializer.SerializeToElement(value);
			// The file is written on every change in this stub, whereas Unity keeps changes in
			// memory until Save or quit.
			System.IO.File.WriteAllText(File, JsonSerializer.Serialize(values));
		}
		static bool Get(string key, JsonValueKind kind, out JsonElement e) => values.TryGetValue(key, out e) && e.ValueKind == kind;
		public static bool HasKey(string key) => values.ContainsKey(key);
		public static void DeleteKey(string key) { values.Remove(key); System.IO.File.WriteAllText(File, JsonSerializer.Serialize(values)); }
		public static void SetString(string key, string value) => Set(key, value);
		public static void SetInt(string key, int value) => Set(key, new { i = value });
		public static void SetFloat(string key, float value) => Set(key, new { f = value });
		public static string GetString(string key, string defaultValue = "") => Get(key, JsonValueKind.String, out var e) ? e.GetString() : defaultValue;
		public static int GetInt(string key, int defaultValue = 0) =>
			Get(key, JsonValueKind.Object, out var e) && e.TryGetProperty("i", out var v) ? v.GetInt32() : defaultValue;
		public static float GetFloat(string key, float defaultValue = 0) =>
			Get(key, JsonValueKind.Object, out var e) && e.TryGetProperty("f", out var v) ? v.GetSingle() : defaultValue;
	}

	public static class Resources {
		/// <summary>Text assets from the Resources folder beside the program.</summary>
		public static T Load<T>(string path) where T : Object {
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".json");
			// Only TextAsset loads in this stub, from a .json file, and every other type gives
			// null, whereas Unity loads any asset type.
			if (typeof(T) != typeof(TextAsset) || !System.IO.File.Exists(file)) return null;
			return new TextAsset(System.IO.File.ReadAllText(file)) { name = Path.GetFileName(path) } as T;
		}
	}

	/// <summary>Answers the device-info plugin's calls from this machine.</summary>
	public class AndroidJavaClass {
		public AndroidJavaClass(string className) { }
		public T CallStatic<T>(string methodName, params object[] args) {
			// No Java is called in this stub. Four method names get answers from this machine, and
			// any other name gives an empty string.
			string answer = methodName switch {
				"os_version" => Environment.OSVersion.Version.ToString(),
				"locale" => CultureInfo.CurrentCulture.Name.Replace('-', '_'),
				"device" => Environment.MachineName,
				"build" => System.Runtime.InteropServices.RuntimeInformation.OSDescription,
				_ => string.Empty
			};
			return (T)(object)answer;
		}
	}

	/// <summary>A real HTTP GET in the background; UNITY_WWW_REDIRECT replaces scheme and host.</summary>
	public class WWW {
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		public static string redirect = Environment.GetEnvironmentVariable("UNITY_WWW_REDIRECT");
		internal static int pending;
		volatile bool finished;
		public string url;
		public string error;
		public byte[] bytes = new byte[0];

		public WWW(string url) {
			this.url = url;
			if (!string.IsNullOrEmpty(redirect)) {
				var u = new Uri(url);
				this.url = redirect.TrimEnd('/') + u.PathAndQuery;
			}
			System.Threading.Interlocked.Increment(ref pending);
			Task.Run(Fetch);
		}
		async Task Fetch() {
			try {
				HttpResponseMessage r = await client.GetAsync(url);
				bytes = await r.Content.ReadAsByteArrayAsync();
				if (!r.IsSuccessStatusCode) error = (int)r.StatusCode + " " + r.ReasonPhrase;
			} catch (Exception e) {
				error = e.Message;
			}
			finished = true;
			System.Threading.Interlocked.Decrement(ref pending);
		}
		public bool isDone => finished;
		public string text => System.Text.Encoding.UTF8.GetString(bytes);
		public Texture2D texture {
			get { var t = new Texture2D(2, 2); t.LoadImage(bytes); return t; }
		}
		public static string EscapeURL(string s) => Uri.EscapeDataString(s ?? string.Empty);
	}
}
