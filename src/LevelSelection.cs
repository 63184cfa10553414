/*
 * Static fields holding the current game and level choice and session flags, shared by any code
 * that reads or writes them; they reset to these initial values whenever the app restarts.
 */
using UnityEngine;

public class LevelSelection {
    public static int game_id = 0;
    public static int current_level = 1;
    public static int level;
    public static bool game_of_the_day = false;
    public static bool reward_ad_is_playing = false; // To check if ad or iap is going on on options
    public static int mymahjong = 0;
    public static bool is_mymahjong = false;
    public static bool is_commahjong = false;
    public static string json_commahjong;

    public static bool center_menu_on_editor = false;

    public static bool center_menu_on_community = false;

    public static bool launchInterstitial = false;

    public static bool isBeta = false;

    public static bool hasWatchedRewarded = false;

    /// <summary>
    /// Has no initializer, so it starts at 0 like level.
    /// </summary>
    public static int gameThisSession;
}
