// Stand-in for the Unity player: creates the first scene's persistent objects, builds the three
// scenes that the scripts load by name, and turns typed commands into touches, clicks and
// method calls, as a person using the device would.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every method works through Engine's static state. Start must run before any command, because it
/// registers the scene builders that Engine.BuildScene looks up by name.
/// </summary>
public static class Player {
	/// <summary>
	/// Asset and BuildBoard read level files from here. A missing file makes File.ReadAllText
	/// throw.
	/// </summary>
	static string Levels => Path.Combine(AppContext.BaseDirectory, "Levels");

	/// <summary>Fresh engine, persistent objects, scene builders, then main_menu.</summary>
	public static void Start() {
		Engine.Reset();
		// Registered before BuildScene below, so the scene names "main_menu", "base" and "editor"
		// each resolve to one of the builders in this class.
		Engine.builders["main_menu"] = BuildMenu;
		Engine.builders["base"] = BuildBoard;
		Engine.builders["editor"] = BuildEditor;
		Engine.Build(() => {
			new GameObject("Analytics").AddComponent<Analytics>().GDPRcanvasPrefab = ConsentScreen();
			new GameObject("AdManager").AddComponent<AdManager>();
			new GameObject("Purchaser").AddComponent<Purchaser>();
			// The AudioSource is added when the object is created, because
			// MusicManager.PlayNextSong gets it with GetComponent.
			var music = new GameObject("Music", typeof(AudioSource)) { tag = "Music" };
			// The clips are song_1 to song_3. PlayNextSong steps with (current_song + 1) % 3,
			// starting at -1, so it plays 0, 1, 2, then 0 again.
			music.AddComponent<MusicManager>().songs = Enumerable.Range(1, 3).Select(i => new AudioClip { name = "song_" + i }).ToArray();
		}, true);
		Engine.BuildScene("main_menu");
	}

	/// <summary>
	/// The name is the file name without its extension, so "level_7.json" becomes "level_7".
	/// </summary>
	static TextAsset Asset(string file) =>
		new TextAsset(File.ReadAllText(Path.Combine(Levels, file))) { name = Path.GetFileNameWithoutExtension(file) };

	static Button SpriteButton(string name, string sprite) {
		// This assumes the blank object carries both a Button and an Image.
		Button b = Placeholders.Blank(name).GetComponent<Button>();
		b.GetComponent<Image>().sprite = new Sprite { name = sprite };
		return b;
	}

	/// <summary>
	/// The rig is turned 90° about X, so the child camera's local (0, 0, -100) lands at world (0,
	/// 100, 0), looking straight down. The bg camera is not parented and stays at the origin.
	/// </summary>
	static (GameObject rig, Camera cam, Camera bg) Cameras() {
		var rig = new GameObject("CameraRig");
		rig.transform.rotation = Quaternion.Euler(90, 0, 0);
		var main = new GameObject("Main Camera", typeof(Camera)) { tag = "MainCamera" };
		main.transform.SetParent(rig.transform, false);
		main.transform.localPosition = new Vector3(0, 0, -100);
		var bg = new GameObject("bg_Camera", typeof(Camera));
		return (rig, main.GetComponent<Camera>(), bg.GetComponent<Camera>());
	}

	static GameObject TileModel(Type renderer) {
		// The renderer type is the only difference between the two scenes: SpriteRenderer on the
		// board, where Appear switches it on, and MeshRenderer in the editor.
		var model = new GameObject("base_tile_model", renderer) { tag = "Tile" };
		model.transform.localScale = new Vector3(2 * 2.9f, 2 * 4.1f, 1);
		return model;
	}

	static void BuildMenu() {
		new GameObject("Languages").AddComponent<Languages_Menu>();
		new GameObject("Main Camera", typeof(Camera)) { tag = "MainCamera" };
		var background = new GameObject("background", typeof(MeshRenderer));
		background.transform.localScale = new Vector3(3, 1, 1);
		var menu = new GameObject("Menu", typeof(AudioSource)).AddComponent<MenuManager>();
		menu.background = background;
		menu.LevelStructure = Asset("level_structure.json");
		// The button is kept in soundBtn and its sprite in SpriteSound, so both fields refer to
		// the same Sprite object.
		menu.SpriteSound = (menu.soundBtn = SpriteButton("soundBtn", "sound")).GetComponent<Image>().sprite;
		menu.SpriteZoom = (menu.autoZoomBtn = SpriteButton("autoZoomBtn", "zoom")).GetComponent<Image>().sprite;
		menu.NativeAdContainer = Placeholders.Blank("NativeAdContainer", typeof(FBNativeAd));
		menu.prefabMyMahjong = MyMahjongEntry();
	}

	/// <summary>A prefab whose parts must come in a given order: a root and its named children.</summary>
	static GameObject Prefab(string name, params (string child, Type[] parts)[] children) {
		var root = new GameObject(name, typeof(RectTransform), typeof(Image));
		// Each child gets RectTransform first and then its parts. It is parented with
		// worldPositionStays false, so its local transform is kept as is.
		foreach (var (child, parts) in children)
			new GameObject(child, parts.Prepend(typeof(RectTransform)).ToArray()).transform.SetParent(root.transform, false);
		return root;
	}
	/// <summary>
	/// A button part puts Image, Button and Text on one object, so Buttons() finds the label on the
	/// button object itself.
	/// </summary>
	static readonly Type[] text = { typeof(Text) }, image = { typeof(Image) }, button = { typeof(Image), typeof(Button), typeof(Text) };

	/// <summary>A My Mahjong list entry: preview text and thumbnail over Edit, Play and Publish buttons.</summary>
	static GameObject MyMahjongEntry() =>
		Prefab("prefabMyMahjong", ("preview", text), ("thumbnail_frame", image), ("thumbnail", image), ("edit", button), ("play", button), ("publish", button));

	/// <summary>The consent screen: two texts, then the terms, privacy and accept buttons.</summary>
	static GameObject ConsentScreen() =>
		Prefab("GDPRcanvas", ("welcome", text), ("message", text), ("terms", button), ("privacy", button), ("accept", button));

	static void BuildBoard() {
		var board = new GameObject("Board", typeof(AudioSource), typeof(AudioSource)).AddComponent<BoardManager>();
		// It must share the Board object, because SaveGame reaches BoardManager through
		// GetComponent.
		board.gameObject.AddComponent<SaveGame>();
		new GameObject("Languages").AddComponent<Languages_Board>();
		var (rig, cam, bg) = Cameras();
		var controller = rig.AddComponent<CameraController>();
		// One Camera serves both, and TilePoint projects through board.main_Camera.
		controller.m_Camera = board.main_Camera = cam;
		controller.bg_Camera = bg;
		controller.background = new GameObject("background", typeof(MeshRenderer));
		board.CameraRig = rig;
		board.cameracontroller = controller;
		board.base_tile_model = TileModel(typeof(SpriteRenderer));
		board.base_tile_model.GetComponent<SpriteRenderer>().enabled = false; // tiles are dealt hidden until they Appear
		board.SpriteSound = (board.soundBtn = SpriteButton("soundBtn", "sound")).GetComponent<Image>().sprite;
		board.SpriteZoom = (board.autoZoomBtn = SpriteButton("autoZoomBtn", "zoom")).GetComponent<Image>().sprite;
		board.LevelStructure = Asset("level_structure.json");
		// The pattern also matches level_structure.json, hence the filter. GetFiles guarantees no
		// order, so the order of LevelAssets follows the file system.
		board.LevelAssets = Directory.GetFiles(Levels, "level_*.json").Select(Path.GetFileName)
			.Where(f => f != "level_structure.json").Select(Asset).ToArray();
		controller.nativeparent = Placeholders.Blank("nativeparent").GetComponent<RectTransform>();
		GameObject panel = Placeholders.Blank("NativeAd", typeof(FBNativeAd));
		panel.GetComponent<FBNativeAd>().isOnShuffleScreen = true;
		// The native ad panel hangs under nativeparent and is flagged as being on the shuffle
		// screen.
		panel.transform.SetParent(controller.nativeparent, false);
	}

	static void BuildEditor() {
		var editor = new GameObject("Editor").AddComponent<Editor>();
		new GameObject("Languages").AddComponent<Languages_Editor>();
		var (rig, cam, bg) = Cameras();
		var controller = rig.AddComponent<CameraController_editor>();
		controller.m_Camera = cam;
		controller.bg_Camera = bg;
		controller.background = new GameObject("background", typeof(MeshRenderer));
		editor.Canvas = new GameObject("Canvas", typeof(RectTransform));
		// Sized from Screen once, when the scene is built.
		editor.Canvas.GetComponent<RectTransform>().sizeDelta = new Vector2(Screen.width, Screen.height);
		var floor = new GameObject("Floor", typeof(BoxCollider)) { tag = "Floor" };
		floor.transform.position = new Vector3(25, -0.5f, 40);
		// A 400 × 1 × 400 box centred at (25, -0.5, 40) has its top face at y = 0. It spans x from
		// -175 to 225 and z from -160 to 240.
		floor.GetComponent<BoxCollider>().size = new Vector3(400, 1, 400);
		editor.base_tile_model = TileModel(typeof(MeshRenderer));
	}

	// ---- input ----
	static Touch At(Vector2 p, TouchPhase phase, Vector2 delta = default, int finger = 0) =>
		new Touch { position = p, phase = phase, deltaPosition = delta, fingerId = finger };
	/// <summary>
	/// The input is set for one frame and then exactly one frame runs, so successive calls put each
	/// touch phase on its own consecutive frame.
	/// </summary>
	static void Feed(params Touch[] touches) { Input.Set(KeyCode.None, touches); Engine.Frame(); }

	/// <summary>
	/// Takes two frames: Began, then Ended at the same point. DoubleTap below runs four such frames
	/// back to back with no gap.
	/// </summary>
	public static void Tap(Vector2 p) { Feed(At(p, TouchPhase.Began)); Feed(At(p, TouchPhase.Ended)); }
	public static void DoubleTap(Vector2 p) { Tap(p); Tap(p); }
	/// <summary>Press, hold, move in steps over a second, release.</summary>
	public static void Drag(Vector2 from, Vector2 to) {
		Feed(At(from, TouchPhase.Began));
		// The hold takes 18 frames; with the press, 12 moves and the release, a drag takes 32
		// frames in all.
		for (int i = 0; i < 18; i++) Feed(At(from, TouchPhase.Stationary));
		Vector2 last = from;
		for (int i = 1; i <= 12; i++) {
			Vector2 p = Vector2.Lerp(from, to, i / 12f);
			// Each delta is the step since the last point. From (0, 0) to (120, 0) every Moved
			// frame carries (10, 0), and the deltas add up to to - from.
			Feed(At(p, TouchPhase.Moved, p - last));
			last = p;
		}
		Feed(At(to, TouchPhase.Ended));
	}
	/// <summary>Two fingers about a centre, spreading from one distance to another.</summary>
	public static void Pinch(Vector2 centre, float from, float to) {
		float last = from;
		for (int i = 1; i <= 10; i++) {
			// Each finger moves half the change in distance. From 100 to 200, step i = 1 gives d =
			// 110 and step = 5, so the fingers sit at centre ± 55 with deltas of -5 and +5.
			float d = from + (to - from) * i / 10f, step = (d - last) / 2;
			Feed(At(centre - new Vector2(d / 2, 0), TouchPhase.Moved, new Vector2(-step, 0)),
				At(centre + new Vector2(d / 2, 0), TouchPhase.Moved, new Vector2(step, 0), 1));
			last = d;
		}
	}
	/// <summary>
	/// A single frame with Escape set and no touches.
	/// </summary>
	public static void Back() { Input.Set(KeyCode.Escape); Engine.Frame(); }

	/// <summary>Screen point of a board tile's centre.</summary>
	public static Vector2 TilePoint(int f, int x, int y) {
		BoardManager board = Engine.Find<BoardManager>();
		// The indices are in the order f, x, y, the same as tiles_array.
		return board.main_Camera.WorldToScreenPoint(board.tiles_array[f, x, y].transform.position);
	}

	/// <summary>
	/// Active buttons with listeners, labelled by object name and the first text in them; a label
	/// that repeats gets " #2", " #3" and so on.
	/// </summary>
	static List<(Button button, string label)> Buttons() {
		var list = new List<(Button, string)>();
		// Inactive buttons, and buttons with no listeners, never get a label, so they cannot be
		// clicked by name.
		foreach (Button b in Engine.FindAll<Button>().Where(b => b.gameObject.activeInHierarchy && b.onClick.listenerCount > 0)) {
			// GetComponentsInChildren includes the button's own object, and the first non-empty
			// text wins. Without any text the label is the name alone.
			string text = b.GetComponentsInChildren<Text>().Select(t => t.text).FirstOrDefault(t => t != string.Empty);
			// A button named "play" whose text is "Play\nNow" becomes "play Play / Now".
			string label = text == null ? b.name : b.name + " " + text.Replace("\n", " / ");
			// Earlier labels are counted both exactly and with a " #" suffix. Three "play" buttons
			// therefore become "play", "play #2" and "play #3".
			int same = list.Count(x => x.Item2 == label || x.Item2.StartsWith(label + " #"));
			list.Add((b, same == 0 ? label : label + " #" + (same + 1)));
		}
		return list;
	}

	public static void Click(string label) {
		// FirstOrDefault on the tuple list gives a default tuple whose button is null, which is
		// what makes the ?? throw.
		Button button = Buttons().FirstOrDefault(b => b.label == label).button ?? throw new ArgumentException("no button " + label);
		button.onClick.Invoke();
		Engine.Frame();
	}

	/// <summary>Calls a public method of a scene script, as a button's OnClick would.</summary>
	public static void Press(string target, params string[] args) {
		// The target has the form "Type.Method". Without a dot, parts[1] throws
		// IndexOutOfRangeException.
		string[] parts = target.Split('.');
		// The first script whose short type name matches is used.
		object script = Engine.FindAll<MonoBehaviour>().FirstOrDefault(m => m.GetType().Name == parts[0])
			?? throw new ArgumentException("no " + parts[0] + " in this scene");
		// The first method with that name that has at least as many parameters as given arguments
		// is taken. Among overloads this follows the order GetMethods returns, which is not fixed.
		var method = script.GetType().GetMethods().FirstOrDefault(m => m.Name == parts[1] && m.GetParameters().Length >= args.Length)
			?? throw new ArgumentException("no method " + target);
		// A missing argument takes the parameter's default. A parameter with no default gives
		// DBNull.Value, which Invoke rejects. Conversion uses the invariant culture, so "0.5"
		// reads with a dot.
		object[] values = method.GetParameters().Select((p, i) => i >= args.Length ? p.DefaultValue
			: Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
		// Invoke wraps an exception thrown by the method in TargetInvocationException, which is
		// why Program prints the InnerException message.
		method.Invoke(script, values);
		Engine.Frame();
	}

	public static void Type(string field, string text) {
		InputField input = Engine.FindAll<InputField>().FirstOrDefault(i => i.name == field)
			?? throw new ArgumentException("no input field " + field);
		// The text is set directly, with no frame run here; Command runs the following second.
		input.text = text;
	}

	public static string Show() {
		var s = new StringBuilder("scene " + Engine.scene + "\n");
		foreach (Text t in Engine.FindAll<Text>().Where(t => t.gameObject.activeInHierarchy && !string.IsNullOrEmpty(t.text)))
			s.Append("text " + t.name + ": " + t.text.Replace("\n", " / ") + "\n");
		foreach (var b in Buttons()) s.Append("button " + b.label + "\n");
		MenuManager menu = Engine.Find<MenuManager>();
		BoardManager board = Engine.Find<BoardManager>();
		// When both are present, the menu's balance is shown.
		if (menu != null || board != null) s.Append("coins " + (menu != null ? menu.current_coins : board.current_coins) + "\n");
		foreach (string url in Engine.openedUrls) s.Append("opened " + url + "\n");
		if (board != null && board.tiles_array != null)
			for (int f = 0; f < board._Floors; f++) for (int x = 0; x < board._X_tiles; x++) for (int y = 0; y < board._Y_tiles; y++) {
				// Cells whose value in board_array_master is 0 are skipped.
				if (board.board_array_master[f, x, y] == 0) continue;
				TileManager t = board.tiles_array[f, x, y].GetComponent<TileManager>();
				Vector2 p = TilePoint(f, x, y);
				// Screen coordinates are rounded to whole pixels by the "0" format.
				s.Append($"tile {f} {x} {y} type {t._type} {(t._moveable ? "free" : "blocked")} at {p.x:0} {p.y:0}\n");
			}
		Editor editor = Engine.Find<Editor>();
		if (editor != null && editor.board_array_master != null)
			foreach (TileEditorManager t in Engine.FindAll<TileEditorManager>()) {
				// Camera.main is the camera tagged MainCamera, which Cameras() creates.
				Vector2 p = Camera.main.WorldToScreenPoint(t.transform.position);
				s.Append($"tile {t._f} {t._x} {t._y} at {p.x:0} {p.y:0}\n");
			}
		return s.ToString();
	}

	/// <summary>Runs one typed command and lets the game go on for a second.</summary>
	public static string Command(string line) {
		// Empty entries are dropped, so runs of spaces separate words like one space.
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return string.Empty;
		// Every word after the command is read as a number, and a word that does not parse counts
		// as 0, so "tap 10 abc" taps (10, 0). Too few words makes n[i] throw, and Program prints
		// that as an error.
		float[] n = w.Skip(1).Select(a => float.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out float v) ? v : 0).ToArray();
		// The words from the third on, joined by single spaces: "type name hello   world" sets
		// "hello world".
		string rest = string.Join(" ", w.Skip(2));
		switch (w[0]) {
			case "show": return Show();
			case "tap": Tap(new Vector2(n[0], n[1])); break;
			case "doubletap": DoubleTap(new Vector2(n[0], n[1])); break;
			case "drag": Drag(new Vector2(n[0], n[1]), new Vector2(n[2], n[3])); break;
			case "pinch": Pinch(new Vector2(n[0], n[1]), n[2], n[3]); break;
			// The casts cut off fractions, so "tile 0 3.9 2" taps cell 0, 3, 2.
			case "tile": Tap(TilePoint((int)n[0], (int)n[1], (int)n[2])); break;
			case "back": Back(); break;
			case "click": Click(string.Join(" ", w.Skip(1))); break;
			case "press": Press(w[1], w.Skip(2).ToArray()); break;
			case "type": Type(w[1], rest); break;
			// wait runs only its own time, without the extra second.
			case "wait": Engine.Run(n[0]); return string.Empty;
			case "pause": Engine.ApplicationPause(true); break;
			case "resume": Engine.ApplicationPause(false); break;
			// Returns at once; Program's loop checks Engine.quit before reading the next line.
			case "quit": Engine.quit = true; return string.Empty;
			default: return "unknown command " + w[0] + "\n";
		}
		// Every other command that returns nothing is followed by one more second of play.
		Engine.Run(1f);
		return string.Empty;
	}
}
