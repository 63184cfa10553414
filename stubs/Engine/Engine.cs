// Stand-in for the Unity engine's player loop: frames, simulated time, lifecycle messages,
// coroutines, Instantiate, Destroy and scene loading. Engine itself is not a Unity type: it is
// the handle that the host and the tests drive the stand-in with.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		public const float FrameTime = 1f / 30f;
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<Coroutine> routines = new List<Coroutine>();
		internal static List<Object> pendingDestroy = new List<Object>();
		internal static List<(int frame, Action action)> later = new List<(int, Action)>();
		static List<MonoBehaviour> awaitingAwake;
		static string pendingScene;
		public static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		public static string scene = string.Empty;
		public static int frame;
		public static bool quit;
		public static readonly List<string> openedUrls = new List<string>();
		/// <summary>Exceptions thrown by scripts; like Unity, the frame goes on after logging them.</summary>
		public static readonly List<Exception> errors = new List<Exception>();

		/// <summary>Forgets every object and all time, as a new player process would.</summary>
		public static void Reset() {
			foreach (GameObject go in objects) {
				go.destroyed = true;
				foreach (Component c in go.components) c.destroyed = true;
			}
			Facebook.Unity.FB.Reset(); Billing.Store.Reset(); Firebase.Messaging.FirebaseMessaging.Reset();
			GoogleMobileAds.Api.Ad.Reset(); Firebase.Analytics.FirebaseAnalytics.events.Clear(); AppLovin.initialized = false;
			objects.Clear(); routines.Clear(); pendingDestroy.Clear(); later.Clear(); builders.Clear();
			openedUrls.Clear(); errors.Clear();
			scene = string.Empty; pendingScene = null; frame = 0; quit = false;
			Time.time = Time.realtimeSinceStartup = Time.timeSinceLevelLoad = 0;
			Input.Set();
			Random.rng = Random.NewRng();
			PlayerPrefs.Load();
		}

		internal static void Log(Exception e) {
			if (e is TargetInvocationException t && t.InnerException != null) e = t.InnerException;
			errors.Add(e);
			Console.Error.WriteLine("Exception: " + e);
		}

		public static IEnumerable<T> FindAll<T>() =>
			objects.Where(o => !o.destroyed).SelectMany(o => o.GetComponents<T>());
		public static T Find<T>() => FindAll<T>().FirstOrDefault();

		/// <summary>Calls a script method by name, private ones too, as Unity's messages do.</summary>
		public static object Call(object target, string method, params object[] args) {
			for (Type t = target.GetType(); t != null; t = t.BaseType) {
				MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == method && x.GetParameters().Count(p => !p.IsOptional) <= args.Length && x.GetParameters().Length >= args.Length);
				if (m != null) {
					object[] full = m.GetParameters().Select((p, i) => i < args.Length ? args[i] : p.DefaultValue).ToArray();
					return m.Invoke(target, full);
				}
			}
			throw new MissingMethodException(target.GetType().Name, method);
		}
		static bool Has(object target, string method) =>
			target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null;
		static void Message(MonoBehaviour mb, string method, params object[] args) {
			if (!Has(mb, method)) return;
			try { Call(mb, method, args); } catch (Exception e) { Log(e); }
		}

		internal static void Awaken(MonoBehaviour mb) {
			if (mb.awakened || !mb.gameObject.activeInHierarchy) return;
			if (awaitingAwake != null) { awaitingAwake.Add(mb); return; }
			mb.awakened = true;
			Message(mb, "Awake");
		}
		internal static void AwakeHierarchy(GameObject go) {
			foreach (MonoBehaviour mb in go.GetComponentsInChildren<MonoBehaviour>()) Awaken(mb);
		}

		/// <summary>Sends OnApplicationPause to every active script, as the device does.</summary>
		public static void ApplicationPause(bool paused) {
			foreach (MonoBehaviour mb in Live()) Message(mb, "OnApplicationPause", paused);
		}

		static List<MonoBehaviour> Live() => objects.Where(o => !o.destroyed && o.activeInHierarchy)
			.SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(m => !m.destroyed && m.awakened).ToList();

		/// <summary>One frame: Start, Update, coroutines, end of frame, destroys, scene load.</summary>
		public static void Frame() {
			// a frame waiting on the network takes real time, so simulated time does not race it
			if (WWW.pending > 0) System.Threading.Thread.Sleep(5);
			frame++;
			// Time advances by exactly one FrameTime per frame, whatever the wall clock did, so
			// realtimeSinceStartup is simulated too in this stub, unlike Unity, where it follows
			// real time.
			Time.time += FrameTime;
			Time.realtimeSinceStartup += FrameTime;
			Time.timeSinceLevelLoad += FrameTime;
			foreach (MonoBehaviour mb in Live())
				if (!mb.started && mb.enabled) { mb.started = true; Message(mb, "Start"); }
			foreach (MonoBehaviour mb in Live())
				if (mb.started && mb.enabled && !mb.destroyed) Message(mb, "Update");
			foreach (var l in later.Where(l => l.frame <= frame).ToList()) {
				later.Remove(l);
				try { l.action(); } catch (Exception e) { Log(e); }
			}
			Resume(false);
			Resume(true);
			Input.Set();
			DestroyPending();
			if (pendingScene != null) {
				string name = pendingScene;
				pendingScene = null;
				BuildScene(name);
			}
		}

		public static void Run(float seconds) {
			for (int i = 0; i < Math.Ceiling(seconds / FrameTime - 0.001f) && !quit; i++) Frame();
		}

		/// <summary>Runs an action on a later frame (stand-in services answer this way).</summary>
		public static void OnLaterFrame(Action action, int frames = 1) => later.Add((frame + frames, action));

		// ---- coroutines ----
		internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator it, string name) {
			var c = new Coroutine { owner = owner, it = it, name = name };
			routines.Add(c);
			Step(c);
			return c;
		}
		static void Step(Coroutine c) {
			try {
				if (!c.it.MoveNext()) { c.done = true; return; }
			} catch (Exception e) { Log(e); c.done = true; return; }
			object w = c.it.Current;
			c.wait = w;
			c.yieldFrame = frame;
			if (w is WaitForSeconds s) c.until = Time.time + s.seconds;
			if (w is IEnumerator nested) c.wait = StartRoutine(c.owner, nested, null);
		}
		static bool Ready(Coroutine c, bool endOfFrame) {
			if (c.wait is WaitForEndOfFrame) return endOfFrame;
			if (endOfFrame || c.yieldFrame >= frame) return false;
			switch (c.wait) {
				case WaitForSeconds _: return Time.time >= c.until - 1e-4f;
				case WWW www: return www.isDone;
				case Coroutine inner: return inner.done;
				default: return true;
			}
		}
		static void Resume(bool endOfFrame) {
			foreach (Coroutine c in routines.ToList()) {
				// Only a destroyed owner stops a coroutine in this stub. Unity also stops an
				// object's coroutines when the object is deactivated, and this stub does not.
				if (c.done || c.owner == null) { c.done = true; routines.Remove(c); continue; }
				if (Ready(c, endOfFrame)) Step(c);
				if (c.done) routines.Remove(c);
			}
		}
		internal static IEnumerator Later(MonoBehaviour owner, string method, float time) {
			yield return new WaitForSeconds(time);
			Message(owner, method);
		}

		// ---- destroy ----
		static void DestroyPending() {
			List<Object> list = pendingDestroy.ToList();
			pendingDestroy.Clear();
			foreach (Object o in list) DestroyNow(o);
		}
		internal static void DestroyNow(Object o) {
			if (o.destroyed) return;
			if (o is GameObject go) {
				foreach (Transform child in go.transform.children.ToList()) DestroyNow(child.gameObject);
				foreach (Component c in go.components.ToList()) DestroyNow(c);
				go.transform.parentTransform?.children.Remove(go.transform);
				go.destroyed = true;
				objects.Remove(go);
			} else if (o is Component c) {
				if (c is MonoBehaviour mb && mb.awakened) Message(mb, "OnDestroy");
				c.destroyed = true;
				// Destroying a Transform takes its whole GameObject down in this stub. Unity
				// refuses to destroy a Transform and logs an error instead.
				if (c is Transform) DestroyNow(c.gameObject); else c.gameObject.components.Remove(c);
			} else o.destroyed = true;
		}

		// ---- Instantiate ----
		internal static T Clone<T>(T original) where T : Object {
			// Anything other than a GameObject or Component comes back as the same instance in
			// this stub, whereas Unity's Instantiate returns a new copy.
			if (!(original is GameObject) && !(original is Component)) return original;
			GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
			var map = new Dictionary<object, object>();
			CopyTree(source, map, true);
			foreach (object o in map.Values) Remap(o, map);
			foreach (MonoBehaviour mb in map.Values.OfType<MonoBehaviour>().ToList()) Awaken(mb);
			return (T)map[original];
		}
		static GameObject CopyTree(GameObject source, Dictionary<object, object> map, bool root) {
			var go = new GameObject(root ? source.name + "(Clone)" : source.name, true) { tag = source.tag, active = source.active };
			map[source] = go;
			foreach (Component c in source.components.Where(c => !c.destroyed)) {
				Component copy = c.Copy();
				copy.destroyed = false;
				if (copy is MonoBehaviour mb) { mb.awakened = false; mb.started = false; }
				go.Add(copy);
				map[c] = copy;
			}
			foreach (Transform child in source.transform.children)
				CopyTree(child.gameObject, map, false).transform.SetParent(go.transform, false);
			return go;
		}
		static void Remap(object copy, Dictionary<object, object> map) {
			if (copy is GameObject) return;
			for (Type t = copy.GetType(); t != typeof(Object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (f.Name == "go" || f.Name == "parentTransform" || f.Name == "children") continue;
					object v = f.GetValue(copy);
					if (v != null && map.TryGetValue(v, out object mapped)) f.SetValue(copy, mapped);
				}
		}

		// ---- scenes ----
		internal static void RequestScene(string name) => pendingScene = name;

		/// <summary>Runs a builder as if its scene's objects had been loaded, then wakes them.</summary>
		public static void BuildScene(string name) {
			foreach (GameObject go in objects.Where(o => o.transform.parent is null && !o.persistent).ToList()) DestroyNow(go);
			routines.RemoveAll(c => c.owner == null);
			scene = name;
			Time.timeSinceLevelLoad = 0;
			if (!builders.TryGetValue(name, out Action builder)) {
				Log(new ArgumentException("Scene '" + name + "' couldn't be loaded: no builder registered"));
				return;
			}
			Build(builder, false);
		}

		/// <summary>Creates objects with Awake held back, fills unassigned references, then wakes them all.</summary>
		public static void Build(Action builder, bool persistent) {
			awaitingAwake = new List<MonoBehaviour>();
			int first = objects.Count;
			try { builder(); } catch (Exception e) { Log(e); }
			List<GameObject> created = objects.Skip(first).ToList();
			foreach (MonoBehaviour mb in created.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList())
				Placeholders.Fill(mb, persistent);
			if (persistent) foreach (GameObject go in objects.Skip(first)) if (go.transform.parent is null) go.persistent = true;
			FlushAwake();
		}
		static void FlushAwake() {
			List<MonoBehaviour> list = awaitingAwake;
			awaitingAwake = null;
			foreach (MonoBehaviour mb in list) Awaken(mb);
		}
	}

	public class Coroutine {
		internal MonoBehaviour owner;
		internal IEnumerator it;
		internal string name;
		internal object wait;
		internal int yieldFrame;
		internal float until;
		internal bool done;
	}
	public class YieldInstruction { }
	public class WaitForSeconds : YieldInstruction {
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
	/// <summary>
	/// No physics step runs in this stub, so a coroutine yielding this falls to the default case
	/// and resumes on the next frame, not after FixedUpdate as in Unity.
	/// </summary>
	public class WaitForFixedUpdate : YieldInstruction { }
	public class WaitForEndOfFrame : YieldInstruction { }

	public static class Time {
		/// <summary>
		/// Fixed at 1/30 second in this stub, whereas Unity's value varies with each frame's real
		/// duration.
		/// </summary>
		public static float deltaTime => Engine.FrameTime;
		public static float time { get; internal set; }
		public static float realtimeSinceStartup { get; internal set; }
		public static float timeSinceLevelLoad { get; internal set; }
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadScene(string sceneName) => Engine.RequestScene(sceneName);
	}
}
