// Stand-in for the analytics services (Firebase Analytics, Firebase Messaging and Google
// Analytics v4): events are recorded in memory; the push token arrives once, on a later frame,
// after the first subscription.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Firebase.Analytics {
	public static class FirebaseAnalytics {
		public const string EventLogin = "login";
		public static readonly List<string> events = new List<string>();
		public static void LogEvent(string name) => events.Add(name);
		public static void LogEvent(string name, string parameterName, double parameterValue) => events.Add(name + ":" + parameterName + "=" + parameterValue);
	}
}

namespace Firebase.Messaging {
	public class TokenReceivedEventArgs : EventArgs {
		public string Token { get; }
		public TokenReceivedEventArgs(string token) { Token = token; }
	}
	public static class FirebaseMessaging {
		static EventHandler<TokenReceivedEventArgs> handlers;
		static bool sent;
		public static void Reset() { handlers = null; sent = false; }
		public static event EventHandler<TokenReceivedEventArgs> TokenReceived {
			add {
				handlers += value;
				if (sent) return;
				sent = true;
				// The token here is a fresh random GUID in hex, unlike Firebase Messaging, whose
				// token comes from its registration service.
				string token = Guid.NewGuid().ToString("N");
				Engine.OnLaterFrame(() => handlers?.Invoke(null, new TokenReceivedEventArgs(token)));
			}
			remove => handlers -= value;
		}
	}
}

public class GoogleAnalyticsV4 : MonoBehaviour {
	static GoogleAnalyticsV4 instance;
	public string bundleVersion;
	public readonly List<string> hits = new List<string>();
	void Awake() => instance = this;
	public static GoogleAnalyticsV4 getInstance() => instance;
	public void LogScreen(string title) => hits.Add("screen " + title);
	public void LogEvent(string category, string action, string label, long value) => hits.Add("event " + category + "/" + action + "/" + label);
}
