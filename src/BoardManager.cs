/*
 * Runs one mahjong solitaire board scene from start to finish. Awake chooses the level source: a
 * bundled level file, the player's own saved layout, or a community JSON string. Load_board fills
 * a 3D occupancy grid and creates one tile object per cell, and Create_new_board deals tile types
 * in pairs. Update drives the clock, touch raycasts and the back key, while Select pairs tiles and
 * re-checks moveability, hints, reshuffles and loss after each match. Win computes stars, coins
 * and a learned seconds-per-tile, then shows ads, offers and popups before loading the next scene.
 * The same component runs the customize shop and its purchases, saved to PlayerPrefs and
 * player_data.json.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;
using UnityEngine.SceneManagement;
using Facebook.Unity;
using SimpleJSON;

public class BoardManager : MonoBehaviour {
	/// <summary>
	/// Occupancy grid indexed [floor, x, y]. 0 means empty or already matched, 1 means a tile is
	/// present, and 2 marks a tile that Assign_Tiles has already dealt a type to. The moveability
	/// checks test "!= 1" sideways and "== 1" above, so cells marked 2 count as removed while
	/// dealing. The checks treat tiles at x±2 as side neighbours, and anything within one cell in x
	/// and y on the next floor as covering.
	/// </summary>
	[HideInInspector]
	public  int[,,] board_array_master;

	private TextAsset file_txt_asset;

	/// <summary>
	/// Tile objects in the same [floor, x, y] shape as board_array_master. An entry is only read
	/// where board_array_master is non-zero. A match zeroes the grid cell but leaves the entry here
	/// for TileManager's MoveAndDestroy coroutine.
	/// </summary>
	[HideInInspector]
	public GameObject[,,] tiles_array;

	public GameObject base_tile_model;

	public GameObject Rewarded10level;
	
	//select theme sprites	
	public Sprite[] sprite_obj_classic;
	public Sprite[] sprite_obj_gold;
	public Sprite[] sprite_obj_egypt;
	public Sprite[] sprite_obj_casino;
	public Sprite[] sprite_obj_emerald;
	public Sprite[] sprite_obj_flags;
	public Sprite[] sprite_obj_emoji;
	public Sprite[] sprite_obj_pirates;
	public Sprite[] sprite_obj_usa;
	public Sprite[] sprite_obj_maya;
	public Sprite[] sprite_obj_numbers;
	/// <summary>
	/// Active theme. It is indexed by a tile's _type, which Create_new_board draws from 0 to 41, so
	/// every theme array assigned here needs at least 42 sprites.
	/// </summary>
	private Sprite[] selected_sprite_obj;

	/// <summary>
	/// Board size read by Load_board from the level JSON fields width, height, floors and total,
	/// each clamped at 0. Own and community layouts with an odd total get _Total lowered by one.
	/// </summary>
	[HideInInspector]
	public int _X_tiles;
	[HideInInspector]
	public int _Y_tiles;
	[HideInInspector]
	public int _Floors;
	[HideInInspector]
	public int _Total;

	/// <summary>
	/// First half of a pending pair. Select sets these on the first tap, and sTile_t is the type
	/// the second tap is compared against.
	/// </summary>
	[HideInInspector]
	public  bool selected;
	[HideInInspector]
	public  int sTile_x;
	[HideInInspector]
	public int sTile_y;
	[HideInInspector]
	public int sTile_f;
	[HideInInspector]
	public  int sTile_t;
	/// <summary>
	/// Starts at _Total and drops by 2 per match. Reaching 0 triggers Win, and Flip_Tiles uses it
	/// to size the type list it reshuffles.
	/// </summary>
	[HideInInspector]
	public int tiles_left;

	/// <summary>
	/// Gates the touch raycasts in Update. It is cleared while paused, hinting, reshuffling,
	/// showing the tenth-level reward, and after a win.
	/// </summary>
	[HideInInspector]
	public  bool player_can_move;
	[HideInInspector]
	public  bool is_hinting;

	/// <summary>
	/// These two flags select the level source: is_mahjong loads the player's own saved layout
	/// file, is_comMahjong parses the community JSON string held in LevelSelection. They also
	/// change the y mapping and odd-total trimming in Load_board, and they turn off the offer
	/// popups.
	/// </summary>
	[HideInInspector]
	public bool is_mahjong;
	[HideInInspector]
	public bool is_comMahjong;

	[HideInInspector]
	public GameObject CameraRig;
	[HideInInspector]
	public Camera main_Camera;

	public AudioClip clic_sound;
	public AudioClip match_sound;
	public AudioClip start_game_sound;
	public AudioClip hint_sound;
	public AudioClip win_sound;
	public AudioClip cash_sound;
	private AudioSource mainAudioSource;

	//raytracing
	private Ray cameraRay;
	private RaycastHit hit;
	private DeviceOrientation orientation;

	//camera
	public CameraController cameracontroller;

	//win screen
	[HideInInspector]
	public Image win_bg;

	[HideInInspector]
	public Image star_left;
	[HideInInspector]
	public Image star_middle;
	[HideInInspector]
	public Image star_right;

	public GameObject buttons;
	public GameObject schufflecontainer;
	public GameObject pausecontainer;
	public GameObject lostcontainer;

	public GameObject customize_button;
	public GameObject customizeContainer;
	public GameObject TutorialContainer;

	public GameObject timerContainer;
	public GameObject gameofthedayTimer;
	public GameObject progressBar;
	public GameObject buttonsGameOfTheDay;

	public GameObject coins_earned_classic;
	public GameObject coins_earned_rewarded;
	public GameObject gainmore;

	[HideInInspector]
	public Text LevelCountText;
	[HideInInspector]
	public Text TimerText;
	[HideInInspector]
	public Text TargetTimerText;
	[HideInInspector]
	public Text coinsTitle;

	[HideInInspector]
	public Button hint_button;
	[HideInInspector]
	public Button home_button;
	[HideInInspector]
	public Button autoZoomBtn;
	[HideInInspector]
	public Button soundBtn;
	public Sprite empty_star;
	public Sprite SpriteNoZoom;
	public Sprite SpriteZoom;
	public Sprite SpriteNoSound;
	public Sprite SpriteSound;
	public Sprite full_star;

	[HideInInspector]
	public SaveGame SaveManager;
	[HideInInspector]
	public Button AdButton;

	[HideInInspector]
	public Button RateBtn;

	/// <summary>
	/// Per-step spacing in world units. Load_board multiplies grid x by width_Tile and grid y by
	/// length_Tile to place each tile.
	/// </summary>
	[HideInInspector]
	public float width_Tile;
	[HideInInspector]
	public  float length_Tile;
	[HideInInspector]
	public float height_Tile;

	//hint game
	private int hint_f1;
	/// <summary>
	/// The hint_* fields hold the matching pair found by the most recent Find_possible_move, and
	/// Show_Hint animates exactly these two tiles.
	/// </summary>
	private int hint_x1;
	private int hint_y1;
	private int hint_f2;
	private int hint_x2;
	private int hint_y2;
	/// <summary>
	/// Either flag costs the middle star in Win and DisplayRating.
	/// </summary>
	private bool game_has_been_hinted;
	private bool game_has_been_shuffled;
	/// <summary>
	/// Seconds played. Update advances it only while updateTimer is set and the game is not paused,
	/// so pause panels and shuffle dialogs do not count.
	/// </summary>
	private float timer;
	/// <summary>
	/// Goal time in seconds, set by Load_board. Finishing at or under it earns the third star; in
	/// game of the day mode, going over it loses the game.
	/// </summary>
	private float target_timer;
	[HideInInspector]
	public bool updateTimer;
	[HideInInspector]
	public bool autoZoom;
	[HideInInspector]
	public bool hasSound;
	[HideInInspector]
	public bool gamePaused;
	[HideInInspector]
	public bool showAdmob;
	[HideInInspector]
	public bool gameEnded;
	/// <summary>
	/// Star count from 1 to 3, computed in Win.
	/// </summary>
	[HideInInspector]
	public int rating;
	[HideInInspector]
	public int current_coins;
	[HideInInspector]
	public int level;
	/// <summary>
	/// Copied from LevelSelection in Awake. level is the progression number used for rewards,
	/// popups and ads, while game_id names the level file to load.
	/// </summary>
	[HideInInspector]
	public int game_id;

	[HideInInspector]
	public bool game_of_the_day;
	/// <summary>
	/// Day-month string, such as "5-3", used as the PlayerPrefs key that limits how many game of
	/// the day coins can be earned on one calendar day.
	/// </summary>
	[HideInInspector]
	public string today;

	//standalone vars
	public GameObject Rewarded_tutorial;

	public GameObject InAppContainer;
	public GameObject PurchaseContainer;
	public GameObject PopupContainer;
	public GameObject SpecialOfferContainer;
	public GameObject SpecialOfferContainer2;
	public GameObject StarRatingBlock;
	public GameObject RatingContainer;
	public GameObject PopupNoAdsContainer;
	public GameObject NoAdsContainer;
	public GameObject BuyCoinsContainer;
	public GameObject StoreUnaivalable;
	public GameObject Notification;

	public Text timerSpecialOffer;
	public Text timerSpecialOffer2;
	public Text timerStarterPack;
	public Text coins_counter;
	public Text local_price_100k_original;
	public Text local_price_100kspecial;
	public Text local_price_noads_special;

	public Text local_price_starterpack;

	//inapptest
	public Text local_price_noads;
	public Text local_price_3k;
	public Text local_price_15k;
	public Text local_price_35k;
	public Text local_price_85k;
	public Text local_price_150k;
	public Text local_price_250k;
	public Text local_price_10k;
	public Text local_price_50k;
	public Text local_price_100k_beta;

	public Languages_Board languages;
	[HideInInspector]
	public bool no_ads;
	private bool showRateBtn;
	/// <summary>
	/// Destination consumed by ContinueAfterPopup: "gohome", "restart", or any other value to load
	/// the next level.
	/// </summary>
	private string nextaction;
	/// <summary>
	/// Portrait level files, matched by asset name "level_" + game_id. LevelStructure is the
	/// ordered id list that maps a level number to the game_id played at that level.
	/// </summary>
	public TextAsset[] LevelAssets;
	public TextAsset LevelStructure;
	private int given_rating;
	/// <summary>
	/// Keeps the store page from being opened more than once per scene by ConfirmRating.
	/// </summary>
	private bool went_to_the_store;
	/// <summary>
	/// Game of the day prize pool. It starts at 1000 minus what was already won today, loses 2 per
	/// second of play, 50 per hint and 100 per shuffle, and is floored at 0.
	/// </summary>
	private int gameOfTheDayCoins;
	/// <summary>
	/// Timer value at which the prize next drops. It starts at 0 and rises by 1 per deduction, so
	/// one deduction happens per elapsed second even when a frame spans more.
	/// </summary>
	private float nextSecond;
	/// <summary>
	/// Set once Customize has read ownership from disk and decorated the shop buttons, so that work
	/// runs only on the first open.
	/// </summary>
	private bool load_customize;
	/// <summary>
	/// True while a MoveContainer slide runs. The open and close methods for the shop panels do
	/// nothing while it is set, so only one slide sequence happens at a time.
	/// </summary>
	private bool container_moving;
	/// <summary>
	/// These flags, with facing_inapp and facing_purchase, record which shop layer is on top. The
	/// Escape handler in Update closes the topmost one.
	/// </summary>
	private bool facing_customize;
	/// <summary>
	/// Ownership flags for each theme and background. Customize loads them from player_data.json
	/// and ConfirmPurchase sets them; SelectStyle applies an owned style and opens the buy menu for
	/// any other.
	/// </summary>
	private bool tileGoldAvailable;
	private bool tileEgyptAvailable;
	private bool tileUSAAvailable;
	private bool tileMayaAvailable;
	private bool tileNumbersAvailable;
	private bool RedBGAvailable;
	private bool WoodBGAvailable;
	private bool tileCasinoAvailable;
	private bool tilePiratesAvailable;
	private bool tileEmojiAvailable;
	private bool tileFlagsAvailable;
	private bool tileEmeraldAvailable;
	private bool BlueBGAvailable;
	private bool WhiteBGAvailable;
	private bool facing_inapp;
	private bool facing_purchase;
	public Button tileGold;
	public Button tileClassic;
	public Button tileEgypt;
	public Button tileCasino;
	public Button tilePirates;
	public Button tileEmerald;
	public Button tileEmoji;
	public Button tileFlags;
	public Button bgGreen;
	public Button bgRed;
	public Button bgWood;
	public Button bgWhite;
	public Button bgBlue;
	public Button noadsBtn;
	public Button purchaseBtn;
	/// <summary>
	/// Set by BuyNoAds. NoAdsCompleted uses it to tell whether the purchase came from the
	/// end-of-level popup, which then continues to nextaction, or from the shop panel, which closes
	/// the in-app menu.
	/// </summary>
	private bool noads_bought_on_specialoffer;
	public Button tileUSA;
	public Button tileMaya;
	public Button tileNumber;

	public Sprite check;

	/// <summary>
	/// Preview clone of the style button shown inside the purchase panel. DisplayBuyMenu destroys
	/// the previous clone before making a new one.
	/// </summary>
	private Button new_item;
	public Text coin_count_buy_menu;
	public Text no_purchase;
	public Text balance;
	private string fileContents = string.Empty;
	public GameObject starterPack;
	/// <summary>
	/// Distance in UI units under which the sliding-panel loops stop interpolating.
	/// </summary>
	private const float accuracy = 0.5f;
	/// <summary>
	/// Seconds allowed per tile when computing target_timer. Win replaces it with a learned value
	/// stored in PlayerPrefs.
	/// </summary>
	private float seconds_per_tile = 2f;
	/// <summary>
	/// Level from which win interstitials are shown. Levels 4 and 7 are also allowed below it.
	/// </summary>
	private const int minimum_level_for_ad = 10;
	/// <summary>
	/// Deal list in which entries 2k and 2k+1 always share a type. Assign_Tiles gives pair k to two
	/// tiles at once, which keeps every type count even.
	/// </summary>
	private int[] tiles_types;

	public GameObject whatsappContainer;
	public GameObject whatsappSharedContainer;
	public GameObject emeraldContainer;
	/// <summary>
	/// Chooses the level source, the scene names loaded, and the width used to centre the coin
	/// balance.
	/// </summary>
	public bool portrait_mode = true;

	/// <summary>
	/// Runs before Start. It reads the selection from LevelSelection, falls back to the home scene
	/// when the level source is missing, loads the sound, zoom and theme preferences, then builds
	/// and deals the board and sets the camera.
	/// </summary>
	private void Awake() {

		level = LevelSelection.level;
		game_id = LevelSelection.game_id;
		game_of_the_day = LevelSelection.game_of_the_day;

		is_mahjong = LevelSelection.is_mymahjong;
		is_comMahjong = LevelSelection.is_commahjong;

		if (is_mahjong){
			LevelSelection.center_menu_on_editor = true;
			LevelSelection.center_menu_on_community = false;
			// Own layouts live in persistentDataPath as mymahjong_<id>.json. The center_menu flags
			// tell the menu which list to show on return.
			string filename = Application.persistentDataPath + "/mymahjong_" + LevelSelection.mymahjong + ".json";
			if (!File.Exists(filename)) {	
				GoToHome ();
			}
		} else if (is_comMahjong) {
			LevelSelection.center_menu_on_editor = false;
			LevelSelection.center_menu_on_community = true;
			if (LevelSelection.json_commahjong == null || LevelSelection.json_commahjong == string.Empty){
				GoToHome ();
			}
		} else {
			LevelSelection.center_menu_on_editor = false;
			LevelSelection.center_menu_on_community = false;

			if (portrait_mode) {
				// Portrait levels are found by asset name, and the first match wins. Landscape
				// levels are loaded from Resources by path instead.
				for (int i = 0; i < LevelAssets.Length; i++) {
					if (LevelAssets [i].name == "level_" + game_id) {
						file_txt_asset = LevelAssets [i];
						break;
					}
				}			
			} else {
				file_txt_asset = Resources.Load<TextAsset> ("Levels_landscape/level_" + game_id);
			}

			//if is the last level and there is no file to load
			if (file_txt_asset == null) {
				GoToHome ();
			}
		}

		//noads
		if (PlayerPrefs.HasKey ("noads")) {
			// Any stored "noads" value, whatever its content, counts as having bought ad removal.
			no_ads = true;
		}

		if (level == 10 && Analytics.instance != null) {
			Analytics.instance.LogLevel10 ();
		}

		height_Tile = 5.2f;
		width_Tile = 3.7f;
		length_Tile = 5.1f;

		///////set layout settings/////
		height_Tile = 0;
		width_Tile = 2.9f;
		length_Tile = 4.1f;
		///////set layout settings/////

		selected = false;
		player_can_move = true;
		is_hinting = false;
		gameEnded = false;

		sTile_x = 0;
		sTile_y = 0;
		sTile_f = 0;

		game_has_been_hinted = false;
		game_has_been_shuffled = false;
		updateTimer = true;
		autoZoom = true;
		// Both toggles are stored as the string "no" when off; an absent or other value means on.
		// The button sprite is only changed for the off state, so the on sprite is assumed to be
		// the prefab default.
		if (PlayerPrefs.GetString ("autozoom") == "no") {
			autoZoom = false;
			autoZoomBtn.GetComponent<Image> ().sprite = SpriteNoZoom;
		}

		hasSound = true;
		if (PlayerPrefs.GetString ("sound") == "no") {
			hasSound = false;
			soundBtn.GetComponent<Image> ().sprite = SpriteNoSound;
		}

		gamePaused = false;

		timer = 0f;
		target_timer = 0f;
		// The first AudioSource plays sound effects. Play_Sound uses the second one only for the
		// start sound.
		mainAudioSource = GetComponents<AudioSource> () [0];

		//tile style
		selected_sprite_obj = new Sprite[42];
		// An empty or unknown "tile" value falls through to the classic theme.
		string current_tiles_style = PlayerPrefs.GetString ("tile");
		if (current_tiles_style == "gold") {
			selected_sprite_obj = sprite_obj_gold;		
		} else if (current_tiles_style == "egypt") {
			selected_sprite_obj = sprite_obj_egypt;
		} else if (current_tiles_style == "usa") {
			selected_sprite_obj = sprite_obj_usa;
		} else if (current_tiles_style == "maya") {
			selected_sprite_obj = sprite_obj_maya;
		} else if (current_tiles_style == "numbers") {
			selected_sprite_obj = sprite_obj_numbers;
		} else if (current_tiles_style == "casino") {
			selected_sprite_obj = sprite_obj_casino;
		} else if (current_tiles_style == "emerald") {
			selected_sprite_obj = sprite_obj_emerald;
		} else if (current_tiles_style == "flags") {
			selected_sprite_obj = sprite_obj_flags;
		} else if (current_tiles_style == "pirates") {
			selected_sprite_obj = sprite_obj_pirates;
		} else if (current_tiles_style == "emoji") {
			selected_sprite_obj = sprite_obj_emoji;
		} else {			
			selected_sprite_obj = sprite_obj_classic;
		}
		// Game of the day always uses the gold theme. The theme must be fixed before Load_board
		// and Create_new_board run, because Assign_Tiles paints sprites from selected_sprite_obj,
		// and the camera is set only once the tiles exist.
		if (game_of_the_day){
			selected_sprite_obj = sprite_obj_gold;
		}

		//initiate board numers
		Load_board ();
		//create the board
		Create_new_board ();
		//set camera
		cameracontroller.SetCamera ();

		Play_Sound ("start");
		SaveManager.LoadInitialPlayerData ();

		// Game of the day shows the prize counter instead of the clock. The prize starts at 1000
		// minus coins already won today; for example, with 400 earned earlier the same day, only
		// 600 remain to win.
		if (game_of_the_day) {
			timerContainer.gameObject.SetActive(false);
			gameofthedayTimer.gameObject.SetActive(true);
			gameOfTheDayCoins = 1000;
			int month = System.DateTime.Now.Month;
			int day = System.DateTime.Now.Day;
			today = day + "-" + month;
			if (PlayerPrefs.GetString ("gameoftheday") == today) {
				int gameoftheday_earned = PlayerPrefs.GetInt ("gameoftheday_coins");
				gameOfTheDayCoins -= gameoftheday_earned;
			}
		}

		// AdManager and Analytics are scene-independent singletons, and both may be absent, hence
		// the null checks.
		if (AdManager.instance != null) {
			AdManager.instance.InitScene (this);
		}

		if (Analytics.instance != null) {
			Analytics.instance.RegisterFCM ();
		}
	}

	/// <summary>
	/// Runs after every Awake, so the board already exists. It logs the mode, writes the header
	/// label, starts purchasing, and grants the once-only reward for every tenth regular level.
	/// </summary>
	void Start(){		
		if (game_of_the_day){
			Analytics.instance.GA ("Mahjong of the day", string.Empty, string.Empty);
			LevelCountText.text = languages.game_of_day;
			customize_button.SetActive(false);
		} else if (is_mahjong){
			Analytics.instance.GA ("Own Mahjong", string.Empty, string.Empty);
			LevelCountText.text = languages.your_mahjong_str;
		} else if (is_comMahjong){
			Analytics.instance.GA ("Community Mahjong " + LevelSelection.game_id, string.Empty, string.Empty);
			LevelCountText.text = languages.community_str;
		} else {			
			Analytics.instance.GA ("Level " + level, string.Empty, string.Empty);	
			LevelCountText.text = languages.level_str + " " + level;

			// The Chinese header formats replace the localized "level N" string built just above.
			if (languages.language == "ChineseSimplified"){
				LevelCountText.text = "第" + level + "级";
			}
			if (languages.language == "ChineseTraditional"){
				LevelCountText.text = "第" + level + "級";
			}
			if (languages.language == "Arabic"){
				LevelCountText.text = languages.ReturnRTLString(languages.level_str + level.ToString());
			}
			// Customize is hidden on level 1. The notification badge is shown on the same fixed
			// level list that Customize checks before hiding it again.
			if (level < 2){
				customize_button.SetActive(false);
			}
			if (level == 9 || level == 40 || level == 90 || level == 230 || level == 290 || level == 310 || level == 340 || level == 380 || level == 420){
				Notification.SetActive(true);
			}
		}			

		Purchaser.instance.InitializePurchasing ("board", gameObject);

		Rewarded10level.SetActive(false);
		// The reward only applies to regular levels that are multiples of 10, such as 10, 20 or
		// 30.
		if (level > 0 && level % 10 == 0 && !is_comMahjong && !is_mahjong && !game_of_the_day){
			bool show_reward = true;
			// "reward10level" stores the highest level already rewarded. With 30 stored, replaying
			// level 20 or 30 gives nothing, while reaching level 40 pays out again.
			if (PlayerPrefs.HasKey ("reward10level") && PlayerPrefs.GetInt ("reward10level") >= level) {
				show_reward = false;
			}

			if (show_reward){
				//lock buttons
				player_can_move = false;
				gamePaused = true;
				home_button.gameObject.SetActive(false);
				hint_button.gameObject.SetActive(false);
				customize_button.SetActive(false);

				Rewarded10level.SetActive(true);
				Rewarded10level.GetComponentsInChildren<Text>()[0].text = languages.CongratulationOnReaching(level.ToString());

				//get current_coins, if inexisting create data
				string filename = Application.persistentDataPath + "/player_data.json";
				// If no player file exists yet, a default one with 2000 coins is created so the
				// coin write below has something to update.
				if (!File.Exists (filename)) {	
					JSONNode node = JSON.Parse ("{\"level\":\"1\",\"coins\":\"2000\",\"data\":[]}");
					node.SaveToFile (filename);
				}
				JSONNode json_player = JSONNode.LoadFromFile (filename);

				//switch coins +1k and refresh balance
				current_coins += 1000;
				// The new total goes to three places that must agree: the balance label,
				// PlayerPrefs "coins", and the "coins" field of player_data.json.
				Set_text_balance(current_coins);
				PlayerPrefs.SetInt("coins", current_coins);
				json_player["coins"] = current_coins.ToString ();
				json_player.SaveToFile (filename);
				//activate only reward only once
				PlayerPrefs.SetInt("reward10level", level);
			}
		}

	}

	/// <summary>
	/// Undoes the locks set by the tenth-level reward. Customize stays hidden in game of the day
	/// mode.
	/// </summary>
	public void CloseReward10level(){
		Rewarded10level.SetActive(false);
		player_can_move = true;
		gamePaused = false;
		home_button.gameObject.SetActive(true);
		hint_button.gameObject.SetActive(true);
		if (!game_of_the_day) {
			customize_button.SetActive(true);
		}
	}
	/// <summary>
	/// Runs every frame: advances and displays the clock, applies the game of the day time limit
	/// and prize decay, updates the camera gestures, forwards finished touches to tiles, and
	/// handles the back key.
	/// </summary>
	void Update(){
		if (updateTimer && !gamePaused){
			timer += Time.deltaTime;
			// Minutes and seconds are zero-padded to two digits; for example, timer = 75.3 gives 1
			// minute and 15 seconds, shown as "01:15".
			float allMinutes = Mathf.Floor (timer / 60f);
			float allSeconds = Mathf.Floor (timer % 60f);
			string displaySeconds;
			if (allSeconds < 10f){
				displaySeconds = "0" + allSeconds.ToString();
			} else {
				displaySeconds = allSeconds.ToString();
			}
			string displayMinutes;
			if (allMinutes < 10f){
				displayMinutes = "0" + allMinutes.ToString();
			} else {
				displayMinutes = allMinutes.ToString();
			}

			TimerText.text = displayMinutes + ":" + displaySeconds;
		}

		if (updateTimer && !gamePaused && game_of_the_day){
			// Going over the limit sets the lost reason text and ends the game through LostGame,
			// which clears updateTimer so this branch stops.
			if (timer > target_timer){
				//LIMIT REACHED
				lostcontainer.GetComponentsInChildren<Text>()[1].text = languages.time_up;				
				LostGame ();
			}
			// For example, with target_timer 570 and timer at 285, the bar width becomes 130 - 130
			// * 285 / 570 = 65, half of full width.
			if (timer >= nextSecond){
				gameOfTheDayCoins -= 2;
				if (gameOfTheDayCoins < 0){
					gameOfTheDayCoins = 0;
				}
				gameofthedayTimer.GetComponentsInChildren<Text>()[0].text = gameOfTheDayCoins.ToString();
				float progress = 130f - 130f * timer / target_timer;
				progressBar.GetComponent<RectTransform>().sizeDelta = new Vector2(progress,10f);
				nextSecond++;
			}
		}

		//update camera
		cameracontroller.PinchAndZoom ();		
		// Camera pinch and pan are processed every frame, even while paused or after the game
		// ends.
		cameracontroller.PanCamera ();

		// Only touches that end on this frame count as taps. Each one is raycast up to 200 units,
		// and a hit on an object tagged "Tile" is forwarded to its TileManager.
		if (player_can_move) {
			if (Input.touchCount > 0) {
				// i counts the touches examined, so at most the first two touches in a frame are
				// considered.
				int i = 0;
				foreach (var touch in Input.touches) {
					if (touch.phase == TouchPhase.Ended) { //if the touch ended
						cameraRay = main_Camera.ScreenPointToRay (touch.position);
						if (Physics.Raycast (cameraRay, out hit, 200f)) { //if it hits something
							if (hit.transform.gameObject.tag == "Tile") {
								hit.transform.gameObject.GetComponent<TileManager> ().ReceiveHit ();
							}
						}
					}
					i++;
					if (i == 2) {						
						break;
					}
				}
			}
		}
		// Back key priority: after the game ends it goes home; while paused it closes the top shop
		// layer (purchase, then in-app, then customize) or resumes from the pause panel; otherwise
		// it opens the pause panel.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			if (gameEnded) {
				GoToHome ();
			} else if (gamePaused) {
				if (facing_customize) {
					if (facing_purchase) {
						CloseBuyMenu (true);
					} else if (facing_inapp) {
						CloseInAppMenu (true);
					} else {
						CloseCustomize ();
					}
				} else {
					ResumeGame ();
				}
			} else {
				DisplayOptions ();
			}
		}
	}

	/// <summary>
	/// Handles a tap on tile (f, x, y) of type t. The first tap selects it, and a second tap on a
	/// same-type tile matches and removes both. A second tap on a different type moves the
	/// selection to that tile.
	/// </summary>
	public void Select(int f, int x, int y, int t){
		bool tmp_selected = selected;
		if (!tmp_selected) {			
			// Selected tiles are tinted green; free tiles are white and blocked ones grey (see
			// Is_This_Tile_Moveable).
			tiles_array [f, x, y].gameObject.GetComponent<SpriteRenderer> ().color = new Color(0.5f, 1f, 0.5f);
			sTile_x = x;
			sTile_f = f;
			sTile_y = y;
			sTile_t = t;
			selected = true;
			Play_Sound ("pick");
		}
		if (tmp_selected) {
			// Tapping the already-selected tile does nothing, and the selection stays.
			if(sTile_x == x && sTile_y == y && sTile_f == f){
				return;
			}
			// A match requires only equal _type. Both grid cells are zeroed before any moveability
			// check below, so those checks see the two tiles as gone.
			if (sTile_t == t) {
				//match
				Play_Sound ("match");
				//remove from board
				board_array_master [f, x, y] = 0;
				board_array_master [sTile_f, sTile_x, sTile_y] = 0;
				//move tile to side
				bool moveToLeft = false;
				// The matched tiles fly off in opposite directions. The tapped tile goes left when
				// it lies left of the earlier pick, and the earlier pick goes the other way.
				if (x < sTile_x){
					moveToLeft = true;
				}
				tiles_array [sTile_f, sTile_x, sTile_y].gameObject.GetComponent<SpriteRenderer> ().color = new Color(1f, 1f, 1f);
				tiles_array [f, x, y].GetComponent<TileManager> ().moveToLeft = moveToLeft;
				tiles_array [sTile_f, sTile_x, sTile_y].GetComponent<TileManager> ().moveToLeft = !moveToLeft;
				tiles_array [f, x, y].GetComponent<TileManager> ().StartCoroutine ("MoveAndDestroy");
				tiles_array [sTile_f, sTile_x, sTile_y].GetComponent<TileManager> ().StartCoroutine ("MoveAndDestroy");
				selected = false;
				tiles_left -= 2;

				// Level 1 uses eight fixed tiles (see Create_new_board), so tutorial steps swap at
				// 6, 4 and 2 tiles left.
				if (level == 1){
					if (tiles_left == 6){
						TutorialContainer.GetComponentsInChildren<Text> (true) [0].gameObject.SetActive(false);
						TutorialContainer.GetComponentsInChildren<Text> (true) [1].gameObject.SetActive(true);
					}
					if (tiles_left == 4){
						TutorialContainer.GetComponentsInChildren<Text> (true) [1].gameObject.SetActive(false);
						TutorialContainer.GetComponentsInChildren<Text> (true) [2].gameObject.SetActive(true);
					}
					if (tiles_left == 2){
						TutorialContainer.GetComponentsInChildren<Text> (true) [2].gameObject.SetActive(false);
						TutorialContainer.GetComponentsInChildren<Text> (true) [3].gameObject.SetActive(true);
					}
				}

				if (tiles_left == 0) {
					//Matched all!
					Win ();
				} else {
					// Only neighbours of the two removed tiles can change state, so just those are
					// re-evaluated. Find_possible_move must run afterwards, because it reads the
					// updated _moveable flags and records the next hint pair.
					Highlight_moveable_tiles_around_this_tile (f, x, y);
					Highlight_moveable_tiles_around_this_tile (sTile_f, sTile_x, sTile_y);
					//check if move camera because of auto zoom
					if (autoZoom) {
						// The second ResetCamera call is skipped when the first already returns
						// true, because of short-circuit evaluation.
						if (cameracontroller.ResetCamera (f, x, y) || cameracontroller.ResetCamera (sTile_f, sTile_x, sTile_y)) {
							cameracontroller.StartCoroutine ("ProceedToResetCamera");
						}
					}
					//re-evaluate if user. can no more match
					if (!Find_possible_move ()) {
						Check_if_lost ();
					}
				}

			} else {
				//not a match
				tiles_array [sTile_f, sTile_x, sTile_y].gameObject.GetComponent<SpriteRenderer> ().color = new Color(1f, 1f, 1f);
				// Not a match: the earlier tile is untinted and the selection moves to the new
				// tile, which becomes the candidate for the next tap.
				tiles_array [f, x, y].gameObject.GetComponent<SpriteRenderer> ().color = new Color(0.5f, 1f, 0.5f);
				sTile_x = x;
				sTile_f = f;
				sTile_y = y;
				sTile_t = t;
				Play_Sound ("pick");
			}
		}
	}
		
	/// <summary>
	/// Maps a sound name to a clip on the main AudioSource and plays it, doing nothing when sound
	/// is off. An unknown name replays whatever clip the source already holds. For "start" the
	/// second AudioSource plays, and the main source also plays its current clip.
	/// </summary>
	private void Play_Sound(string sound) {
		if (!hasSound) {
			return;
		}
		if (sound == "pick") {
			mainAudioSource.clip = clic_sound;
		}
		if (sound == "lift") {
			mainAudioSource.clip = clic_sound;
		}
		if (sound == "match") {
			mainAudioSource.clip = match_sound;
		}
		if (sound == "hint") {
			mainAudioSource.clip = hint_sound;
		}	
		if (sound == "btn") {
			mainAudioSource.clip = clic_sound;
		}
		if (sound == "start") {
			GetComponents<AudioSource> () [1].Play ();
		}
		if (sound == "win") {
			mainAudioSource.clip = win_sound;
		}
		if (sound == "cash") {
			mainAudioSource.clip = cash_sound;
		}
		mainAudioSource.Play ();
	}

	/// <summary>
	/// Re-evaluates every cell in the playable range, x from 0 to _X_tiles-2 and y from 1 to
	/// _Y_tiles-1. Tiles already flagged moveable are skipped by Is_This_Tile_Moveable and keep
	/// their state. It then runs the same no-move check as Select.
	/// </summary>
	private void Highlight_moveable_tiles() {
		for (int f = 0; f < _Floors; f++) {
			for (int x = 0; x < _X_tiles - 1; x++) {
				for (int y = 1; y < _Y_tiles; y++) {
					Is_This_Tile_Moveable (f, x, y);
				}
			}
		}
		//re-evaluate if user. can no more match
		if (!Find_possible_move()) {
			Check_if_lost ();
		}
	}

	/// <summary>
	/// These are the only cells a removed tile at (f, x, y) could have been blocking: side
	/// neighbours two columns away on the same floor in rows y-1 to y+1, and the 3x3 block on the
	/// floor below.
	/// </summary>
	private void Highlight_moveable_tiles_around_this_tile(int f, int x, int y){
		Is_This_Tile_Moveable (f, x - 2, y - 1);
		Is_This_Tile_Moveable (f, x - 2, y);
		Is_This_Tile_Moveable (f, x - 2, y + 1);
		Is_This_Tile_Moveable (f, x + 2, y - 1);
		Is_This_Tile_Moveable (f, x + 2, y);
		Is_This_Tile_Moveable (f, x + 2, y + 1);
		Is_This_Tile_Moveable (f - 1, x - 1, y - 1);
		Is_This_Tile_Moveable (f - 1, x - 1, y);
		Is_This_Tile_Moveable (f - 1, x - 1, y + 1);
		Is_This_Tile_Moveable (f - 1, x, y - 1);
		Is_This_Tile_Moveable (f - 1, x, y);
		Is_This_Tile_Moveable (f - 1, x, y + 1);
		Is_This_Tile_Moveable (f - 1, x + 1, y - 1);
		Is_This_Tile_Moveable (f - 1, x + 1, y);
		Is_This_Tile_Moveable (f - 1, x + 1, y + 1);
	}

	/// <summary>
	/// Decides whether tile (f, x, y) can be played and stores the result in its _moveable flag. It
	/// is free if nothing with value 1 sits two columns away on at least one side, in rows y-1 to
	/// y+1; the first and last two columns always count as open. It is blocked if any value-1 cell
	/// overlaps it on the next floor. Only a change from not moveable to moveable returns true.
	/// </summary>
	private bool Is_This_Tile_Moveable(int f, int x, int y, bool highlight = true){
		//if this tile is outside the board -> answer
		if (f < 0 || f >= _Floors || x < 0 || x >= _X_tiles - 1 || y < 1 || y >= _Y_tiles) {
			return false;
		}				
		//if this tile doesnt exist -> answer false;
		if (board_array_master [f, x, y] == 0) {
			return false;
		}
		// An already-free tile returns false and is not re-evaluated, so a freed tile never
		// becomes blocked again here. Callers that collect newly freed tiles therefore never add
		// the same tile twice, and Assign_Tiles resets the flags before each pass.
		if (tiles_array [f, x, y].GetComponent<TileManager> ()._moveable) {
			return false;
		}
		//check left and right
		bool tmp_moveable = false;

		//left
		if (x <= 1 || (x > 1 && board_array_master [f, x - 2, y] != 1 && ((y == 1 && y < (_Y_tiles - 1) && board_array_master [f, x - 2, y + 1] != 1) || (y > 1 && y < (_Y_tiles - 1) && board_array_master [f, x - 2, y - 1] != 1 && board_array_master [f, x - 2, y + 1] != 1) || (y == _Y_tiles - 1 && board_array_master [f, x - 2, y - 1] != 1)))) {
			//if there is nothing on the left
			tmp_moveable = true;
		}
		//right
		if (x >= _X_tiles - 3 || (x < (_X_tiles - 3) && board_array_master [f, x + 2, y] != 1 && ((y == 1 && y < (_Y_tiles - 1) && board_array_master [f, x + 2, y + 1] != 1) || (y > 1 && y < (_Y_tiles - 1) && board_array_master [f, x + 2, y - 1] != 1 && board_array_master [f, x + 2, y + 1] != 1) || (y == _Y_tiles - 1 && board_array_master [f, x + 2, y - 1] != 1)))) {
			//if there is nothing on the right, the answer value is true.
			tmp_moveable = true;
		}

		//check tiles above
		if (f < _Floors - 1) {
			//tile on the floor to my left, check tiles above 3 tiles
			if (x == 0) {
				// Covering check for the leftmost column, x = 0: only columns x and x+1 on the
				// floor above can overlap. Rows are clipped at the first and last row, with y == 1
				// as the first playable row and _Y_tiles - 1 as the last.
				if (y == 1) {
					if (board_array_master [f + 1, x, y] == 1 || (y < (_Y_tiles - 1) && board_array_master [f + 1, x, y + 1] == 1) || board_array_master [f + 1, x + 1, y] == 1 || (y < (_Y_tiles - 1) && board_array_master [f + 1, x + 1, y + 1] == 1)) {
						tmp_moveable = false;
					}
				} else if (y > 1 && y < (_Y_tiles - 1)) {
					if (board_array_master [f + 1, x, y - 1] == 1
						|| board_array_master [f + 1, x, y] == 1
						|| board_array_master [f + 1, x, y + 1] == 1
						|| board_array_master [f + 1, x + 1, y - 1] == 1
						|| board_array_master [f + 1, x + 1, y] == 1
						|| board_array_master [f + 1, x + 1, y + 1] == 1) {
						tmp_moveable = false;
					}
				} else {
					if (board_array_master [f + 1, x, y - 1] == 1
						|| board_array_master [f + 1, x, y] == 1
						|| board_array_master [f + 1, x + 1, y - 1] == 1
						|| board_array_master [f + 1, x + 1, y] == 1) {
						tmp_moveable = false;
					}
				}
			} else if (x > 0 && x < (_X_tiles - 2)) {
				//tile on the floor not on the left or right, check tiles above 6 tiles
				if (y == 1) {
					// Columns in the middle check the full three columns x-1 to x+1 above them,
					// with rows clipped the same way at the first and last row.
					if (board_array_master [f + 1, x - 1, y] == 1
						|| (y < (_Y_tiles - 1) && board_array_master [f + 1, x - 1, y + 1] == 1)
						|| board_array_master [f + 1, x, y] == 1
						|| (y < (_Y_tiles - 1) && board_array_master [f + 1, x, y + 1] == 1)
						|| board_array_master [f + 1, x + 1, y] == 1
						|| (y < (_Y_tiles - 1) && board_array_master [f + 1, x + 1, y + 1] == 1)) {
						tmp_moveable = false;
					}
				} else if (y > 1 && y < (_Y_tiles - 1)) {
					if (board_array_master [f + 1, x - 1, y - 1] == 1
						|| board_array_master [f + 1, x - 1, y] == 1
						|| board_array_master [f + 1, x - 1, y + 1] == 1
						|| board_array_master [f + 1, x, y - 1] == 1
						|| board_array_master [f + 1, x, y] == 1
						|| board_array_master [f + 1, x, y + 1] == 1
						|| board_array_master [f + 1, x + 1, y - 1] == 1
						|| board_array_master [f + 1, x + 1, y] == 1
						|| board_array_master [f + 1, x + 1, y + 1] == 1) {
						tmp_moveable = false;
					}
				} else {
					if (board_array_master [f + 1, x - 1, y - 1] == 1
						|| board_array_master [f + 1, x - 1, y] == 1
						|| board_array_master [f + 1, x, y - 1] == 1
						|| board_array_master [f + 1, x, y] == 1
						|| board_array_master [f + 1, x + 1, y - 1] == 1
						|| board_array_master [f + 1, x + 1, y] == 1) {
						tmp_moveable = false;
					}
				}
			} else {
				//tile on the floor on my right, check tiles above 3 tiles
				if (y == 1) {
					// The rightmost playable column checks only columns x-1 and x above, because
					// x+1 is outside the range tiles are placed in.
					if (board_array_master [f + 1, x - 1, y] == 1
						|| (y < (_Y_tiles - 1) && board_array_master [f + 1, x - 1, y + 1] == 1)
						|| board_array_master [f + 1, x, y] == 1
						|| (y < (_Y_tiles - 1) && board_array_master [f + 1, x, y + 1] == 1)) {
						tmp_moveable = false;
					}
				} else if (y > 1 && y < (_Y_tiles - 1)) {
					if (board_array_master [f + 1, x - 1, y - 1] == 1
						|| board_array_master [f + 1, x - 1, y] == 1
						|| board_array_master [f + 1, x - 1, y + 1] == 1
						|| board_array_master [f + 1, x, y - 1] == 1
						|| board_array_master [f + 1, x, y] == 1
						|| board_array_master [f + 1, x, y + 1] == 1) {
						tmp_moveable = false;
					}
				} else {
					if (board_array_master [f + 1, x - 1, y - 1] == 1
						|| board_array_master [f + 1, x - 1, y] == 1
						|| board_array_master [f + 1, x, y - 1] == 1
						|| board_array_master [f + 1, x, y] == 1) {
						tmp_moveable = false;
					}
				}
			}
		}
		// The flag is written even when highlight is false. Assign_Tiles relies on this, using the
		// flags as scratch state while it deals types.
		tiles_array [f, x, y].GetComponent<TileManager>()._moveable = tmp_moveable;

		//set color
		if (highlight) {
			// White means playable and grey means blocked. Assign_Tiles' bookkeeping calls pass
			// highlight = false so they do not flicker the board.
			if (tmp_moveable) {
				tiles_array [f, x, y].gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f);
			} else {
				tiles_array [f, x, y].gameObject.GetComponent<SpriteRenderer> ().color = new Color (0.5f, 0.5f, 0.5f);
			}
		}

		return tmp_moveable;
	}

	/// <summary>
	/// Searches the present, moveable tiles for two of the same type, scanning from the top floor
	/// down. On success it stores the pair in hint_* and returns true. It returns false when no
	/// playable pair remains, which callers treat as the cue to offer a reshuffle or end the game.
	/// The nested scan is quadratic in the number of cells.
	/// </summary>
	private bool Find_possible_move(){
		for (int f = _Floors - 1; f >= 0 ; f--) {
			for (int x = 0; x < _X_tiles; x++) {
				for (int y = 0; y < _Y_tiles; y++) {
					if (board_array_master [f, x, y] > 0 && tiles_array [f, x, y].GetComponent<TileManager> ()._moveable) {
						for (int f2 = _Floors - 1; f2 >= 0 ; f2--) {
							for (int x2 = 0; x2 < _X_tiles; x2++) {
								for (int y2 = 0; y2 < _Y_tiles; y2++) {
									if (board_array_master [f2, x2, y2] > 0 && tiles_array [f2, x2, y2].GetComponent<TileManager> ()._moveable) {
										// Skips pairing a tile with its own x, y position.
										if (x2 != x || y2 != y) {
											if(tiles_array [f2, x2, y2].GetComponent<TileManager> ()._type == tiles_array [f, x, y].GetComponent<TileManager> ()._type){
												hint_f1 = f;
												hint_x1 = x;
												hint_y1 = y;
												hint_f2 = f2;
												hint_x2 = x2;
												hint_y2 = y2;
												return true;
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		return false;
	}
		
	/// <summary>
	/// Marks the game as hinted, which costs the middle star. In game of the day mode it also takes
	/// 50 from the prize. It then animates the pair stored by the last Find_possible_move.
	/// </summary>
	public void Show_Hint(){
		game_has_been_hinted = true;
		Analytics.instance.GA ("Board", "Hint", "Level " + level);


		if (game_of_the_day){
			gameOfTheDayCoins -= 50;
			if (gameOfTheDayCoins < 0) {
				gameOfTheDayCoins = 0;
			}
			gameofthedayTimer.GetComponentsInChildren<Text>()[0].text = gameOfTheDayCoins.ToString();
			//bump coins alert
			StartCoroutine ("bumpCoinText");
		}

		// is_hinting blocks a second hint animation while set, and taps stay disabled. This class
		// only sets is_hinting back to false in Awake.
		if (!is_hinting) {
			player_can_move = false;
			is_hinting = true;
			Play_Sound ("hint");
			tiles_array [hint_f1, hint_x1, hint_y1].GetComponent<TileManager> ().StartCoroutine ("HintDance");
			tiles_array [hint_f2, hint_x2, hint_y2].GetComponent<TileManager> ().StartCoroutine ("HintDance");
		}
	}

	/// <summary>
	/// Shrinks the prize text from size 24 down to 18, one point every 0.05 s, seven steps in all.
	/// </summary>
	IEnumerator bumpCoinText (){
		int fontSize = 24;
		while (fontSize >= 18){
			gameofthedayTimer.GetComponentsInChildren<Text>()[0].fontSize = fontSize;
			fontSize -= 1;
			//wait 
			yield return new WaitForSeconds (0.05f);
		}
	}

	/// <summary>
	/// Called when no matching pair is playable. With fewer than two free tiles a shuffle cannot
	/// help, so the game is lost; otherwise the player is offered a reshuffle.
	/// </summary>
	private void Check_if_lost(){
		int moveables_found = 0;
		for (int f = _Floors - 1; f >= 0 ; f--) {
			for (int x = 0; x < _X_tiles; x++) {
				for (int y = 0; y < _Y_tiles; y++) {
					if (board_array_master [f, x, y] == 1 && tiles_array [f, x, y].GetComponent<TileManager> ()._moveable) {
						//found a tile that can be moved
						moveables_found += 1;
						if (moveables_found == 2){						
							break;
						}
					}
				}
			}
		}

		if (moveables_found < 2) {
			//game lost
			LostGame ();
		} else {
			//show reschuffle options
			ShowReschuffleOptions ();
		}
	}

	/// <summary>
	/// Stops the clock, logs the loss per mode, and shows the lost panel after a short delay.
	/// gameEnded also makes the back key go home.
	/// </summary>
	public void LostGame(){
		gameEnded = true;
		updateTimer = false;
		StartCoroutine (DisplayLost ());

		if (game_of_the_day){
			Analytics.instance.GA ("Board", "Lost", "Mahjong of the day");
		} else if (is_mahjong){
			Analytics.instance.GA ("Board", "Lost", "Own Mahjong");								
		} else if (is_comMahjong){						
			Analytics.instance.GA ("Board", "Lost", "Community Mahjong");								
		} else {		
			Analytics.instance.GA ("Board", "Lost", "Level " + level);
		}
	}

	/// <summary>
	/// The 0.8 s delay lets the last match animation play before the lost panel and hidden buttons
	/// appear.
	/// </summary>
	IEnumerator DisplayLost(){
		yield return new WaitForSeconds (0.8f);
		customize_button.SetActive(false);		
		hint_button.gameObject.SetActive(false);
		home_button.gameObject.SetActive (false);
		lostcontainer.gameObject.SetActive (true);
	}

	/// <summary>
	/// Freezes the clock and input and hides the side buttons, then shows the shuffle panel 1.5 s
	/// later.
	/// </summary>
	private void ShowReschuffleOptions(){
		updateTimer = false;
		player_can_move = false;
		customize_button.SetActive (false);		
		hint_button.gameObject.SetActive(false);
		home_button.gameObject.SetActive (false);
		StartCoroutine (WaitAndShowReschuffle ());
	}

	IEnumerator WaitAndShowReschuffle(){
		yield return new WaitForSeconds(1.5f);
		schufflecontainer.SetActive (true);
	}

	/// <summary>
	/// Accepts the shuffle offer. In game of the day mode it takes 100 from the prize, marks the
	/// game as shuffled (costing the middle star), and unpauses. Input stays off until Flip_Tiles
	/// finishes re-dealing.
	/// </summary>
	public void Reschuffle() {		
		if (game_of_the_day) {
			gameOfTheDayCoins -= 100;
			if (gameOfTheDayCoins < 0) {
				gameOfTheDayCoins = 0;
			}
			gameofthedayTimer.GetComponentsInChildren<Text>()[0].text = gameOfTheDayCoins.ToString();
			StartCoroutine ("bumpCoinText");
		}

		Analytics.instance.GA ("Board", "Shuffle", "Level " + level);
		game_has_been_shuffled = true;
		schufflecontainer.SetActive (false);
		gamePaused = false;
		if (!game_of_the_day) {
			customize_button.SetActive(true);
		}
		hint_button.gameObject.SetActive(true);
		home_button.gameObject.SetActive (true);
		StartCoroutine ("Flip_Tiles");
	}

	/// <summary>
	/// Collects the types of the remaining tiles and hides them one by one. It then shuffles the
	/// types as pairs and re-deals them with Assign_Tiles, up to four attempts, until a playable
	/// pair exists. The tiles reappear, and the game resumes or, after four failures, is lost.
	/// </summary>
	IEnumerator Flip_Tiles() {

		yield return new WaitForSeconds (0.5f);		

		//get the type of each tile and put it in to one array shuffle it, then reasign them randomly to tiles in array that are 1
		tiles_types = new int[tiles_left];
		// tiles_types now holds exactly tiles_left entries, one per remaining tile, in scan order.
		int tiles_types_counter = 0;
		Play_Sound ("pick");

		for (int f = _Floors - 1; f >= 0 ; f--) {
			for (int x = 0; x < _X_tiles; x++) {
				for (int y = 0; y < _Y_tiles; y++) {
					if (board_array_master [f, x, y] > 0) {
						tiles_types [tiles_types_counter] = tiles_array [f, x, y].GetComponent<TileManager> ()._type;
						tiles_types_counter++;
						tiles_array [f, x, y].GetComponent<TileManager> ().tile_GameObject.GetComponent<SpriteRenderer> ().enabled = false;
						// Tiles vanish with a 0.02 s stagger; for example, 40 tiles take about 0.8
						// s.
						yield return new WaitForSeconds (0.02f);
					}
				}
			}
		}

		bool has_possible_moves = false;
		int try_reschuffle = 0;
		bool game_lost = false;
		while (!has_possible_moves) {
			// Sorting puts equal types next to each other. Because every type still occurs an even
			// number of times, positions 2k and 2k+1 then hold a pair, which the pair swap below
			// depends on.
			Array.Sort (tiles_types);
			for (int i = 0; i <= tiles_left - 2; i += 2){
				int tmp = tiles_types [i];
				// Swaps whole pairs. Random.Range with int bounds excludes the maximum, so for 6
				// tiles (3 pairs) and i = 0, rand is 0, 2 or 4, and both halves of the chosen pair
				// trade places with pair i.
				int rand = UnityEngine.Random.Range (i / 2, tiles_types.Length / 2) * 2;
				tiles_types [i] = tiles_types [rand];
				tiles_types [i + 1] = tiles_types [rand];
				tiles_types [rand] = tmp;
				tiles_types [rand + 1] = tmp;
			}
			//assign board numbers randomlys
			Assign_Tiles ();
			//end assigning numbers randommlys
			has_possible_moves = Find_possible_move ();
			// After the fourth attempt without a playable pair, the loop exits and the game is
			// lost once the tiles reappear.
			try_reschuffle++;
			if (try_reschuffle >= 4 && !has_possible_moves) {
				game_lost = true;
				has_possible_moves = true;
			}
		}
		Play_Sound ("pick");
		tiles_types_counter = 0;
		//appear again
		for (int f = 0; f < _Floors; f++) {
			for (int x = 0; x < _X_tiles; x++) {
				for (int y = 0; y < _Y_tiles; y++) {
					if (board_array_master [f, x, y] > 0) {
						// Tiles reappear in floor, column, row order with a 0.01 s stagger per
						// tile.
						tiles_array [f, x, y].GetComponent<TileManager> ().Appear (0.01f * tiles_types_counter);
						tiles_types_counter++;
					}
				}
			}
		}

		if (AdManager.instance != null) {
			AdManager.instance.ShowShuffleInterstitial ();
		}

		// Only when the shuffle succeeded are input and the clock turned back on.
		if (game_lost) {
			LostGame ();
		} else {
			player_can_move = true;
			updateTimer = true;
		}
	}

	/// <summary>
	/// Reads the selected layout JSON into board_array_master and creates one tile object per
	/// listed cell. It also sets tiles_left and target_timer. Tile types are not assigned here;
	/// Create_new_board does that next. With no source available it goes home.
	/// </summary>
	private void Load_board() {
		if (file_txt_asset != null || is_mahjong || is_comMahjong) {
			JSONNode json = JSON.Parse("{}");
			if (is_mahjong){
				string filename = Application.persistentDataPath + "/mymahjong_" + LevelSelection.mymahjong + ".json";
				json = JSONNode.LoadFromFile(filename);
			} else if (is_comMahjong){
				// Community layouts arrive as a JSON string stored in LevelSelection, not as a
				// file.
				json = JSONNode.Parse(LevelSelection.json_commahjong);
			} else {
				fileContents = file_txt_asset.text;				
				json = JSON.Parse(fileContents);
			}

			_X_tiles = Mathf.Max (0, json["width"].AsInt);
			_Y_tiles = Mathf.Max (0, json["height"].AsInt);
			_Floors = Mathf.Max (0, json["floors"].AsInt);
			_Total = Mathf.Max (0, json["total"].AsInt);
			bool odd_total_trimmed = false;
			// Tiles are matched in pairs, so an odd count in a player-made layout is rounded down
			// by one, and the extra tile is skipped while loading.
			if (is_mahjong || is_comMahjong){
				//in cases that player saves an uneven number of tiles, subtract
				if (_Total % 2 != 0){
					_Total -= 1;
					odd_total_trimmed = true;
				}
			}

			tiles_left = _Total;

			//4 seconds per tile unless a measured value is stored
			seconds_per_tile = 4f;
			if (PlayerPrefs.HasKey("seconds_per_tile")){
				seconds_per_tile = PlayerPrefs.GetFloat ("seconds_per_tile");
			}
			// The goal is rounded down to a multiple of 10 seconds; for example, 144 tiles at 4 s
			// give 576, which becomes 570.
			target_timer = tiles_left * seconds_per_tile;
			target_timer = Mathf.Floor(target_timer / 10f) * 10f;

			board_array_master = new int[_Floors, _X_tiles, _Y_tiles];
			tiles_array = new GameObject[_Floors, _X_tiles, _Y_tiles];

			for (int f = 0; f < _Floors; f++) {
				for (int x = 0; x < _X_tiles; x++) {
					for (int y = 0; y < _Y_tiles; y++) {
						board_array_master [f, x, y] = 0;
					}
				}
			}
			int total_counted = 0;
			for (int f = 0; f < _Floors; f++) {
				// Per floor, json["data"][f] lists [x, y] pairs and json["items"][f] gives how
				// many of them to read.
				JSONNode json_data = json["data"][f];
				int items = json["items"][f].AsInt;
				for (int i = 0; i < items; i++) {			

					int x = json_data[i][0].AsInt;
					// Bundled levels count y from the other side: with height 10, a stored y of 2
					// becomes row 7. Player-made layouts shift y by one instead, so stored 2
					// becomes row 3, keeping row 0 free. Positions outside the grid are skipped.
					int y = _Y_tiles - 1 - json_data[i][1].AsInt;
					if (is_mahjong || is_comMahjong){
						y = json_data[i][1].AsInt + 1; 
					}
					//skip tiles placed outside the board
					if (x < 0 || x >= _X_tiles || y < 0 || y >= _Y_tiles){
						continue;
					}
					//only add even tile pairs
					total_counted += 1;
					// total_counted only counts in-range tiles. With an odd total of 41 trimmed to
					// 40, the 41st in-range tile is skipped, so the number of tiles matches
					// _Total.
					if (odd_total_trimmed && total_counted > _Total){
						continue;
					}
					board_array_master [f, x, y] = 1;

					// Each floor shifts the tile 0.3 right, 0.5 along y and 1 unit up. Within a
					// floor, height falls by 0.1 per step in x or y, so neighbouring tiles never
					// sit at the same height.
					Vector3 newTilePosition = new Vector3 ((x * width_Tile) + (f * 0.3f), (_X_tiles - x + _Y_tiles - y) * 0.1f + (1f * f), (y * length_Tile) + (0.5f * f));

					// The 90° turn about x lays the tile flat. The BoxCollider makes it hittable
					// by Update's raycast, and the TileManager gets back references to this board
					// and its own grid coordinates.
					tiles_array [f, x, y] = Instantiate (base_tile_model, newTilePosition, Quaternion.Euler (90f, 0f, 0f));
					tiles_array [f, x, y].AddComponent<BoxCollider> ();
					tiles_array [f, x, y].AddComponent<TileManager> ();
					tiles_array [f, x, y].GetComponent<TileManager> ().board = GetComponent<BoardManager> ();
					tiles_array [f, x, y].GetComponent<TileManager> ().tile_GameObject = tiles_array [f, x, y].gameObject;
					tiles_array [f, x, y].GetComponent<TileManager> ()._x = x;
					tiles_array [f, x, y].GetComponent<TileManager> ()._y = y;
					tiles_array [f, x, y].GetComponent<TileManager> ()._f = f;
					tiles_array [f, x, y].GetComponent<TileManager> ()._moveable = false;
				}
			}

		} else {
			GoToHome ();
		}
	}

	/// <summary>
	/// Bookkeeping twin of Highlight_moveable_tiles_around_this_tile. It checks the same 15 cells
	/// but only adds newly freed tiles to availables, without tinting.
	/// </summary>
	private void Check_tmp_availability(int f, int x, int y){
		Check_and_add_to_tmp_list (f, x - 2, y - 1);
		Check_and_add_to_tmp_list (f, x - 2, y);
		Check_and_add_to_tmp_list (f, x - 2, y + 1);
		Check_and_add_to_tmp_list (f, x + 2, y - 1);
		Check_and_add_to_tmp_list (f, x + 2, y);
		Check_and_add_to_tmp_list (f, x + 2, y + 1);
		Check_and_add_to_tmp_list (f - 1, x - 1, y - 1);
		Check_and_add_to_tmp_list (f - 1, x - 1, y);
		Check_and_add_to_tmp_list (f - 1, x - 1, y + 1);
		Check_and_add_to_tmp_list (f - 1, x, y - 1);
		Check_and_add_to_tmp_list (f - 1, x, y);
		Check_and_add_to_tmp_list (f - 1, x, y + 1);
		Check_and_add_to_tmp_list (f - 1, x + 1, y - 1);
		Check_and_add_to_tmp_list (f - 1, x + 1, y);
		Check_and_add_to_tmp_list (f - 1, x + 1, y + 1);
	}

	/// <summary>
	/// availables holds [f, x, y] entries free to receive the next dealt pair. firstpass_moveables
	/// keeps the tiles that were free before any dealing, which are the board's real starting
	/// moves.
	/// </summary>
	List<int[]> availables = new List<int[]>();
	List<int[]> firstpass_moveables = new List<int[]>();

	/// <summary>
	/// Adds the tile to availables when it has just become free. On the first pass it also records
	/// it in firstpass_moveables; first_pass doubles as the highlight switch.
	/// </summary>
	private void Check_and_add_to_tmp_list(int f, int x, int y, bool first_pass = false){
		if (Is_This_Tile_Moveable (f, x, y, first_pass)) {
			int[] new_availables = new int[3];
			new_availables [0] = f;
			new_availables [1] = x;
			new_availables [2] = y;
			availables.Add (new_availables);
			if (first_pass){
				firstpass_moveables.Add (new_availables);
			}
		}
	}

	/// <summary>
	/// True when any present tile overlapping (f, x, y) on the floor above has type t. An empty
	/// cell or the top floor returns false. The bounds tests keep every index inside the grid.
	/// </summary>
	private bool CheckIfSameTypeAbove(int f, int x, int y, int t){
		if (board_array_master [f, x, y] == 0 || f == _Floors - 1) {
			return false;
		}
		if ((x > 0 && y > 0 && board_array_master [f + 1, x - 1, y - 1] > 0 && tiles_array [f + 1, x - 1, y - 1].GetComponent<TileManager> ()._type == t)
			|| (x > 0 && board_array_master [f + 1, x - 1, y] > 0 && tiles_array [f + 1, x - 1, y].GetComponent<TileManager> ()._type == t)
			|| (x > 0 && y < (_Y_tiles - 1) && board_array_master [f + 1, x - 1, y + 1] > 0 && tiles_array [f + 1, x - 1, y + 1].GetComponent<TileManager> ()._type == t)
			|| (y > 0 && board_array_master [f + 1, x, y - 1] > 0 && tiles_array [f + 1, x, y - 1].GetComponent<TileManager> ()._type == t)
			|| (board_array_master [f + 1, x, y] > 0 && tiles_array [f + 1, x, y].GetComponent<TileManager> ()._type == t)
			|| (y < (_Y_tiles - 1) && board_array_master [f + 1, x, y + 1] > 0 && tiles_array [f + 1, x, y + 1].GetComponent<TileManager> ()._type == t)
			|| (x < (_X_tiles - 1) && y > 0 && board_array_master [f + 1, x + 1, y - 1] > 0 && tiles_array [f + 1, x + 1, y - 1].GetComponent<TileManager> ()._type == t)
			|| (x < (_X_tiles - 1) && board_array_master [f + 1, x + 1, y] > 0 && tiles_array [f + 1, x + 1, y].GetComponent<TileManager> ()._type == t)
		    || (x < (_X_tiles - 1) && y < (_Y_tiles - 1) && board_array_master [f + 1, x + 1, y + 1] > 0 && tiles_array [f + 1, x + 1, y + 1].GetComponent<TileManager> ()._type == t)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Deals tiles_types onto the present tiles as if playing the board backwards. Two free tiles
	/// receive a pair, are marked 2 (removed), and the tiles they were blocking join the free list.
	/// When the free list runs out, the remaining tiles get the leftover types in scan order and
	/// the whole deal is tried once more. A final pass swaps types away from tiles covered by a
	/// same-type tile.
	/// </summary>
	private void Assign_Tiles() {
		bool try_again = true;
		int try_again_times = 0;
		while (try_again) {	
			// Both lists are rebuilt on every attempt, and all _moveable flags are reset first.
			// Otherwise tiles found free on the earlier attempt would be skipped by
			// Is_This_Tile_Moveable and never listed.
			availables.Clear ();
			firstpass_moveables.Clear ();
			for (int f = 0; f < _Floors; f++) {
				for (int x = 0; x < _X_tiles - 1; x++) {
					for (int y = 1; y < _Y_tiles; y++) {
						if (board_array_master [f, x, y] > 0) {
							tiles_array [f, x, y].GetComponent<TileManager> ()._moveable = false;
							Check_and_add_to_tmp_list (f, x, y, true);
						}
					}
				}
			}

			// Tiles dealt near the end whose neighbours have not yet been checked. Their freed
			// neighbours are added only once availables drops below two.
			List<int[]> tmp_availables = new List<int[]>();
			//here we start popping numbers, if the array is below 2 and we still have numbers available then stop (there must be an even number of each number on the stack).
			int failure_point = 0;
			// i walks the deal list two entries at a time, so pair i and i+1 always land on two
			// tiles that are free at the same moment.
			for (int i = 0; i <= tiles_left - 2; i += 2){

				bool critical_end = false;
				// The last pairs count as the critical end; for example, with 144 tiles, i from
				// 136 to 142, which is four pairs.
				if (i > tiles_left - 10){
					critical_end = true;
				}

				//get 2 random 
				int availableAmount = availables.Count;
				int tmp_count = tmp_availables.Count;
				int random;
				int random2;
				if (availableAmount >= 2){
					// At the critical end the two free tiles on the highest floors are taken
					// instead of random ones. random2 starts at index 1 and each loop avoids
					// picking the other's index, so the two always differ.
					if (critical_end){
						random = 0;
						random2 = 1;
						for (int j = 1; j < availableAmount; j++){
							if (availables[j][0] > availables[random][0] && j != random2){
								random = j;
							}
						}
						for (int j = 0; j < availableAmount; j++){
							if (availables[j][0] > availables[random2][0] && j != random){
								random2 = j;
							}
						}
					} else {
						// Two distinct random indices, redrawing the second until it differs from
						// the first; availableAmount is at least 2 here, so the loop ends.
						random = UnityEngine.Random.Range (0, availableAmount);
						random2 = random;
						while (random2 == random) {
							random2 = UnityEngine.Random.Range (0, availableAmount);
						}
					}
				} else {
					
					// No free tile and nothing deferred means the backward play is stuck. The
					// index reached is kept as failure_point so the rest of the deal list can
					// still be handed out.
					if (tmp_count == 0) {
						//rare case of fot example a tile that cant be combined with anyone and no possible moves
						failure_point = i;
						break;
					} else {
						// Deferred tiles now free their neighbours, and each is removed from
						// tmp_availables as it is processed.
						for (int j = tmp_count - 1; j >= 0; j--) {
							Check_tmp_availability (tmp_availables [j] [0], tmp_availables [j] [1], tmp_availables [j] [2]);						
							tmp_availables.RemoveAt (j);
						}
						availableAmount = availables.Count;
						if (availableAmount >= 2){
							if (critical_end){
								random = 0;
								random2 = 1;
								for (int j = 1; j < availableAmount; j++){
									if (availables[j][0] > availables[random][0] && j != random2){
										random = j;
									}
								}
								for (int j = 0; j < availableAmount; j++){
									if (availables[j][0] > availables[random2][0] && j != random){
										random2 = j;
									}
								}
							} else {
								random = UnityEngine.Random.Range (0, availableAmount);
								random2 = random;
								while (random2 == random) {
									random2 = UnityEngine.Random.Range (0, availableAmount);
								}
							}
						}else {
							failure_point = i;
							break;
						}
					}
				}


				//assign values then add to tmp_available
				int f = availables [random] [0];
				// The coordinates are read before any RemoveAt below, because removing shifts the
				// list.
				int x = availables [random] [1];
				int y = availables [random] [2];	

				int f2 = availables [random2] [0];
				int x2 = availables [random2] [1];
				int y2 = availables [random2] [2];

				//assign this values
				board_array_master [f, x, y] = 2;
				// Marking the cell 2 makes the moveability checks treat it as gone, which is what
				// lets the tiles around it become free.
				tiles_array [f, x, y].GetComponent<TileManager> ()._type = tiles_types [i];
				tiles_array [f, x, y].GetComponent<SpriteRenderer> ().sprite = selected_sprite_obj [tiles_types [i]];

				board_array_master [f2, x2, y2] = 2;
				tiles_array [f2, x2, y2].GetComponent<TileManager> ()._type = tiles_types [i + 1];
				tiles_array [f2, x2, y2].GetComponent<SpriteRenderer> ().sprite = selected_sprite_obj [tiles_types [i + 1]];

				//remove and add to tmp
				if (critical_end) {
					// At the critical end, the dealt pair's neighbours are not freed yet; the pair
					// is parked in tmp_availables so the final picks come from tiles already free,
					// on the highest floors.
					int[] tile1 = new int[3];
					tile1[0] = f;
					tile1[1] = x;
					tile1[2] = y;
					int[] tile2 = new int[3];
					tile2[0] = f2;
					tile2[1] = x2;
					tile2[2] = y2;
					tmp_availables.Add (tile1);
					tmp_availables.Add (tile2);
				} else {
				
					Check_tmp_availability (f, x, y);				
					Check_tmp_availability (f2, x2, y2);

				}


				// The larger index is removed first, so the smaller index still points at the
				// right entry.
				if (random > random2) {
					availables.RemoveAt (random);
					availables.RemoveAt (random2);
				} else {
					availables.RemoveAt (random2);
					availables.RemoveAt (random);
				}

			}
			// After a stuck deal, every tile still marked 1 takes the next unused type from
			// failure_point onward, in scan order. All tiles get a type, even though this part is
			// not dealt as free pairs.
			if (failure_point > 0) {
				//give the remaining types to the tiles that were not assigned
				for (int f = 0; f < _Floors; f++) {
					for (int x = 0; x < _X_tiles - 1; x++) {
						for (int y = 1; y < _Y_tiles; y++) {
							if (board_array_master [f, x, y] == 1) {
								int failed_type = tiles_types [failure_point];
								tiles_array [f, x, y].GetComponent<TileManager> ()._type = failed_type;
								tiles_array [f, x, y].GetComponent<SpriteRenderer> ().sprite = selected_sprite_obj [failed_type];
								failure_point++;
							}
						}
					}
				}				
				// A stuck deal is retried once; on the second failure the leftover fill is kept.
				if (try_again_times >= 1) {
					try_again = false;
				}
				try_again_times += 1;
			} else {
				try_again = false;
			}
			//reset the board markers
			for (int f = 0; f < _Floors; f++) {
				// Cells marked 2 go back to 1 and every flag is cleared, leaving the grid as a
				// plain board again for the next attempt or for play.
				for (int y = _Y_tiles - 1; y >= 0; y--) {
					for (int x = _X_tiles - 1; x >= 0; x--) {
						if (board_array_master [f, x, y] > 0) {
							board_array_master [f, x, y] = 1;
							tiles_array [f, x, y].GetComponent<TileManager> ()._moveable = false;
						}
					}
				}
			}
		}
		//to finalize, set the first pass tiles moveable again
		for (int i = 0; i < firstpass_moveables.Count; i++) {
			// The flags computed on the first pass are the real starting moves, so they are
			// restored after the bookkeeping above cleared them.
			tiles_array [firstpass_moveables [i] [0], firstpass_moveables [i] [1], firstpass_moveables [i] [2]].GetComponent<TileManager> ()._moveable = true;
		}

		//lastly check if a same tile match is found and leave the tiles sitting on top appropiate.
		for (int f = 0; f < _Floors - 1; f++) {
			// Finds a tile covered by a tile of its own type. Its type is swapped with a blocked
			// tile of another type, on a floor below the top, that would not itself end up under
			// its new type.
			for (int x = 0; x < _X_tiles - 1; x++) {
				for (int y = 1; y < _Y_tiles; y++) {
					if (board_array_master [f, x, y] > 0) {
						if (CheckIfSameTypeAbove (f, x, y, tiles_array [f, x, y].GetComponent<TileManager> ()._type)) {
							int tmp_type = tiles_array [f, x, y].GetComponent<TileManager> ()._type;
							bool switched = false;
							for (int f2 = 0; f2 < _Floors - 1; f2++) {
								for (int x2 = 0; x2 < _X_tiles - 1; x2++) {
									for (int y2 = 1; y2 < _Y_tiles; y2++) {
										if (f2 != f || x2 != x || y2 != y) {
											if (board_array_master [f2, x2, y2] > 0 && !tiles_array [f2, x2, y2].GetComponent<TileManager> ()._moveable) {
												if (tmp_type != tiles_array [f2, x2, y2].GetComponent<TileManager> ()._type) {
													//a different type and not blocked will be risky so check if this one can be assigned to the risky tile
													if (!CheckIfSameTypeAbove (f2, x2, y2, tmp_type)) {
														//all set lets switch
														int tmp_type2 = tiles_array [f2, x2, y2].GetComponent<TileManager> ()._type;
														// Both the _type and the sprite are swapped, so the
														// board shows the new types.
														tiles_array [f2, x2, y2].GetComponent<TileManager> ()._type = tmp_type;
														tiles_array [f2, x2, y2].GetComponent<SpriteRenderer> ().sprite = selected_sprite_obj [tmp_type];
														tiles_array [f, x, y].GetComponent<TileManager> ()._type = tmp_type2;
														tiles_array [f, x, y].GetComponent<SpriteRenderer> ().sprite = selected_sprite_obj [tmp_type2];
														switched = true;
														break;
													}
												}
											}
										}
									}
									// Only the first suitable swap partner is used; the breaks
									// leave all three partner loops.
									if (switched) {
										break;
									}
								}
								if (switched) {
									break;
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Builds the deal list and types the board, then makes the tiles appear and computes the
	/// starting free tiles. It requires Load_board to have run, since it reads _Total and
	/// board_array_master.
	/// </summary>
	private void Create_new_board(){
		//create a list of tiles that are avaialble for match togtether
		tiles_types = new int[_Total];
		// Type ids 0 to 41 are shuffled (Fisher-Yates) so each board uses a different subset and
		// order of types.
		int[] tilenumbers = new int[42];
		for (int i = 0; i <= 41; i++){
			tilenumbers[i] = i;
		}
		for (int i = 0; i < 41; i++){
			int tmp = tilenumbers[i];
			int rand = UnityEngine.Random.Range (i, tilenumbers.Length);
			tilenumbers[i] = tilenumbers[rand];
			tilenumbers[rand] = tmp;
		}
		int number_counter = 0;
		// Pair k gets tilenumbers[k mod 42]. For example, 144 tiles make 72 pairs: all 42 ids
		// once, then the first 30 again, so 30 types appear four times and 12 appear twice.
		for (int i = 0; i < _Total; i += 2){
			if (number_counter == 42){
				number_counter = 0;
			}
			tiles_types[i] = tilenumbers[number_counter];
			tiles_types[i+1] = tilenumbers[number_counter];			
			number_counter++;		
		}

		//the changes for the first level! Only this level!!!
		if (level == 1 && !game_of_the_day && !is_mahjong && !is_comMahjong){
			//put specifics
			tiles_types[0] = 30;
			// Level 1 uses a fixed set of eight types, placed in floor, row, column scan order
			// without dealing. The level 1 layout must therefore hold at least eight tiles.
			tiles_types[1] = 9;
			tiles_types[2] = 33;
			tiles_types[3] = 33;
			tiles_types[4] = 9;
			tiles_types[5] = 30;
			tiles_types[6] = 19;
			tiles_types[7] = 19;
			//activate the dummy text
			TutorialContainer.gameObject.SetActive(true);
			int tiles_types_counter = 0;
			for (int f = 0; f < _Floors; f++) {
				for (int y = 0; y < _Y_tiles; y++) {
					for (int x = 0; x < _X_tiles; x++) {
						if (board_array_master [f, x, y] > 0) {
							
							board_array_master [f, x, y] = 1;
							tiles_array [f, x, y].GetComponent<TileManager> ()._moveable = false;
							tiles_array [f, x, y].GetComponent<TileManager> ().Appear (0.01f * tiles_types_counter);
							tiles_array [f, x, y].GetComponent<TileManager> ()._type = tiles_types[tiles_types_counter];
							tiles_array [f, x, y].GetComponent<SpriteRenderer> ().sprite = selected_sprite_obj [tiles_types[tiles_types_counter]];
							tiles_types_counter++;

						}
					}
				}
			}
		} else {
			// Every other board is dealt by Assign_Tiles, which leaves the starting free tiles
			// flagged.
			Assign_Tiles ();
		}

		// Tiles appear with a 0.01 s stagger, by floor and then from the last row and column
		// backwards.
		int appear_counter = 0;
		for (int f = 0; f < _Floors; f++) {
			for (int y = _Y_tiles - 1; y >= 0; y--) {
				for (int x = _X_tiles - 1; x >= 0; x--) {
					if (board_array_master [f, x, y] > 0) {
						tiles_array [f, x, y].GetComponent<TileManager> ().Appear (0.01f * appear_counter);
						appear_counter++;
					}
				}
			}
		}

		// Tints the board and checks straight away whether any playable pair exists.
		Highlight_moveable_tiles ();
	}

	/// <summary>
	/// On regular milestone levels, appends a congratulation entry to messages.json, but only if
	/// that file already exists. The "congrats" map records which levels already got one, so each
	/// message is added once. A notification flag is set in PlayerPrefs.
	/// </summary>
	private void SendPersonalMsgToUser(){//needs a file called messages.json in normal_user_folder
		if (game_of_the_day || is_mahjong || is_comMahjong) {
			return;
		}
		string filename = Application.persistentDataPath + "/messages.json";

		if (!File.Exists (filename)) {
			return;
		}
		if (level == 10 || level == 50 || level == 100 || level == 200 || level == 300 || level == 400 || level == 500) {
			JSONNode json = JSONNode.LoadFromFile (filename);

			if (json ["congrats"] [level.ToString ()] != null) {
				//if this message to this level has been shown abort
				return;
			}

			// The game name passed to the message text depends on orientation.
			string tmpGameName = "Mahjong Gold";
			if (!this.portrait_mode) {
				tmpGameName = "Mahjong Zodiac";
			}
			string congratsMsg = languages.Msg_strings (level, tmpGameName);
			//add this message to messages and mark level as congrats
			json ["data"] [-1] ["sender"] = "northbeam";
			// Index -1 on the SimpleJSON array appends a new element, and the next line addresses
			// that element as Count - 1 to add its text.
			json ["data"] [json ["data"].Count - 1] ["msg"] = congratsMsg;
			//now add to congrats
			json ["congrats"] [level.ToString ()] = "ok";
			//save
			json.SaveToFile (filename);
			//send to board that we has a new message
			PlayerPrefs.SetInt ("notification", 1);	
		}
	}

	/// <summary>
	/// Ends a cleared board: logs the win, stops clock and input, and scores stars and coins. It
	/// updates the learned pace and starts the victory animation, and SaveManager persists the
	/// result.
	/// </summary>
	private void Win() {
		//maybe send a message to user for congratulations to 10, 50 & 100
		SendPersonalMsgToUser();

		if (game_of_the_day){
			Analytics.instance.GA ("Board", "Win", "Mahjong of the day");
		} else if (is_mahjong){
			Analytics.instance.GA ("Board", "Win", "Own Mahjong");								
		} else if (is_comMahjong){						
			Analytics.instance.GA ("Board", "Win", "Community Mahjong");								
		} else {		
			Analytics.instance.GA ("Board", "Win", "Level " + level);
		}
		gameEnded = true;
		updateTimer = false;
		player_can_move = false;
		// Stars: one for clearing, one for using no hint or shuffle, and one for finishing under
		// target_timer.
		rating = 1;
		if (!game_has_been_hinted && !game_has_been_shuffled) {
			rating += 1;
		}
		if (timer < target_timer) {
			rating += 1;
		}

		// Regular wins pay one coin per tile, plus twice that with no ads (three times in all).
		// Game of the day pays whatever is left of its prize.
		if (game_of_the_day){
			current_coins += gameOfTheDayCoins;
		} else {
			current_coins += _Total;
			if (no_ads) {			
				current_coins += (_Total * 2);
			}
		}
		//new rating target_timer calculations algorythm
		//this one lets just take an average from the old seconds target and the new ones, then adds 20% to it
		if (level > 1) {
			// The pace is learned from level 2 on. With 4.0 stored and this game taking 288 s for
			// 144 tiles (2.0 per tile), the average is 3.0, and adding 20% stores 3.6 for the next
			// target.
			if (PlayerPrefs.HasKey ("seconds_per_tile")) {
				seconds_per_tile = PlayerPrefs.GetFloat ("seconds_per_tile");
				seconds_per_tile = (seconds_per_tile + (timer / _Total)) / 2f;
			} else {
				seconds_per_tile = (timer / _Total);
			}
			seconds_per_tile = seconds_per_tile * 1.2f;
			PlayerPrefs.SetFloat ("seconds_per_tile", seconds_per_tile);
		}

		StartCoroutine ("ShowVictoryPanel");
		SaveManager.LoadAndSave ();
	}

	/// <summary>
	/// First interstitial stage, then after a second the win panel slides to the centre and the
	/// stars start.
	/// </summary>
	IEnumerator ShowVictoryPanel() {
		showAdmob = false;
		if (AdManager.instance != null) {
			if (level >= minimum_level_for_ad || level == 4 || level == 7) {
				if (!no_ads) {
					showAdmob = true;
					AdManager.instance.ShowWinInterstitial (1);
				}
			}
		}

		yield return new WaitForSeconds (1f);
		Play_Sound ("win");
		hint_button.gameObject.SetActive (false);
		home_button.gameObject.SetActive (false);
		customize_button.SetActive (false);
		Vector2 target_position = new Vector2 (0f, 0f);

		float speed = 10f;
		// Lerp with speed * deltaTime closes a share of the gap each fixed step, until within
		// accuracy.
		while (Vector3.Distance(win_bg.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
        	win_bg.GetComponent<RectTransform>().localPosition = Vector2.Lerp(win_bg.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
	    }
		//show stars
		StartCoroutine (DisplayRating ());
	}

	/// <summary>
	/// Reveals the three stars in turn, writes the goal time, and counts up the coins won.
	/// Depending on ad eligibility, it either offers a rewarded video to triple the coins or shows
	/// the next-step buttons directly, and ends with the second interstitial stage.
	/// </summary>
	IEnumerator DisplayRating(){
		//star 1
		LevelSelection.gameThisSession += 1;
		star_left.gameObject.SetActive (true);
		yield return new WaitForSeconds (0.4f);
		//star 2
		if (game_has_been_hinted || game_has_been_shuffled) {
			star_middle.gameObject.GetComponent<Image> ().sprite = empty_star;
		}
		star_middle.gameObject.SetActive (true);
		yield return new WaitForSeconds (0.4f);
		//timing
		float minutes = Mathf.Floor (target_timer / 60f);
		float seconds = Mathf.Floor (target_timer % 60f);
		TargetTimerText.text = languages.timeUnderString(minutes.ToString(), seconds.ToString());	
		if (timer > target_timer) {
			star_right.gameObject.GetComponent<Image> ().sprite = empty_star;
		}
		star_right.gameObject.SetActive (true);

		yield return new WaitForSeconds (0.4f);
		int won_coins;
		if (game_of_the_day){
			won_coins = gameOfTheDayCoins;
			// Game of the day winnings are added to the running total for today when the stored
			// day matches, otherwise the total starts over.
			if (PlayerPrefs.GetString ("gameoftheday") == today) {
				int gameoftheday_earned = PlayerPrefs.GetInt ("gameoftheday_coins");
				gameoftheday_earned += won_coins;
				PlayerPrefs.SetInt ("gameoftheday_coins", gameoftheday_earned);
			} else {
				PlayerPrefs.SetInt ("gameoftheday_coins", won_coins);
			}
		} else {
			won_coins = _Total;
		}



		// Mirrors Win: with no ads, the shown regular amount is three times the tile count.
		if (no_ads && !game_of_the_day) {
			won_coins = won_coins * 3;
		}

		// The rewarded offer needs a loaded rewarded ad, Analytics allowing rewarded ads, and the
		// capping interval since the last rewarded offer to have passed.
		bool show_incentivize_ad = false;
		if (AdManager.instance != null && AdManager.instance.RewardedAvailable ()) {
			show_incentivize_ad = true;
		}
		if (Analytics.instance != null && !Analytics.instance.showRewarded) {
			show_incentivize_ad = false;
		}
		if (show_incentivize_ad && (Analytics.instance != null && Time.realtimeSinceStartup < (Analytics.instance.last_rewarded + Analytics.instance.capping_rewarded))) {
			show_incentivize_ad = false;
		}
		if (show_incentivize_ad) {
			// A regular level 1 never gets the offer, and neither do players without ads.
			if (level > 1 || game_of_the_day || is_comMahjong || is_mahjong) {
				if (!no_ads) {				
					if (Analytics.instance != null) {
						Analytics.instance.last_rewarded = Time.realtimeSinceStartup;
					}
					coins_earned_classic.SetActive (false);					
					coins_earned_rewarded.SetActive (true);
					int tmp_count = 0;
					// Counts the shown amount up by 4 per frame, then writes the exact total.
					while (tmp_count <= won_coins) {
						coins_earned_rewarded.GetComponentsInChildren<Text> () [0].text = tmp_count.ToString ();
						yield return new WaitForSeconds (0.001f);
						tmp_count += 4;
					}
					coins_earned_rewarded.GetComponentsInChildren<Text> () [0].text = won_coins.ToString ();
					coins_counter.text = won_coins.ToString ();
					gainmore.GetComponent<Text> ().text = languages.Gain_More (won_coins);
					gainmore.gameObject.SetActive (true);
					//this is the standalone version
					if (!PlayerPrefs.HasKey ("rewarded_tuto") || (PlayerPrefs.HasKey ("rewarded_tuto") && PlayerPrefs.GetInt ("rewarded_tuto") == 1)) {
						//tutorial only runs once or the seconds time here
						Rewarded_tutorial.SetActive (true);
						// The rewarded tutorial shows on the first two offers: an absent key is
						// set to 1, and 1 becomes 2, which stops it.
						if (PlayerPrefs.HasKey ("rewarded_tuto")) {
							PlayerPrefs.SetInt ("rewarded_tuto", 2);
						} else {
							PlayerPrefs.SetInt ("rewarded_tuto", 1);
						}
					}
					// In the first game of a session the tutorial also shows, and the banner is
					// removed.
					if (LevelSelection.gameThisSession == 1) {
						//show tutorial
						Rewarded_tutorial.SetActive (true);
						//hide banner ad
						if (AdManager.instance != null) {
							AdManager.instance.ClearBanner ();
						}
					}
					if (game_of_the_day) {
						Analytics.instance.GA ("Rewarded", "Button Impr", "Mahjong of the day");
					} else if (is_mahjong) {
						Analytics.instance.GA ("Rewarded", "Button Impr", "Own Mahjong");	
					} else if (is_comMahjong) {
						Analytics.instance.GA ("Rewarded", "Button Impr", "Community Mahjong");	
					} else {
						Analytics.instance.GA ("Rewarded", "Button Impr", "Level " + level);
					}
				} else {
					coins_earned_classic.SetActive (true);					
					coins_earned_rewarded.SetActive (false);
					{
						int tmp_count = 0;
						while (tmp_count <= won_coins) {
							coins_counter.text = tmp_count.ToString ();
							yield return new WaitForSeconds (0.001f);
							tmp_count += 4;
						}
						coins_counter.text = won_coins.ToString ();
					}

					//skip showing rewared since user isnt experiencing ads
					if (game_of_the_day) {
						buttonsGameOfTheDay.gameObject.SetActive(true);
					} else {
						buttons.gameObject.SetActive(true);
					}
				}
			} else {
				coins_earned_classic.SetActive (true);					
				coins_earned_rewarded.SetActive (false);
				{
					int tmp_count = 0;
					while (tmp_count <= won_coins) {
						coins_counter.text = tmp_count.ToString ();
						yield return new WaitForSeconds (0.001f);
						tmp_count += 4;
					}
					coins_counter.text = won_coins.ToString ();
				}
				//show options
				if (game_of_the_day) {
					buttonsGameOfTheDay.gameObject.SetActive (true);
				} else {
					buttons.gameObject.SetActive (true);
				}
			}
		} else {
			coins_earned_classic.SetActive (true);					
			coins_earned_rewarded.SetActive (false);
			{
				int tmp_count = 0;
				while (tmp_count <= won_coins) {
					coins_counter.text = tmp_count.ToString ();
					yield return new WaitForSeconds (0.001f);
					tmp_count += 4;
				}
				coins_counter.text = won_coins.ToString ();
			}
			//show options
			if (game_of_the_day) {
				buttonsGameOfTheDay.gameObject.SetActive(true);
			} else {
				buttons.gameObject.SetActive(true);
			}
		}


		//last actions that need to run after everything
		if (level >= minimum_level_for_ad || level == 4 || level == 7) {
			// Second interstitial stage, on the same levels as the first.
			if (!no_ads) {
				if (AdManager.instance != null) {
					AdManager.instance.ShowWinInterstitial (2);
				}
			}
		}
	}

	/// <summary>
	/// Player accepted the rewarded offer. Another win interstitial may be suppressed, and the
	/// video plays when one is available. ReadjustCoins waits for it to end before adding the
	/// bonus.
	/// </summary>
	public void RewardAd() {
		if (no_ads) {
			return;
		}
		LevelSelection.hasWatchedRewarded = true;

		if (game_of_the_day){
			Analytics.instance.GA ("Rewarded", "Button clic", "Mahjong of the day");
		} else if (is_mahjong){						
			Analytics.instance.GA ("Rewarded", "Button clic", "Own Mahjong");								
		} else if (is_comMahjong){						
			Analytics.instance.GA ("Rewarded", "Button clic", "Community Mahjong");								
		} else {		
			Analytics.instance.GA ("Rewarded", "Button clic", "Level " + level);						
		}

		// Analytics can turn off the win interstitial for players who just watched a rewarded
		// video.
		if (Analytics.instance != null && Analytics.instance.hideInterIfWatchedRewarded) {
			showAdmob = false;
		}

		LevelSelection.reward_ad_is_playing = true;
		// reward_ad_is_playing is cleared right away when no video is available, so ReadjustCoins
		// does not wait.
		if (AdManager.instance != null && AdManager.instance.RewardedAvailable()){
			AdManager.instance.PlayRewarded ();    
		} else {
			LevelSelection.reward_ad_is_playing = false;
		}
		coins_earned_classic.SetActive (true);
		coins_earned_rewarded.SetActive (false);

		StartCoroutine (ReadjustCoins ());
	}

	/// <summary>
	/// Player declined the rewarded offer: the plain coin display and the next-step buttons are
	/// shown.
	/// </summary>
	public void RewardAd_nothanks(){
		coins_earned_classic.SetActive (true);
		coins_earned_rewarded.SetActive (false);
		if (game_of_the_day || is_mahjong || is_comMahjong) {
			buttonsGameOfTheDay.gameObject.SetActive(true);
		} else {
			buttons.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Polls every 0.2 s until reward_ad_is_playing is cleared, then adds twice the base win, which
	/// triples it. It saves, plays the cash sound, counts the label up from the base to three times
	/// the base in steps of 2, and shows the buttons.
	/// </summary>
	IEnumerator ReadjustCoins(){
		while (LevelSelection.reward_ad_is_playing) {
			yield return new WaitForSeconds (0.2f);
		}
		int won_coins;
		int new_won_coins;
		if (game_of_the_day){
			current_coins += gameOfTheDayCoins * 2;
			won_coins = gameOfTheDayCoins;
			new_won_coins = gameOfTheDayCoins * 3;
		} else {
			current_coins += _Total * 2;
			won_coins = _Total;
			new_won_coins = _Total * 3;
		}
		SaveManager.LoadAndSave ();
		yield return new WaitForSeconds (0.5f);
		Play_Sound ("cash");
		int tmp_count = won_coins;
		while (tmp_count <= new_won_coins) {	
			coins_counter.text = tmp_count.ToString();
			yield return new WaitForSeconds (0.001f);
			tmp_count += 2;
		}

		if (game_of_the_day || is_mahjong || is_comMahjong) {
			buttonsGameOfTheDay.gameObject.SetActive(true);
		} else {
			buttons.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Shows the offer popup named by type, then resumes with nextaction through
	/// ContinueAfterPopup. Game of the day and player-made boards skip popups entirely. A type with
	/// no specific branch, such as "noads", shows the no-ads popup.
	/// </summary>
	private void Popup(string type, string next){
		nextaction = next;
		if (game_of_the_day || is_comMahjong || is_mahjong) {
			ContinueAfterPopup ();
		} else {
			win_bg.gameObject.SetActive (false);
			buttons.gameObject.SetActive (false);
			if (type == "starterpack"){
				starterPack.SetActive(true);
				StartCoroutine (SpecialOfferCountDownStarterPack ());
			}else if (type == "whatsapp"){
				// The WhatsApp share prompt is shown only when the system language is English;
				// otherwise the popup is skipped.
				if (Application.systemLanguage != SystemLanguage.English){	
					ContinueAfterPopup ();
				} else {
					Analytics.instance.GA ("Whatsapp", "Show", "Level_" + level.ToString());					
					whatsappContainer.SetActive(true);
				}
			}else if (type == "emerald"){
				emeraldContainer.SetActive(true);
				emeraldContainer.transform.GetChild(0).gameObject.SetActive(true);
				emeraldContainer.transform.GetChild(1).gameObject.SetActive(false);
				Analytics.instance.GA ("Facebook share", "Show", "Level_" + level.ToString());
			} else if (type == "specialoffer"){
				// The special offer needs the store to be initialized; otherwise it is skipped.
				if (!Purchaser.instance.IsInitialized()) {
					ContinueAfterPopup ();
				} else {
					SpecialOfferContainer2.SetActive (true);
					StartCoroutine (SpecialOfferCountDown ());
				}
				
			} else if (type == "rate"){
				PopupContainer.gameObject.SetActive(true);
				RatingContainer.gameObject.SetActive(true);
				StartCoroutine (ShowPopup ());
			}else {
				PopupContainer.gameObject.SetActive(true);
				PopupNoAdsContainer.gameObject.SetActive(true);
				StartCoroutine (ShowPopup ());
			}
		}		
	}

	/// <summary>
	/// Opens WhatsApp with a share text, shows the thanks panel, and credits 1500 coins to
	/// PlayerPrefs and player_data.json.
	/// </summary>
	public void ShareOnWhatsapp(){
		string urlMahjongWhatsapp = "Download and play Mahjong Gold for free today! http://northbeam.example/share_mahjong.php";
		Application.OpenURL ("whatsapp://send?text=" + urlMahjongWhatsapp);
		Analytics.instance.GA ("Whatsapp", "Shared", "Level_" + level.ToString());

		whatsappContainer.SetActive(false);
		whatsappSharedContainer.SetActive(true);


		//give coins
		//get current_coins, if inexisting create data
		string filename = Application.persistentDataPath + "/player_data.json";
		if (!File.Exists (filename)) {	
			JSONNode node = JSON.Parse ("{\"level\":\"1\",\"coins\":\"2000\",\"data\":[]}");
			node.SaveToFile (filename);
		}
		JSONNode json_player = JSONNode.LoadFromFile (filename);

		// The bonus is added to the in-memory total and written to both stores below; the balance
		// label is not refreshed here.
		current_coins += 1500;

		PlayerPrefs.SetInt("coins", current_coins);
		json_player["coins"] = current_coins.ToString ();
		json_player.SaveToFile (filename);
	}

	/// <summary>
	/// Counts the special offer down from 60 s, showing it in two formats, then continues to
	/// nextaction when time runs out.
	/// </summary>
	IEnumerator SpecialOfferCountDown(){
		int timeleft = 60;
		while (timeleft > 0) {
			timerSpecialOffer.text = timeleft.ToString() + " " + languages.second;
			if (timeleft < 10) {
				timerSpecialOffer2.text = "00:0" + timeleft.ToString ();
			} else {
				timerSpecialOffer2.text = "00:" + timeleft.ToString ();
			}
			timeleft--;
			yield return new WaitForSeconds (1f);
		}
		ContinueAfterPopup ();
	}

	/// <summary>
	/// The starter pack counts down from 59 s, then continues to nextaction.
	/// </summary>
	IEnumerator SpecialOfferCountDownStarterPack(){
		int timeleft = 59;
		while (timeleft > 0) {
			timerStarterPack.text = "0:" + timeleft.ToString ();
			timeleft--;
			yield return new WaitForSeconds (1f);
		}
		Analytics.instance.GA ("Beta", "StarterPack", "Countdown over");
		ContinueAfterPopup ();
	}

	/// <summary>
	/// Slides win_bg to the centre the same way as the victory panel.
	/// </summary>
	IEnumerator ShowPopup(){
		float speed = 10f;
		Vector2 target_position = new Vector2 (0f, 0f);
		while (Vector3.Distance(win_bg.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			win_bg.GetComponent<RectTransform>().localPosition = Vector2.Lerp(win_bg.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
	}

	/// <summary>
	/// Grants purchased coins (100000 by default), records the purchase in the player file, saves,
	/// and continues after the cash sound.
	/// </summary>
	public IEnumerator PlaySoundAndContinueAfterPopup(int amount = 100000){
		PopupContainer.gameObject.SetActive(false);//hide specialoffer
		current_coins += amount;		
		string filename = Application.persistentDataPath + "/player_data.json";
		if (!File.Exists (filename)) {
			JSONNode node = JSON.Parse ("{\"coins\":\"" + current_coins.ToString() + "\"}");
			node.SaveToFile (filename);
		}
		JSONNode json_player = JSONNode.LoadFromFile (filename);
		// Purchases are keyed in "in_app" by the seconds elapsed since epochStart, as a string.
		DateTime epochStart = new System.DateTime(1970, 1, 1, 8, 0, 0, System.DateTimeKind.Utc);
		string timestamp = (System.DateTime.UtcNow - epochStart).TotalSeconds.ToString();
		json_player ["in_app"] [timestamp] ["buycoins"] ["100000special"] = current_coins.ToString();
		Analytics.instance.GA ("InApp", "Coins", amount.ToString() + "special");
		SaveManager.LoadAndSave();
		Play_Sound ("cash");
		//show sound and continue
		yield return new WaitForSeconds (1f);
		ContinueAfterPopup ();
	}

	/// <summary>
	/// Starter pack purchase: 20000 coins, a tile preference, and ad removal, which also notifies
	/// AdManager. It is recorded like the other purchases, then continues after the cash sound.
	/// </summary>
	public IEnumerator PlaySoundAndContinueAfterPopupStartPack(){
		//hide starterpack
		starterPack.SetActive(false);
		//show starterpack badge in menu
		PlayerPrefs.SetInt ("starterpack", 1);
		current_coins += 20000;
		PlayerPrefs.SetString("tile", "numbers");
		PlayerPrefs.SetString("tile", "flags");
		PlayerPrefs.SetString("noads", "yes");
		no_ads = true;
		if (AdManager.instance != null) {
			AdManager.instance.BoughtNoAds ();
		}
		string filename = Application.persistentDataPath + "/player_data.json";
		if (!File.Exists (filename)) {
			JSONNode node = JSON.Parse ("{\"coins\":\"" + current_coins.ToString() + "\"}");
			node.SaveToFile (filename);
		}
		JSONNode json_player = JSONNode.LoadFromFile (filename);
		DateTime epochStart = new System.DateTime(1970, 1, 1, 8, 0, 0, System.DateTimeKind.Utc);
		string timestamp = (System.DateTime.UtcNow - epochStart).TotalSeconds.ToString();
		json_player ["in_app"] [timestamp] ["buycoins"] ["starterpack"] = current_coins.ToString();
		Analytics.instance.GA ("Beta", "StarterPack", "Purchased");
		SaveManager.LoadAndSave();
		Play_Sound ("cash");
		//show sound and continue
		yield return new WaitForSeconds (1f);
		ContinueAfterPopup ();
	}

	/// <summary>
	/// Completion handler for the no-ads purchase. A purchase made from the end-of-level popup
	/// continues to nextaction; one made in the shop closes the in-app panel, which also records
	/// it.
	/// </summary>
	public void NoAdsCompleted(){
		//hide middle banner
		if (AdManager.instance != null) {
			AdManager.instance.ClearBanner ();
		}
		no_ads = true;
		if (noads_bought_on_specialoffer) {
			ContinueAfterPopup (true);
		} else {
			CloseInAppMenu (false);
		}
	}

	public void CloseStarterPack(){
		Analytics.instance.GA ("Beta", "StarterPack", "Close");
		ContinueAfterPopup ();
	}

	/// <summary>
	/// Optionally records a no-ads purchase, then acts on nextaction. "gohome" loads the menu,
	/// "restart" loads the board scene, and anything else advances to the next level through the
	/// level structure.
	/// </summary>
	public void ContinueAfterPopup(bool bought_noads = false) {
		//this function should give coins if needed and continue to the appropiate destination
		if (bought_noads) {
			// Without a player file the no-ads record is skipped, and so is the navigation.
			string filename = Application.persistentDataPath + "/player_data.json";
			if (!File.Exists (filename)) {	
				return;
			}
			JSONNode json_player = JSONNode.LoadFromFile (filename);
			DateTime epochStart = new System.DateTime(1970, 1, 1, 8, 0, 0, System.DateTimeKind.Utc);
			string timestamp = (System.DateTime.UtcNow - epochStart).TotalSeconds.ToString();
			PlayerPrefs.SetString("noads", "yes");
			json_player ["in_app"] [timestamp] ["noads"] = "yes";

			Analytics.instance.GA ("InApp", "No Ads", string.Empty);
			if (AdManager.instance != null) {
				AdManager.instance.BoughtNoAds ();
			}
		}
		//any other action like coins then continue to an action
		if (nextaction == "gohome") {
			if (portrait_mode) {
				SceneManager.LoadScene ("main_menu");
			} else {
				SceneManager.LoadScene("main_menu_landscape");				
			}
		} else if (nextaction == "restart") {
			SceneManager.LoadScene ("base");
		} else {
			if (portrait_mode) {
				file_txt_asset = LevelStructure;
			} else {
				file_txt_asset = Resources.Load<TextAsset>("Levels_landscape/level_structure");
			}
			JSONNode json = JSON.Parse (file_txt_asset.text);
			// level is one-based while the "ids" array is zero-based, hence the ids[level - 1]
			// lookup below.
			level++;
			int structure_game_count = json ["count"].AsInt;
			// When level comes within 50 of the end of the list, ids 1 to 1000 are appended again
			// until it fits. With count 1200 and level 1160, one copy raises count to 2200.
			if (level > (structure_game_count - 50)) {				
				//multiply
				while (level > (structure_game_count - 50)) {
					for (int i = 1; i <= 1000; i++) {
						int tmpgameid = json ["ids"] [i].AsInt;
						json ["ids"] [-1].AsInt = tmpgameid;
					}
					structure_game_count += 1000;
				}
			}
			int nextgameid = json ["ids"] [level - 1].AsInt;

			LevelSelection.level = level;
			LevelSelection.game_id = nextgameid;
			if (portrait_mode) {
				SceneManager.LoadScene ("base");
			} else {
				SceneManager.LoadScene ("base_landscape");
			}
		}
	}

	/// <summary>
	/// Leaves for the menu. If paused, it goes straight there; otherwise one offer popup may show
	/// first, in priority order: starter pack, special offer, WhatsApp, rating, Facebook share,
	/// no-ads. The chosen popup continues home afterwards.
	/// </summary>
	public void GoToHome() {
		if (AdManager.instance != null) {
			AdManager.instance.ClearBanner ();
		}
		if (gamePaused) {
			if (portrait_mode) {
				SceneManager.LoadScene ("main_menu");
			} else {
				SceneManager.LoadScene ("main_menu_landscape");				
			}
		} else if (level == 3 && !PlayerPrefs.HasKey("starterpack")) {
			// The starter pack popup is shown only on level 3 and only until the pack is bought,
			// which sets "starterpack".
			Popup ("starterpack", "gohome");
		} else if (level == 12 || level == 25 || level == 45 || level == 65 || level == 85 || (level > 100 && level % 50 == 5)) {
			// Above 100, the special offer recurs every 50 levels, at levels ending in 5 past a
			// multiple of 50; for example, 155 (155 % 50 == 5) or 205.
			Popup ("specialoffer", "gohome");
		} else {
			// For example, levels 35, 135 and 235 show the WhatsApp prompt, except for Chinese
			// languages.
			if (level == 35 || level % 100 == 35) {
				if (languages.language != "ChineseSimplified" && languages.language != "ChineseTraditional") {
					Popup ("whatsapp", "gohome");
					return;
				}
			}
			// Rating prompts stop for good once "hasrated" is stored, which ConfirmRating does
			// only after a 5-star rating.
			if (level == 30 || level == 60 || level == 100 || level == 180 || level == 260 || level == 370) {
				if (!PlayerPrefs.HasKey ("hasrated")) {
					Popup ("rate", "gohome");
					return;
				}
			}
			// The Facebook share popup shows at levels ending in 81 until the emerald reward has
			// been earned ("fb_emerald").
			if (level % 100 == 81 && !PlayerPrefs.HasKey("fb_emerald") && languages.language != "ChineseSimplified" && languages.language != "ChineseTraditional") {
				Popup ("emerald", "gohome");
			} else {
				if (level == 14 || level == 27 || level == 42 || level == 57 || level == 72 || level == 87 || (level > 100 && (level % 100 == 12 || level % 100 == 45 || level % 100 == 77))) {
					if (!no_ads) {
						Popup ("noads", "gohome");
						return;
					}
				}
				if (portrait_mode) {
					SceneManager.LoadScene ("main_menu");
				} else {
					SceneManager.LoadScene ("main_menu_landscape");
				}
			}
		}
	}

	/// <summary>
	/// Reloads the board scene for the same orientation, so LevelSelection still points at the
	/// current level.
	/// </summary>
	public void RestartLevel() {
		if (AdManager.instance != null) {
			AdManager.instance.ClearBanner ();
		}
		if (portrait_mode) {
			SceneManager.LoadScene ("base");
		} else {
			SceneManager.LoadScene ("base_landscape");
		}
	}

	/// <summary>
	/// Same popup precedence as GoToHome, with a longer rating-level list, but each popup continues
	/// to the next level. When no popup shows, it may play a win interstitial and then loads the
	/// next level's game_id from the level structure.
	/// </summary>
	public void GoToNextLevel() {
		if (AdManager.instance != null) {
			AdManager.instance.ClearBanner ();
		}
		if (level == 3 && !PlayerPrefs.HasKey("starterpack")) {
			Popup("starterpack", "nextlevel");
		} else if (level == 12 || level == 25 || level == 45 || level == 65 || level == 85 || (level > 100 && level % 50 == 5)) {
			Popup ("specialoffer", "nextlevel");
		} else {
			if (level == 35 || level % 100 == 35) {
				if (languages.language != "ChineseSimplified" && languages.language != "ChineseTraditional") {
					Popup ("whatsapp", "nextlevel");
					return;
				}
			}
			if (level == 30 || level == 60 || level == 100 || level == 180 || level == 260 || level == 370 || level == 480 || level == 590 || level == 700 || level == 810 || level == 920 || level == 1030) {
				if (!PlayerPrefs.HasKey ("hasrated")) {
					Popup ("rate", "nextlevel");
					return;
				}
			}
			if (level % 100 == 81 && !PlayerPrefs.HasKey("fb_emerald") && languages.language != "ChineseSimplified" && languages.language != "ChineseTraditional") {
				Popup ("emerald", "nextlevel");
			} else {
				if (level == 14 || level == 27 || level == 42 || level == 57 || level == 72 || level == 87 || (level > 100 && (level % 100 == 12 || level % 100 == 45 || level % 100 == 77))) {			
					if (!no_ads) {
						Popup ("noads", "nextlevel");
						return;
					}
				}
				//only show admob in normal circumstances				
				if (!no_ads && showAdmob) {
					// The interstitial plays only when ShowVictoryPanel allowed one, since
					// showAdmob is false with no ads and may be cleared after a rewarded video.
					if (level >= minimum_level_for_ad || level == 4 || level == 7) {
						if (AdManager.instance != null) {
							AdManager.instance.ShowWinInterstitial (0);
						}
					}
				}
				if (portrait_mode) {
					file_txt_asset = LevelStructure;
				} else {
					file_txt_asset = Resources.Load<TextAsset>("Levels_landscape/level_structure");
				}
				JSONNode json = JSON.Parse (file_txt_asset.text);
				level++;
				int structure_game_count = json ["count"].AsInt;
				if (level > (structure_game_count - 50)) {				
					//multiply
					while (level > (structure_game_count - 50)) {
						for (int i = 1; i <= 1000; i++) {
							int tmpgameid = json ["ids"] [i].AsInt;
							json ["ids"] [-1].AsInt = tmpgameid;
						}
						structure_game_count += 1000;
					}
				}
				int nextgameid = json ["ids"] [level - 1].AsInt;
				LevelSelection.level = level;
				LevelSelection.game_id = nextgameid;
				if (portrait_mode) {
					SceneManager.LoadScene ("base");
				} else {
					SceneManager.LoadScene ("base_landscape");
				}
			}
		}
	}

	/// <summary>
	/// Opens the pause panel. Setting gamePaused stops the clock, and clearing player_can_move
	/// stops taps.
	/// </summary>
	public void DisplayOptions(){
		gamePaused = true;
		player_can_move = false;
		StartCoroutine (ShowPausePanel ());
	}

	IEnumerator ShowPausePanel() {
		home_button.gameObject.SetActive (false);
		hint_button.gameObject.SetActive (false);
		pausecontainer.SetActive (true);
		customize_button.SetActive (false);
		Vector2 target_position = new Vector2 (0, 0f);

		float speed = 10f;
		// The pause panel reuses win_bg, sliding it to the centre.
		while (Vector3.Distance(win_bg.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			win_bg.GetComponent<RectTransform>().localPosition = Vector2.Lerp(win_bg.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
	}

	public void ResumeGame(){
		player_can_move = true;
		StartCoroutine (HidePausePanel ());
	}

	/// <summary>
	/// Unpauses immediately, but the side buttons return only after win_bg has slid back up to y =
	/// 500.
	/// </summary>
	IEnumerator HidePausePanel() {
		gamePaused = false;
		Vector2 target_position = new Vector2 (0, 500f);

		float speed = 10f;
		while (Vector3.Distance(win_bg.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			win_bg.GetComponent<RectTransform>().localPosition = Vector2.Lerp(win_bg.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		home_button.gameObject.SetActive (true);
		hint_button.gameObject.SetActive (true);
		pausecontainer.SetActive (false);
		if (!game_of_the_day) {
			customize_button.SetActive (true);
		}
	}

	/// <summary>
	/// The current state is read from the button's sprite name ("sound" means on). Muting pauses
	/// the music object tagged "Music"; unmuting asks its MusicManager to play the next song.
	/// </summary>
	public void TurnOffOnSound(){
		string current_sprite = soundBtn.GetComponent<Image> ().sprite.name;
		GameObject music_w_tag = GameObject.FindWithTag ("Music");
		if (current_sprite == "sound") {
			//tunr it off then
			hasSound = false;
			soundBtn.GetComponent<Image> ().sprite = SpriteNoSound;
			PlayerPrefs.SetString ("sound", "no");
			if (music_w_tag != null) {
				music_w_tag.GetComponent<AudioSource> ().Pause ();
			}
		} else {
			//turn it on then
			hasSound = true;
			soundBtn.GetComponent<Image> ().sprite = SpriteSound;
			PlayerPrefs.SetString ("sound", "yes");
			if (music_w_tag != null) {
				music_w_tag.GetComponent<MusicManager> ().PlayNextSong ();
			}
		}
		Analytics.instance.GA ("Option", "Board", "Sound");
	}

	/// <summary>
	/// Auto-zoom toggles the same way, by sprite name "zoom". Select reads autoZoom after each
	/// match.
	/// </summary>
	public void TurnOffOnAutoZoom(){
		string current_sprite = autoZoomBtn.GetComponent<Image> ().sprite.name;
		if (current_sprite == "zoom") {
			//tunr it off then
			autoZoom = false;
			autoZoomBtn.GetComponent<Image> ().sprite = SpriteNoZoom;
			PlayerPrefs.SetString ("autozoom", "no");
		} else {
			//turn it on then
			autoZoom = true;
			autoZoomBtn.GetComponent<Image> ().sprite = SpriteZoom;
			PlayerPrefs.SetString ("autozoom", "yes");
		}
		Analytics.instance.GA ("Option", "Board", "Autozoom");
	}

	/// <summary>
	/// Fills the first starnumber stars and empties the rest. The first choice reveals the confirm
	/// button.
	/// </summary>
	public void ChoseStarRating(int starnumber){
		if (!showRateBtn) {
			showRateBtn = true;
			RateBtn.gameObject.SetActive(true);
		}
		given_rating = starnumber;
		int i = 0;
		foreach (Transform star in StarRatingBlock.gameObject.transform) {
			if (i < starnumber) {
				star.GetComponent<Image> ().sprite = full_star;
			} else {
				star.GetComponent<Image> ().sprite = empty_star;
			}
			i++;
		}
	}

	/// <summary>
	/// Only a 5-star rating opens the store page (at most once) and stores "hasrated"; any rating
	/// then continues to nextaction.
	/// </summary>
	public void ConfirmRating(){
		if (given_rating == 5 && !went_to_the_store) {
			PlayerPrefs.SetString ("hasrated", "yes");
			went_to_the_store = true; 
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.northbeam.mahjong");			
		}
		ContinueAfterPopup ();
	}

	public void BuyCoins(int amount){
		// Product ids are built from the amount, so BuyCoins(15) asks the Purchaser for
		// "coins15k".
		Purchaser.instance.BuyProduct ("coins" + amount.ToString() + "k");
	}

	public void BuySpecialOffer(){
		Purchaser.instance.BuyProduct ("coins100kspecial");
	}

	public void BuyStarterPack(){
		Purchaser.instance.BuyProduct ("starterpack");
	}

	public void BuyNoAds(bool specialoffer){
		noads_bought_on_specialoffer = specialoffer;
		Purchaser.instance.BuyProduct ("noads");
	}

	//CUSTOMIZE
	public void Customize(){
		
		// First open only: reads owned styles from the player file and decorates the buttons. It
		// marks the selected ones, hides the no-ads button once bought, and starts purchasing.
		if (!load_customize){
			if (level == 9 || level == 40 || level == 90 || level == 230 || level == 290 || level == 310 || level == 340 || level == 380 || level == 420){
				Notification.SetActive(false);
			}
			load_customize = true;
			Set_text_balance(current_coins);
			//get current_coins, if inexisting create data
			string filename = Application.persistentDataPath + "/player_data.json";
			if (!File.Exists (filename)) {	
				JSONNode node = JSON.Parse ("{\"level\":\"1\",\"coins\":\"2000\",\"data\":[]}");
				node.SaveToFile (filename);
			}
			JSONNode json_player = JSONNode.LoadFromFile (filename);
			//search for available items
			if (json_player["tilestyles"] != null) {
				if (json_player ["tilestyles"] ["gold"] != null) {
					tileGoldAvailable = true;
				}
				if (json_player ["tilestyles"] ["egypt"] != null) {
					tileEgyptAvailable = true;
				}
				if (json_player ["tilestyles"] ["usa"] != null) {
					tileUSAAvailable = true;
				}
				if (json_player ["tilestyles"] ["maya"] != null) {
					tileMayaAvailable = true;
				}
				if (json_player ["tilestyles"] ["numbers"] != null) {
					tileNumbersAvailable = true;
				}
				if (json_player ["tilestyles"] ["casino"] != null) {
					tileCasinoAvailable = true;
				}
				// The emerald theme also counts as available whenever the language is not Chinese,
				// but only when the file has a "tilestyles" entry at all.
				if (json_player ["tilestyles"] ["emerald"] != null || (languages.language != "ChineseSimplified" && languages.language != "ChineseTraditional")) {
					tileEmeraldAvailable = true;
				}
				if (json_player ["tilestyles"] ["pirates"] != null) {
					tilePiratesAvailable = true;
				}
				if (json_player ["tilestyles"] ["emoji"] != null) {
					tileEmojiAvailable = true;
				}
				if (json_player ["tilestyles"] ["flags"] != null) {
					tileFlagsAvailable = true;
				}
			}
			if (json_player["bgstyles"] != null) {
				if (json_player ["bgstyles"] ["red"] != null) {
					RedBGAvailable = true;
				}
				if (json_player ["bgstyles"] ["wood"] != null) {
					WoodBGAvailable = true;
				}
				if (json_player ["bgstyles"] ["blue"] != null) {
					BlueBGAvailable = true;
				}
				if (json_player ["bgstyles"] ["white"] != null) {
					WhiteBGAvailable = true;
				}
			}
			//activate available items
			if (tileGoldAvailable){
				// For owned styles the second Image child becomes a check and the price text is
				// hidden. DeactivateTileCheck and DeactivateBGCheck later hide that child on the
				// owned styles that are not selected.
				tileGold.GetComponentsInChildren<Image>(true) [1].sprite = check;
				tileGold.GetComponentsInChildren<Text> () [0].gameObject.SetActive (false);			
			}
			if (tileEgyptAvailable){
				tileEgypt.GetComponentsInChildren<Image>(true) [1].sprite = check;
				tileEgypt.GetComponentsInChildren<Text> () [0].gameObject.SetActive (false);			
			}
			if (tileUSAAvailable){
				tileUSA.GetComponentsInChildren<Image>(true) [1].sprite = check;
				tileUSA.GetComponentsInChildren<Text> () [0].gameObject.SetActive (false);			
			}
			if (tileMayaAvailable){
				tileMaya.GetComponentsInChildren<Image>(true) [1].sprite = check;
				tileMaya.GetComponentsInChildren<Text> () [0].gameObject.SetActive (false);			
			}
			if (tileNumbersAvailable){
				tileNumber.GetComponentsInChildren<Image>(true) [1].sprite = check;
				tileNumber.GetComponentsInChildren<Text> () [0].gameObject.SetActive (false);			
			}
			if (RedBGAvailable){
				bgRed.GetComponentsInChildren<Image>(true) [1].sprite = check;
				bgRed.GetComponentsInChildren<Text> () [0].gameObject.SetActive (false);			
			}
			if (WoodBGAvailable){
				bgWood.GetComponentsInChildren<Image>(true) [1].sprite = check;
				bgWood.GetComponentsInChildren<Text> () [0].gameObject.SetActive (false);			
			}
			if (tileCasinoAvailable){
				tileCasino.GetComponentsInChildren<Image>(true) [1].sprite = check;
				tileCasino.GetComponentsInChildren<Text> () [0].gameObject.SetActive (false);			
			}
			// The emerald button has no price text to hide.
			if (tileEmeraldAvailable){
				tileEmerald.GetComponentsInChildren<Image>(true) [1].sprite = check;	
			}
			if (tilePiratesAvailable){
				tilePirates.GetComponentsInChildren<Image>(true) [1].sprite = check;
				tilePirates.GetComponentsInChildren<Text> () [0].gameObject.SetActive (false);			
			}
			if (tileEmojiAvailable){
				tileEmoji.GetComponentsInChildren<Image>(true) [1].sprite = check;
				tileEmoji.GetComponentsInChildren<Text> () [0].gameObject.SetActive (false);			
			}
			if (tileFlagsAvailable){
				tileFlags.GetComponentsInChildren<Image>(true) [1].sprite = check;
				tileFlags.GetComponentsInChildren<Text> () [0].gameObject.SetActive (false);			
			}
			if (BlueBGAvailable){
				bgBlue.GetComponentsInChildren<Image>(true) [1].sprite = check;
				bgBlue.GetComponentsInChildren<Text> () [0].gameObject.SetActive (false);			
			}
			if (WhiteBGAvailable){
				bgWhite.GetComponentsInChildren<Image>(true) [1].sprite = check;
				bgWhite.GetComponentsInChildren<Text> () [0].gameObject.SetActive (false);			
			}

			//activate selected ones
			string action_tile = PlayerPrefs.GetString ("tile");
			// The saved selection is marked; every other owned style loses its check, and an
			// unknown value falls back to classic or green.
			if (action_tile == "gold"){
				DeactivateTileCheck(action_tile);		
				tileGold.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			} else if (action_tile == "egypt"){
				DeactivateTileCheck(action_tile);		
				tileEgypt.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			} else if (action_tile == "usa"){
				DeactivateTileCheck(action_tile);		
				tileUSA.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			} else if (action_tile == "maya"){
				DeactivateTileCheck(action_tile);		
				tileMaya.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			} else if (action_tile == "numbers"){
				DeactivateTileCheck(action_tile);		
				tileNumber.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			} else if (action_tile == "casino"){
				DeactivateTileCheck(action_tile);		
				tileCasino.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			} else if (action_tile == "emerald"){
				DeactivateTileCheck(action_tile);		
				tileEmerald.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			}  else if (action_tile == "pirates"){
				DeactivateTileCheck(action_tile);		
				tilePirates.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			}  else if (action_tile == "flags"){
				DeactivateTileCheck(action_tile);		
				tileFlags.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			}  else if (action_tile == "emoji"){
				DeactivateTileCheck(action_tile);		
				tileEmoji.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			} else {
				DeactivateTileCheck("classic");
				tileClassic.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			}

			string action_bg = PlayerPrefs.GetString ("background");
			if (action_bg == "red"){
				DeactivateBGCheck (action_bg);
				bgRed.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			} else if (action_bg == "wood"){
				DeactivateBGCheck (action_bg);
				bgWood.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			} else if (action_bg == "white"){
				DeactivateBGCheck (action_bg);
				bgWhite.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			} else if (action_bg == "blue"){
				DeactivateBGCheck (action_bg);
				bgBlue.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			} else {
				DeactivateBGCheck ("green");
				bgGreen.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			}
			if (PlayerPrefs.HasKey("noads")) {
				noadsBtn.gameObject.SetActive(false);
			}

			Purchaser.instance.InitializePurchasing ("board", gameObject);
		}
		// The panel opens only if no slide is running; opening pauses the game and blocks taps.
		if (!container_moving) {
			Play_Sound ("btn");
			gamePaused = true;
			player_can_move = false;
			container_moving = true;
			facing_customize = true;
			StartCoroutine(MoveContainer (true, false, 0, customizeContainer));
		}
	}

	/// <summary>
	/// Slides a panel to (0, pos) by lerping each fixed step until within accuracy, then snaps it
	/// exactly. It optionally hides the side buttons at the start or restores them at the end, and
	/// clears container_moving when done.
	/// </summary>
	IEnumerator MoveContainer(bool hide_btn, bool show_btn, float pos, GameObject container){
		Vector2 target_position = new Vector2 (0f, pos);
		if (hide_btn) {
			customize_button.SetActive (false);
			home_button.gameObject.SetActive (false);
			hint_button.gameObject.SetActive (false);
		}
		float speed = 10;
		while (Vector3.Distance(container.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			container.GetComponent<RectTransform>().localPosition = Vector2.Lerp(container.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		// The snap removes the leftover gap under accuracy so panels end at exact positions.
		container.GetComponent<RectTransform>().localPosition = target_position;
		container_moving = false;
		if (show_btn) {
			if (!game_of_the_day) {
				customize_button.SetActive (true);
			}
			home_button.gameObject.SetActive (true);
			hint_button.gameObject.SetActive (true);
		}

	}

	/// <summary>
	/// Resumes play and slides the customize panel down off screen to y = -500.
	/// </summary>
	public void CloseCustomize(){
		player_can_move = true;
		gamePaused = false;
		facing_customize = false;
		StartCoroutine (MoveContainer (false, true, -500f, customizeContainer));
	}

	/// <summary>
	/// Hides the selection mark on every owned theme except style. Unowned themes keep their icon,
	/// and classic is always owned.
	/// </summary>
	private void DeactivateTileCheck(string style){
		if (tileGoldAvailable && style != "gold") {
			tileGold.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(false);
		}
		if (tileEgyptAvailable && style != "egypt") {
			tileEgypt.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(false);
		}
		if (tileUSAAvailable && style != "usa") {
			tileUSA.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(false);
		}
		if (tileMayaAvailable && style != "maya") {
			tileMaya.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(false);
		}
		if (tileNumbersAvailable && style != "numbers") {
			tileNumber.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(false);
		}
		if (tileCasinoAvailable && style != "casino") {
			tileCasino.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(false);
		}
		if (tileEmeraldAvailable && style != "emerald") {
			tileEmerald.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(false);
		}
		if (tilePiratesAvailable && style != "pirates") {
			tilePirates.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(false);
		}
		if (tileEmojiAvailable && style != "emoji") {
			tileEmoji.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(false);
		}
		if (tileFlagsAvailable && style != "flags") {
			tileFlags.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(false);
		}
		if (style != "classic") {
			tileClassic.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(false);
		}
	}
	private void DeactivateBGCheck(string style){
		if (RedBGAvailable && style != "red") {
			bgRed.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(false);
		}
		if (WoodBGAvailable && style != "wood") {
			bgWood.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(false);
		}
		if (BlueBGAvailable && style != "blue") {
			bgBlue.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(false);
		}
		if (WhiteBGAvailable && style != "white") {
			bgWhite.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(false);
		}
		if (style != "green") {
			bgGreen.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(false);
		}
	}

	public void SelectStyle(string style){
		// Ignored while a panel is sliding or the purchase panel is open, so a tap cannot start a
		// second buy flow.
		if (container_moving || facing_purchase) {
			return;
		}
		Play_Sound ("btn");

		if (style == "gold"){
			if (tileGoldAvailable) {
				DeactivateTileCheck(style);		
				tileGold.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
				PlayerPrefs.SetString ("tile", "gold");
				ChangeTileStyle ("gold");
			} else {
				// Prices are passed through DisplayBuyMenu into ConfirmPurchase, which checks and
				// deducts them.
				DisplayBuyMenu (tileGold, 200000, "gold");
			}
		}
		if (style == "classic"){
			DeactivateTileCheck(style);		
			tileClassic.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			PlayerPrefs.SetString ("tile", "classic");
			ChangeTileStyle ("classic");
		}
		if (style == "egypt"){
			if (tileEgyptAvailable) {
				DeactivateTileCheck(style);		
				tileEgypt.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
				PlayerPrefs.SetString ("tile", "egypt");
				ChangeTileStyle ("egypt");
			} else {
				DisplayBuyMenu (tileEgypt, 45000, "egypt");
			}
		}
		if (style == "usa"){
			if (tileUSAAvailable) {
				DeactivateTileCheck(style);		
				tileUSA.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
				PlayerPrefs.SetString ("tile", "usa");
				ChangeTileStyle ("usa");
			} else {
				DisplayBuyMenu (tileUSA, 130000, "usa");
			}
		}
		if (style == "maya"){
			if (tileMayaAvailable) {
				DeactivateTileCheck(style);		
				tileMaya.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
				PlayerPrefs.SetString ("tile", "maya");
				ChangeTileStyle ("maya");
			} else {
				DisplayBuyMenu (tileMaya, 160000, "maya");
			}
		}
		if (style == "numbers"){
			if (tileNumbersAvailable) {
				DeactivateTileCheck(style);		
				tileNumber.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
				PlayerPrefs.SetString ("tile", "numbers");
				ChangeTileStyle ("numbers");
			} else {
				DisplayBuyMenu (tileNumber, 10000, "numbers");
			}
		}
		if (style == "casino"){
			if (tileCasinoAvailable) {
				DeactivateTileCheck(style);		
				tileCasino.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
				PlayerPrefs.SetString ("tile", "casino");
				ChangeTileStyle ("casino");
			} else {
				DisplayBuyMenu (tileCasino, 95000, "casino");
			}
		}
		if (style == "emerald"){
			if (tileEmeraldAvailable) {
			    DeactivateTileCheck(style);
				tileEmerald.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
				PlayerPrefs.SetString ("tile", "emerald");
				ChangeTileStyle ("emerald");				
			} else {				
				// The emerald theme is not bought with coins; an unowned one opens the Facebook
				// share panel instead.
				emeraldContainer.SetActive(true);
				emeraldContainer.transform.GetChild(0).gameObject.SetActive(true);
				emeraldContainer.transform.GetChild(1).gameObject.SetActive(false);
			}
		}
		if (style == "pirates"){
			if (tilePiratesAvailable) {
				DeactivateTileCheck(style);		
				tilePirates.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
				PlayerPrefs.SetString ("tile", "pirates");
				ChangeTileStyle ("pirates");
			} else {
				DisplayBuyMenu (tilePirates, 20000, "pirates");
			}
		}
		if (style == "emoji"){
			if (tileEmojiAvailable) {
				DeactivateTileCheck(style);		
				tileEmoji.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
				PlayerPrefs.SetString ("tile", "emoji");
				ChangeTileStyle ("emoji");
			} else {
				DisplayBuyMenu (tileEmoji, 5000, "emoji");
			}
		}
		if (style == "flags"){
			if (tileFlagsAvailable) {
				DeactivateTileCheck(style);		
				tileFlags.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
				PlayerPrefs.SetString ("tile", "flags");
				ChangeTileStyle ("flags");
			} else {
				DisplayBuyMenu (tileFlags, 1500, "flags");
			}
		}
		//bg
		if (style == "red"){
			if (RedBGAvailable) {
				DeactivateBGCheck(style);		
				bgRed.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
				PlayerPrefs.SetString ("background", "red");
				cameracontroller.ChangeBGStyle (style);
			} else {
				DisplayBuyMenu (bgRed, 1000, "red");
			}
		}
		if (style == "green"){
			DeactivateBGCheck(style);		
			bgGreen.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
			PlayerPrefs.SetString ("background", "green");
			cameracontroller.ChangeBGStyle (style);
		}
		if (style == "wood"){
			if (WoodBGAvailable) {
				DeactivateBGCheck(style);		
				bgWood.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
				PlayerPrefs.SetString ("background", "wood");
				cameracontroller.ChangeBGStyle (style);
			} else {
				DisplayBuyMenu (bgWood, 5000, "wood");
			}
		}
		if (style == "blue"){
			if (BlueBGAvailable) {
				DeactivateBGCheck(style);		
				bgBlue.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
				PlayerPrefs.SetString ("background", "blue");
				cameracontroller.ChangeBGStyle (style);
			} else {
				DisplayBuyMenu (bgBlue, 15000, "blue");
			}
		}
		if (style == "white"){
			if (WhiteBGAvailable) {
				DeactivateBGCheck(style);		
				bgWhite.GetComponentsInChildren<Image>(true) [1].gameObject.SetActive(true);
				PlayerPrefs.SetString ("background", "white");
				cameracontroller.ChangeBGStyle (style);
			} else {
				DisplayBuyMenu (bgWhite, 35000, "white");
			}
		}

		// Background names are logged under "background", everything else under "tile".
		string analytics_type = "tile";
		if (style == "red" || style == "green" || style == "wood" || style == "blue" || style == "white"){
			analytics_type = "background";
		}

		//REFRESH
		Vector2 pos_container = customizeContainer.GetComponent<RectTransform> ().localPosition;
		customizeContainer.GetComponent<RectTransform> ().localPosition = pos_container + new Vector2(0, 1f);
		customizeContainer.GetComponent<RectTransform> ().localPosition = pos_container;

		Analytics.instance.GA ("Switch feature", analytics_type, style);
	}

	//fb emerald button
	public void ShareOnFacebookBtn(){
		// Without an initialized Facebook SDK the share panel is just closed.
		Play_Sound ("btn");
		if (FB.IsInitialized) {
			ShareOnFacebook ();
		} else {
			CloseEmeraldContainer ();
		}
	}

	private void ShareOnFacebook() {
		if (!FB.IsInitialized) {      
			return;
		}
		System.Uri uri = new System.Uri("https://www.northbeam.example/share_mahjong.php");
		FB.ShareLink(uri, string.Empty, string.Empty, null, ShareCallback);
	}

	/// <summary>
	/// A cancelled or failed share changes nothing. On success the emerald theme is unlocked and
	/// marked owned, "fb_emerald" is stored (which stops the emerald popups), and the panel
	/// switches to its thanks view.
	/// </summary>
	void ShareCallback(IShareResult result) {
		if (result.Cancelled || !string.IsNullOrEmpty(result.Error)) {
		} else {
			tileEmeraldAvailable = true;
			DeactivateTileCheck("emerald");		
			tileEmerald.GetComponentsInChildren<Image>(true) [1].sprite = check;
			PlayerPrefs.SetInt ("fb_emerald", 1);

			string filename = Application.persistentDataPath + "/player_data.json";
			// The unlock is written to the player file only if it already exists.
			if (File.Exists (filename)) {	
				JSONNode json_player = JSONNode.LoadFromFile (filename);
				json_player ["tilestyles"] ["emerald"] = "ok";
				json_player.SaveToFile (filename);
			}

			Analytics.instance.GA ("Facebook share", "Success", "Level_" + level.ToString());
			emeraldContainer.transform.GetChild(0).gameObject.SetActive(false);
			emeraldContainer.transform.GetChild(1).gameObject.SetActive(true);

		}
	}

	/// <summary>
	/// After a finished game, closing this panel continues to the pending nextaction.
	/// </summary>
	public void CloseEmeraldContainer(){
		emeraldContainer.SetActive(false);
		if (gameEnded) {
			ContinueAfterPopup();
		}
	}

	/// <summary>
	/// Opens the purchase panel for one style. A clone of its button is shown as a preview, and the
	/// buy button is offered only when current_coins covers the price. The purchase panel slides in
	/// while the customize panel slides up.
	/// </summary>
	private void DisplayBuyMenu(Button purchase, int price, string style){
		facing_purchase = true;
		if (!container_moving) {
			Play_Sound ("btn");
			// Only one preview clone exists at a time; the previous one is destroyed.
			if (new_item != null) {
				Destroy (new_item.gameObject);
			}
			new_item = Instantiate (purchase, new Vector3 (0, 0, 0), Quaternion.Euler (0, 0, 0));
			new_item.transform.SetParent (PurchaseContainer.transform, false);
			new_item.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (15f, -20f);
			coin_count_buy_menu.text = current_coins.ToString();
			if (current_coins >= price){
				no_purchase.gameObject.SetActive(false);
				purchaseBtn.gameObject.SetActive(true);
				// A new click event replaces the old one, so the buy button only ever buys the
				// item shown last, with that item's style and price.
				purchaseBtn.onClick = new Button.ButtonClickedEvent();
				purchaseBtn.onClick.AddListener(delegate{
					ConfirmPurchase(style, price);
				});
			} else {
				no_purchase.gameObject.SetActive(true);
				purchaseBtn.gameObject.SetActive(false);
			}
			// Both panels slide together; container_moving blocks other panel actions until they
			// finish.
			container_moving = true;
			StartCoroutine(MoveContainer (false, false, 0, PurchaseContainer));
			StartCoroutine(MoveContainer (false, false, 500, customizeContainer));
		}
	}

	/// <summary>
	/// Rejects a call when the purchase panel is closed or coins are short. Otherwise it deducts
	/// the price, marks and applies the style, stores the selection, and saves ownership and coins
	/// to the player file before closing the panel.
	/// </summary>
	public void ConfirmPurchase(string style, int price){
		if (!facing_purchase || current_coins < price) {
			return;
		}
		Play_Sound ("cash");
		current_coins -= price;
		Set_text_balance (current_coins);
		string analytics_type = "tile";
		string file_keyword = "tilestyles";
		if (style == "gold"){
			tileGoldAvailable = true;
			DeactivateTileCheck(style);		
			tileGold.GetComponentsInChildren<Text>() [0].gameObject.SetActive(false);			
			tileGold.GetComponentsInChildren<Image>(true) [1].sprite = check;
			ChangeTileStyle (style);
		}
		if (style == "egypt"){
			tileEgyptAvailable = true;
			DeactivateTileCheck(style);		
			tileEgypt.GetComponentsInChildren<Text>() [0].gameObject.SetActive(false);			
			tileEgypt.GetComponentsInChildren<Image>(true) [1].sprite = check;
			ChangeTileStyle (style);
		}
		if (style == "usa"){
			tileUSAAvailable = true;
			DeactivateTileCheck(style);		
			tileUSA.GetComponentsInChildren<Text>() [0].gameObject.SetActive(false);			
			tileUSA.GetComponentsInChildren<Image>(true) [1].sprite = check;
			ChangeTileStyle (style);
		}
		if (style == "maya"){
			tileMayaAvailable = true;
			DeactivateTileCheck(style);		
			tileMaya.GetComponentsInChildren<Text>() [0].gameObject.SetActive(false);			
			tileMaya.GetComponentsInChildren<Image>(true) [1].sprite = check;
			ChangeTileStyle (style);
		}
		if (style == "numbers"){
			tileNumbersAvailable = true;
			DeactivateTileCheck(style);		
			tileNumber.GetComponentsInChildren<Text>() [0].gameObject.SetActive(false);			
			tileNumber.GetComponentsInChildren<Image>(true) [1].sprite = check;
			ChangeTileStyle (style);
		}
		if (style == "casino"){
			tileCasinoAvailable = true;
			DeactivateTileCheck(style);		
			tileCasino.GetComponentsInChildren<Text>() [0].gameObject.SetActive(false);			
			tileCasino.GetComponentsInChildren<Image>(true) [1].sprite = check;
			ChangeTileStyle (style);
		}
		if (style == "pirates"){
			tilePiratesAvailable = true;
			DeactivateTileCheck(style);		
			tilePirates.GetComponentsInChildren<Text>() [0].gameObject.SetActive(false);			
			tilePirates.GetComponentsInChildren<Image>(true) [1].sprite = check;
			ChangeTileStyle (style);
		}
		if (style == "emoji"){
			tileEmojiAvailable = true;
			DeactivateTileCheck(style);		
			tileEmoji.GetComponentsInChildren<Text>() [0].gameObject.SetActive(false);			
			tileEmoji.GetComponentsInChildren<Image>(true) [1].sprite = check;
			ChangeTileStyle (style);
		}
		if (style == "flags"){
			tileFlagsAvailable = true;
			DeactivateTileCheck(style);		
			tileFlags.GetComponentsInChildren<Text>() [0].gameObject.SetActive(false);			
			tileFlags.GetComponentsInChildren<Image>(true) [1].sprite = check;
			ChangeTileStyle (style);
		}
		if (style == "red"){
			RedBGAvailable = true;
			DeactivateBGCheck(style);		
			bgRed.GetComponentsInChildren<Text>() [0].gameObject.SetActive(false);			
			bgRed.GetComponentsInChildren<Image>(true) [1].sprite = check;
			analytics_type = "background";
			file_keyword = "bgstyles";
			cameracontroller.ChangeBGStyle (style);
		}
		if (style == "wood"){
			WoodBGAvailable = true;
			DeactivateBGCheck(style);		
			bgWood.GetComponentsInChildren<Text>() [0].gameObject.SetActive(false);			
			bgWood.GetComponentsInChildren<Image>(true) [1].sprite = check;
			analytics_type = "background";
			file_keyword = "bgstyles";
			cameracontroller.ChangeBGStyle (style);
		}
		if (style == "blue"){
			BlueBGAvailable = true;
			DeactivateBGCheck(style);		
			bgBlue.GetComponentsInChildren<Text>() [0].gameObject.SetActive(false);			
			bgBlue.GetComponentsInChildren<Image>(true) [1].sprite = check;
			analytics_type = "background";
			file_keyword = "bgstyles";
			cameracontroller.ChangeBGStyle (style);
		}
		if (style == "white"){
			WhiteBGAvailable = true;
			DeactivateBGCheck(style);		
			bgWhite.GetComponentsInChildren<Text>() [0].gameObject.SetActive(false);			
			bgWhite.GetComponentsInChildren<Image>(true) [1].sprite = check;
			analytics_type = "background";
			file_keyword = "bgstyles";
			cameracontroller.ChangeBGStyle (style);
		}
		// analytics_type is "tile" or "background", the same PlayerPrefs keys Awake and Customize
		// read, so this also makes the bought style the saved selection.
		PlayerPrefs.SetString (analytics_type, style);
		//save
		string filename = Application.persistentDataPath + "/player_data.json";
		if (!File.Exists (filename)) {			
			return;
		}
		JSONNode json_player = JSONNode.LoadFromFile (filename);
		// Ownership is recorded as "ok" under "tilestyles" or "bgstyles", the keys Customize reads
		// on the next open.
		json_player [file_keyword] [style] = "ok";
		PlayerPrefs.SetInt("coins", current_coins);
		json_player ["coins"] = current_coins.ToString ();
		json_player.SaveToFile (filename);
		//analytics
		Analytics.instance.GA ("Buy feature", analytics_type, style);
		CloseBuyMenu (false);
	}

	/// <summary>
	/// Slides the purchase panel down off screen and the customize panel back to the centre, unless
	/// a slide is running.
	/// </summary>
	public void CloseBuyMenu(bool play_btn_sound = true){
		if (!container_moving) {
			if (play_btn_sound) {
				Play_Sound ("btn");
			}
			container_moving = true;
			facing_purchase = false;
			StartCoroutine(MoveContainer(false, false, -500, PurchaseContainer));
			StartCoroutine(MoveContainer (false, false, 0, customizeContainer));
		}
	}

	/// <summary>
	/// Opens the in-app store panel, showing the no-ads or coin packs view, or a store-unavailable
	/// notice when purchasing is not initialized.
	/// </summary>
	public void DisplayInAppMenu(string type){
		facing_inapp = true;
		if (!container_moving) {
			Play_Sound ("btn");
			if (Purchaser.instance.IsInitialized ()) {
				StoreUnaivalable.gameObject.SetActive (false);
				if (type == "noads") {
					NoAdsContainer.gameObject.SetActive (true);
					BuyCoinsContainer.gameObject.SetActive (false);
				} else {
					NoAdsContainer.gameObject.SetActive (false);
					BuyCoinsContainer.gameObject.SetActive (true);
				}
			} else {
				NoAdsContainer.gameObject.SetActive (false);
				BuyCoinsContainer.gameObject.SetActive (false);
				StoreUnaivalable.gameObject.SetActive (true);
			}
			container_moving = true;

			StartCoroutine(MoveContainer (false, false, 0, InAppContainer));
			StartCoroutine(MoveContainer (false, false, 500, customizeContainer));
		}
	}

	public void BtnCloseInAppMenu(){
		CloseInAppMenu ();   
	}

	/// <summary>
	/// play_btn_sound = false means a purchase just completed. A positive amount credits coins and
	/// animates the balance; zero records ad removal. Both are timestamped in the player file, and
	/// then the panel slides away.
	/// </summary>
	public void CloseInAppMenu(bool play_btn_sound = true, int amount = 0){
		if (!play_btn_sound) {
			//provide reward, this is from inapp
			string filename = Application.persistentDataPath + "/player_data.json";
			if (!File.Exists (filename)) {	
				JSONNode node = JSON.Parse ("{\"level\":\"1\",\"coins\":\"2000\",\"data\":[]}");
				node.SaveToFile (filename);
			}
			JSONNode json_player = JSONNode.LoadFromFile (filename);

			DateTime epochStart = new System.DateTime(1970, 1, 1, 8, 0, 0, System.DateTimeKind.Utc);
			string timestamp = (System.DateTime.UtcNow - epochStart).TotalSeconds.ToString();

			// current_coins is raised before IncreaseCoins starts, because that coroutine counts
			// up to the new total.
			if (amount > 0) {
				int pre_buy = current_coins;
				current_coins += amount;
				StartCoroutine(IncreaseCoins(pre_buy, amount));
				PlayerPrefs.SetInt ("coins", current_coins);
				json_player ["coins"] = current_coins.ToString ();
				json_player ["in_app"] [timestamp] ["buycoins"] [amount.ToString()] = current_coins.ToString();
			} else {
				no_ads = true;
				noadsBtn.gameObject.SetActive(false);
				PlayerPrefs.SetString("noads", "yes");
				json_player ["in_app"] [timestamp] ["noads"] = "yes";
				if (AdManager.instance != null) {
					AdManager.instance.BoughtNoAds ();
				}
			}

			json_player.SaveToFile (filename);
		}
		if (!container_moving) {
			if (play_btn_sound) {
				Play_Sound ("btn");
			} else {
				Play_Sound ("cash");
			}
			container_moving = true;
			facing_inapp = false;
			StartCoroutine(MoveContainer(false, false, -500, InAppContainer));
			StartCoroutine(MoveContainer (false, false, 0, customizeContainer));
		}
	}

	/// <summary>
	/// Animates the balance label from pre_buy toward current_coins every 0.1 s, with larger steps
	/// for larger packs. For example, 15000 coins at 600 per step takes 25 steps, about 2.5 s;
	/// other amounts use steps of 120.
	/// </summary>
	public IEnumerator IncreaseCoins(int pre_buy, int plus){
		int step = 120;
		if (plus == 250000) {
			step = 10000;
		}
		if (plus == 150000) {
			step = 6000;
		}
		if (plus == 85000) {
			step = 3400;
		}
		if (plus == 35000) {
			step = 1400;
		}
		if (plus == 15000) {
			step = 600;
		}
		int tmp_count = pre_buy;
		while (tmp_count <= current_coins) {	
			Set_text_balance (tmp_count);
			yield return new WaitForSeconds (0.1f);
			tmp_count += step;
		}
	}

	/// <summary>
	/// Formats amount with comma thousands separators, zero-padding the inner groups, then centres
	/// the label. For example, 1234567 becomes "1,234,567" and 1005 becomes "1,005".
	/// </summary>
	public void Set_text_balance(int amount){
		string total_str;
		if (amount >= 1000000) {
			int millions = Mathf.FloorToInt (amount/1000000);
			int thousands = Mathf.FloorToInt ((amount - millions*1000000)/1000);
			int units = amount - (millions*1000000) - (thousands*1000);

			string thousands_str = thousands.ToString ();
			if (thousands < 100 && millions > 0) {
				thousands_str = "0" + thousands_str;
			}
			if (thousands < 10 && millions > 0) {
				thousands_str = "0" + thousands_str;
			}
			string units_str = units.ToString ();
			if (units < 100 && millions > 0) {
				units_str = "0" + units_str;
			}
			if (units < 10 && millions > 0) {
				units_str = "0" + units_str;
			}
			total_str = millions.ToString () + "," + thousands_str + "," + units_str;
		} else if (amount >= 1000) {
			int thousands = Mathf.FloorToInt (amount/1000);
			int units = amount - (thousands*1000);
			string units_str = units.ToString ();
			if (units < 100 && thousands > 0) {
				units_str = "0" + units_str;
			}
			if (units < 10 && thousands > 0) {
				units_str = "0" + units_str;
			}
			total_str = thousands.ToString() + "," + units_str;
		} else {
			total_str = amount.ToString ();
		}
		// The trailing spaces are part of the measured text, so they widen preferredWidth before
		// centring.
		total_str = total_str + "     ";

		balance.text = total_str;
		float newWidth = balance.preferredWidth;
		float screen_width = 250f;
		if (!portrait_mode) {
			screen_width = 400f;
		}
		// The label is shifted left by half the spare width; for example, with a width of 250 and
		// text 90 wide, it moves to x = -80.
		float newSpace = (screen_width - newWidth) / 2;
		balance.GetComponent<RectTransform>().anchoredPosition = new Vector2(-newSpace, -10f);
	}

	/// <summary>
	/// From the purchase panel, jumps straight to the coin packs view without animation, by moving
	/// both panels directly.
	/// </summary>
	public void NoEnoughCoinsBuyMore(){
		facing_purchase = false;
		facing_inapp = true;
		if (Purchaser.instance.IsInitialized ()) {
			StoreUnaivalable.gameObject.SetActive (false);
			NoAdsContainer.gameObject.SetActive (false);
			BuyCoinsContainer.gameObject.SetActive (true);
		} else {
			NoAdsContainer.gameObject.SetActive (false);
			BuyCoinsContainer.gameObject.SetActive (false);
			StoreUnaivalable.gameObject.SetActive (true);
		}
		PurchaseContainer.GetComponent<RectTransform> ().localPosition = new Vector2 (0f, -500f);
		InAppContainer.GetComponent<RectTransform> ().localPosition = new Vector2 (0f, 0f);
	}

	/// <summary>
	/// Switches the active theme and re-skins every tile still on the board from its _type. Types
	/// stay unchanged, so matching is unaffected.
	/// </summary>
	private void ChangeTileStyle(string tiles_style){
		if (tiles_style == "gold") {
			selected_sprite_obj = sprite_obj_gold;
		} else if (tiles_style == "egypt") {
			selected_sprite_obj = sprite_obj_egypt;
		} else if (tiles_style == "usa") {
			selected_sprite_obj = sprite_obj_usa;
		} else if (tiles_style == "maya") {
			selected_sprite_obj = sprite_obj_maya;
		} else if (tiles_style == "numbers") {
			selected_sprite_obj = sprite_obj_numbers;
		} else if (tiles_style == "casino") {
			selected_sprite_obj = sprite_obj_casino;
		} else if (tiles_style == "emerald") {
			selected_sprite_obj = sprite_obj_emerald;
		} else if (tiles_style == "flags") {
			selected_sprite_obj = sprite_obj_flags;
		} else if (tiles_style == "pirates") {
			selected_sprite_obj = sprite_obj_pirates;
		} else if (tiles_style == "emoji") {
			selected_sprite_obj = sprite_obj_emoji;
		} else {
			selected_sprite_obj = sprite_obj_classic;
		}
		for (int f = 0; f < _Floors; f++) {
			for (int y = 0; y < _Y_tiles; y++) {
				for (int x = 0; x < _X_tiles; x++) {
					if (board_array_master [f, x, y] > 0) {
						tiles_array [f, x, y].GetComponent<SpriteRenderer> ().sprite = selected_sprite_obj [tiles_array [f, x, y].GetComponent<TileManager> ()._type];
					}
				}
			}
		}
	}
}
