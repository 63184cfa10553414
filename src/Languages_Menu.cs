/*
 * Localizes a menu scene. It settles on one language name, writes translated text and some layout
 * changes into Text components wired in the Inspector, and keeps public strings in step with the
 * same language. Awake reads the name from the PlayerPrefs key "language", or on first run from
 * Application.systemLanguage, seeds the strings with English and calls Set_buttons only for the 21
 * names it lists. Set_buttons resets a few properties, runs the block matching the name, copies
 * the title and play label onto tutorial labels, and shapes the labels and strings for Arabic.
 * Welcome and RemoveAdsFor build text on demand, and ChooseLanguage reapplies and saves a choice.
 */
using ArabicSupport;
using LitJson;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds only Inspector references and strings and creates nothing at runtime. Set_buttons reads or
/// writes almost every Text field below, and the ChineseSimplified path also uses the button
/// objects. An unassigned reference therefore throws inside that call, and every assignment after
/// it is skipped, including the tutorial copies and the Arabic shaping at the end.
/// </summary>
public class Languages_Menu : MonoBehaviour
{

    /// <summary>
    /// Compared by exact, case-sensitive string equality in Set_buttons, Welcome and RemoveAdsFor,
    /// so a value such as "french" matches no branch and gets the English fallbacks. Awake assigns
    /// it before anything here reads it, so a value serialized in the scene has no effect.
    /// </summary>
    [HideInInspector]
    public string language; //English, Spanish, French, …

    /// <summary>
    /// The panel for picking a language. ShowLanguageChoice activates it, and ChooseLanguage
    /// deactivates it after reapplying the texts. No other method in this class touches it.
    /// </summary>
    public GameObject languageContainer;
    //Main menu
    public Text playMain;
    /// <summary>
    /// The reward amount is written inside each translated string here and in watch_video_earn2000,
    /// rewarded_not_available, rewarded_won and the Welcome messages. Changing the amount therefore
    /// means editing every language block, the English block and Welcome. Four blocks set this
    /// label's fontSize (18 in both Chinese blocks, 14 in Russian and Japanese), and no call resets
    /// it.
    /// </summary>
    public Text earn2000;
    public Text available;
    public Text customize;
    /// <summary>
    /// Its fontSize is reset to 36 at the start of each Set_buttons call, but its anchoredPosition
    /// is set only by the French, Spanish, English, Portuguese, ChineseSimplified, Russian, Korean
    /// and Japanese blocks. Any other language keeps the last position set: French followed by
    /// German leaves y at -15, and only a forced English call or one of those blocks moves it
    /// again.
    /// </summary>
    public Text watch_video_earn2000;
    /// <summary>
    /// Three message labels for the video reward: loading, unavailable and won. Only their text is
    /// localized, except that both Chinese blocks set rewarded_won to size 34, which no later call
    /// undoes.
    /// </summary>
    public Text rewarded_loading;
    public Text rewarded_not_available;
    public Text rewarded_won;
    /// <summary>
    /// The Russian and Greek blocks set its fontSize to 18 and the Polish block to 22. Nothing
    /// resets it, so it keeps the last of these sizes when a language that does not set it is
    /// applied.
    /// </summary>
    public Text invite_your_friends;
    public Text loading;
    /// <summary>
    /// Several translations put "\n\n" in this text to leave a blank line between the two
    /// sentences. The Turkish, Malay and Indonesian blocks set its fontSize to 18, and
    /// invite_more_friends below gets 16, 14 or 15 in Russian, Japanese and Turkish. None of these
    /// sizes is reset.
    /// </summary>
    public Text no_friends;
    public Text invite_more_friends;

    /// <summary>
    /// The four mode titles and their subtitles. classic_mode gets font sizes between 20 and 24 in
    /// Italian, Russian, Japanese, Bulgarian and Greek. The Russian block also breaks it onto two
    /// lines, sets lineSpacing 0.8 and moves it to y 35, and no other block moves it back.
    /// </summary>
    public Text classic_mode;
    public Text game_of_the_day;
    public Text my_mahjong;
    /// <summary>
    /// Subtitle under my_mahjong. Both Chinese blocks and the Russian block resize its
    /// RectTransform to 180 by 60, and several blocks drop its fontSize to 12 or 13. The Korean and
    /// Arabic blocks set its lineSpacing to 1. All of these persist across later Set_buttons calls
    /// until another block overwrites them.
    /// </summary>
    public Text create_and_play_your_own;
    public Text community_boards;
    public Text play_mahjong_of_others;

    /// <summary>
    /// The tile-style names. They are translated in every block, but only Russian changes a size:
    /// classic drops to 12 points.
    /// </summary>
    public Text tiles_style;
    public Text classic;
    public Text flags;
    public Text emoji;
    public Text pirates;
    public Text egypt;
    public Text casino;
    public Text gold;
    public Text maya;
    public Text usa;
    public Text numbers;

    /// <summary>
    /// Background colour names. Every block writes their text, and only Russian also changes a size
    /// (wood to 13).
    /// </summary>
    public Text backgrounds;
    public Text green;
    public Text red;
    public Text wood;
    public Text blue;
    public Text white;

    /// <summary>
    /// Store and purchase labels. Many blocks shrink balance_too_low, play_more_or and
    /// buy_more_coins to sizes between 12 and 18, and buy_item goes to 22 in German, Russian and
    /// Japanese. None of these sizes is restored by later calls, including the forced English one.
    /// </summary>
    public Text no_ads;
    public Text buy_coins;
    public Text user_id;
    public Text emerald;
    public Text buy_upgrade;
    public Text your_current_balance;
    public Text balance_too_low;
    public Text play_more_or;
    public Text buy_more_coins;
    public Text buy_item;
    public Text remove_ads;
    /// <summary>
    /// Two benefit lines of the remove-ads offer. Polish and Greek set both to 20 points, Japanese
    /// sets pro_1 to 18, and Korean and Arabic set pro_2 lineSpacing to 1.
    /// </summary>
    public Text pro_1;
    public Text pro_2;
    /// <summary>
    /// Set to English in Awake, overwritten by each block, and shaped for Arabic at the end of
    /// Set_buttons. RemoveAdsFor builds its own strings and does not read this field. In the
    /// Japanese and Korean blocks the text stored here is the piece RemoveAdsFor places after the
    /// price, while most other languages store the piece before it.
    /// </summary>
    [HideInInspector]
    public string remove_ads_for_str;
    /// <summary>
    /// Title shown when purchasing is unavailable. The Japanese block sets it to 18 points, and no
    /// other block changes its size.
    /// </summary>
    public Text store_unaivalable;
    public Text seem_to_be_offline;
    public Text buy_coins2;
    /// <summary>
    /// Pack labels written as amount, newline, then the currency word, so each renders on two
    /// lines. The amounts 3,000 to 250,000 are typed out in every block (Japanese uses a space as
    /// separator), so changing a pack size means editing each block, including the English one.
    /// </summary>
    public Text coins3;
    public Text coins15;
    public Text coins35;
    public Text coins85;
    public Text coins150;
    public Text coins250;
    /// <summary>
    /// Badges for two of the packs. Only the Polish block changes their size, to 13, and that size
    /// persists.
    /// </summary>
    public Text most_popular_deal;
    public Text best_deal;

    public Text options;
    /// <summary>
    /// Four settings labels declared on one line. Several blocks begin the remove_ads2 text with
    /// one or four spaces, and those spaces are displayed as part of the label.
    /// </summary>
    public Text sound; public Text autozoom; public Text remove_ads2; public Text languageBtn;
    /// <summary>
    /// restore_purchase is the button caption, while restore further down holds the completion
    /// message. Each block sets both.
    /// </summary>
    public Text restore_purchase;
    public Text my_mahjong2;
    /// <summary>
    /// German sets this button label to 18 points and Russian to 19. Otherwise it keeps its scene
    /// size.
    /// </summary>
    public Text create_new;
    public Text nothing_yet;

    /// <summary>
    /// Community screen headings and tabs. German and Greek set most_popular to 14 points, Greek
    /// also sets latest and friends to 14, and Turkish sets all three to 12, so tab sizes depend on
    /// which of those blocks ran last.
    /// </summary>
    public Text community;
    public Text most_popular;
    public Text latest;
    public Text friends;
    public Text loading2;
    /// <summary>
    /// Plain string rather than a label. Awake seeds it with English and each block overwrites it.
    /// At the end of Set_buttons it becomes loadingBoard.text, and for Arabic it is shaped first.
    /// </summary>
    [HideInInspector]
    public string loading_str;

    /// <summary>
    /// Shown when the player is not connected to Facebook. Only its text is localized.
    /// </summary>
    public Text not_fb_connected;
    public Text login_with_fb;

    /// <summary>
    /// fb_invite is the message for having no friends' boards, and fb_invite2 is its button
    /// caption.
    /// </summary>
    public Text fb_invite;
    public Text fb_invite2;
    /// <summary>
    /// The string fields from here to publish are only assigned in this class: English in Awake,
    /// translations in the blocks, Arabic shaping at the end. Nothing here combines them with
    /// numbers or names. The Arabic block gives times a leading space, which the others do not
    /// have.
    /// </summary>
    [HideInInspector]
    public string played;
    [HideInInspector]
    public string times;
    /// <summary>
    /// Like played and times, these keep their English value from Awake when the language has no
    /// block, or when English is kept without force_english.
    /// </summary>
    [HideInInspector]
    public string yourself;
    [HideInInspector]
    public string user_not_logged_in;
    [HideInInspector]
    public string appear_offline;
    [HideInInspector]
    public string downloading_board;
    /// <summary>
    /// Downloading and error messages. Each block sets them, and Arabic shapes them with
    /// ReturnRTLString.
    /// </summary>
    [HideInInspector]
    public string error_while_downloading;
    [HideInInspector]
    public string preview;
    [HideInInspector]
    public string play;
    [HideInInspector]
    public string edit;
    [HideInInspector]
    public string publish;
    /// <summary>
    /// Unlike downloading_board above, this is a Text label and gets its text directly from each
    /// block.
    /// </summary>
    public Text downloading;

    /// <summary>
    /// Contact form labels. Russian and Greek set send to 12 points and Bulgarian to 16, and no
    /// call restores the original size.
    /// </summary>
    public Text issue;
    public Text type_here;
    public Text send;

    /// <summary>
    /// Completion message after restoring purchases. The Russian block is the only one that changes
    /// its size, to 24.
    /// </summary>
    public Text restore;

    /// <summary>
    /// Application title. Set_buttons resets its text to "Mahjong\nGold", its lineSpacing to 0.7
    /// and its style to Normal on every call, but never resets its fontSize. After Russian (48), a
    /// later French call keeps 48 points. Its final state is copied to titleTutorial.
    /// </summary>
    public Text mainTitle;

    /// <summary>
    /// String counterpart of the rating prompt. It is set in Awake and in each block and shaped for
    /// Arabic, but no label in this class uses it.
    /// </summary>
    [HideInInspector]
    public string rate;

    /// <summary>
    /// The six button objects are touched only by the ChineseSimplified branch at the top of
    /// Set_buttons. It hides btnFB and btnFriends and resizes and moves the other four, and nothing
    /// in this class restores them.
    /// </summary>
    public GameObject btnFB;
    public GameObject btnOptions;
    public GameObject btnMsg;
    public GameObject btnMostPopular;
    public GameObject btnLatest;
    public GameObject btnFriends;

    /// <summary>
    /// Tutorial copies that no language block sets directly. Set_buttons copies mainTitle, playMain
    /// and loading_str into them after the blocks run, so they always show the final result of that
    /// call.
    /// </summary>
    public Text titleTutorial;
    public Text playTutorial;
    public Text loadingBoard;

    /// <summary>
    /// Labels of the share-to-unlock offer. Every block translates all three, and Arabic also
    /// shapes them.
    /// </summary>
    public Text emeraldPackTitle;
    public Text emeraldPackBtn;
    public Text emeraldPackConfirmed;


    /// <summary>
    /// Runs once when the component wakes, before any other method here is likely to read the
    /// language. It resolves the language, seeds the 14 string fields with English, and calls
    /// Set_buttons only for the 21 non-English names. Without that call the labels keep the text
    /// and layout they have in the scene.
    /// </summary>
    private void Awake()
    {
        // First check if we have that key in PlayerPrefs
        language = "English";
        // A missing key means this is the first run, or the key was removed. Only in that case is
        // the system language consulted and stored. Afterwards the saved value wins, even if the
        // device language changes.
        if (!PlayerPrefs.HasKey("language"))
        {
            // Check what is the system language
            language = Application.systemLanguage.ToString();
            // There is a block for "ChineseSimplified" and one for "ChineseTraditional", but none
            // for plain "Chinese". Mapping it here means a device reporting Chinese is saved as
            // ChineseSimplified and gets that translation on this and later runs.
            if (language == "Chinese")
            {
                language = "ChineseSimplified";
            }
            // Save it in the PlayerPrefs with key "language"
            PlayerPrefs.SetString("language", language);
        }
        else
        {
            // Whatever was saved last, either from this method on first run or from
            // ChooseLanguage. It is not checked against the known names.
            language = PlayerPrefs.GetString("language");
        }
        // English defaults for every string field. A language without a block, or English itself,
        // never gets another assignment from Awake, so these values must be in place before the
        // optional Set_buttons call overwrites them.
        loading_str = "Loading...";
        played = "Played";
        times = "times";
        yourself = "Yourself";
        user_not_logged_in = "User not logged in";
        appear_offline = "You appear to be offline. Please try again later...";
        downloading_board = "Downloading board...";
        error_while_downloading = "There was an error while downloading the board. Please try again later...";
        // The trailing space separates this prefix from whatever is appended after it.
        // RemoveAdsFor adds its own spacing instead.
        remove_ads_for_str = "Remove ads for ";
        preview = "Preview unavailable";
        play = "Play";
        edit = "Edit";
        publish = "Publish";
        rate = "Rate the app";
        // These 21 names must match the block conditions in Set_buttons. A new language block that
        // is missing from this list is applied only when ChooseLanguage picks it, not on startup.
        // English is left out because its block only runs with force_english.
        if (language == "Spanish" || language == "Italian" || language == "French" || language == "Japanese" ||
            language == "German" || language == "Korean" || language == "Russian" || language == "ChineseSimplified" ||
            language == "ChineseTraditional" || language == "Arabic" ||
            language == "Portuguese" || language == "Hungarian" || language == "Polish" || language == "Bulgarian" ||
            language == "Romanian" || language == "Czech" || language == "Greek" ||
            language == "Turkish" || language == "Malay" || language == "Thai" ||
            language == "Indonesian")
        {
            // Called with force_english false. The matched block runs, the tutorial labels are
            // copied, and for Arabic everything is shaped.
            Set_buttons();
        }
    }
    /// <summary>
    /// Applies the current language to all labels and string fields. It resets the title text,
    /// lineSpacing and style plus three font sizes, runs the one block whose name matches language,
    /// copies the result onto the tutorial labels, and shapes for Arabic. The English block runs
    /// only when force_english is true. Other sizes, positions and active states a block changes
    /// remain until a later block sets them again.
    /// </summary>
    public void Set_buttons(bool force_english = false)
    {
        // "\n" puts the two words on separate lines, and lineSpacing 0.7 tightens them. Blocks for
        // scripts that need other spacing, such as Russian (0.8) or Korean, Arabic and Japanese
        // (1), override this afterwards in the same call.
        mainTitle.text = "Mahjong\nGold";
        mainTitle.lineSpacing = 0.7f;
        mainTitle.fontStyle = FontStyle.Normal;
        // These three sizes are the only font sizes restored on every call. Blocks that change
        // them (German sets playMain to 26, for example) therefore apply cleanly when switching
        // languages, unlike sizes set on other labels.
        playMain.fontSize = 30;
        customize.fontSize = 20;
        watch_video_earn2000.fontSize = 36;
        // This layout branch runs before the text blocks and only for ChineseSimplified. The
        // ChineseTraditional block has no such branch, so the two Chinese variants keep the same
        // buttons only if this runs.
        if (language == "ChineseSimplified")
        {
            // Hides the Facebook and friends buttons. No method in this class activates them
            // again, so after switching away in the same session they stay hidden until the scene
            // reloads them.
            btnFB.SetActive(false);
            btnFriends.SetActive(false);
            // Options and message buttons become 97 by 55, and the most-popular and latest buttons
            // 127 by 80.
            btnOptions.GetComponent<RectTransform>().sizeDelta = new Vector2(97, 55);
            btnMsg.GetComponent<RectTransform>().sizeDelta = new Vector2(97, 55);
            btnMostPopular.GetComponent<RectTransform>().sizeDelta = new Vector2(127, 80);
            btnLatest.GetComponent<RectTransform>().sizeDelta = new Vector2(127, 80);
            // The pairs sit roughly symmetrically: options at x -50 and messages at x 48, both at
            // y -157, then most popular at x -62 and latest at x 62 at y 0. This fills the row
            // left by the two hidden buttons.
            btnOptions.GetComponent<RectTransform>().anchoredPosition = new Vector2(-50, -157f);
            btnMsg.GetComponent<RectTransform>().anchoredPosition = new Vector2(48, -157f);
            btnMostPopular.GetComponent<RectTransform>().anchoredPosition = new Vector2(-62, 0);
            btnLatest.GetComponent<RectTransform>().anchoredPosition = new Vector2(62, 0);
        }
        // The French block changes one layout property, the watch-video label position. Everything
        // else it sets is text, so sizes left by a previous language stay as they were.
        if (language == "French")
        {
            //Main menu
            playMain.text = "Jouer";
            earn2000.text = "Gagnez 2000 pièces";
            watch_video_earn2000.text = "Regardez une vidéo et gagnez 2000 pièces?";
            // Lifts the label to y -15. This position persists into later languages that do not
            // set one, such as German.
            watch_video_earn2000.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -15);
            rewarded_loading.text = "Chargement...";
            rewarded_not_available.text = "Vidéo indisponible pour le moment.\n+ 2000 pièces!";
            rewarded_won.text = "+ 2000 pièces!";
            // loading_str is copied into loadingBoard at the end of Set_buttons, so setting it
            // here also localizes that label.
            loading_str = "Chargement...";
            available.text = "Disponible";
            customize.text = "Personnalisez";
            invite_your_friends.text = "Invitez vos amis";
            loading.text = "Chargement...";
            no_friends.text = "Vous n'avez pas d'amis Facebook connectés.\n\nInvitez-en pour jouer à leurs créations et partager les votres!";
            invite_more_friends.text = "Invitez + d'amis!";
            classic_mode.text = "Mode Classique";
            game_of_the_day.text = "Mahjong du Jour";
            my_mahjong.text = "Mon Mahjong";
            create_and_play_your_own.text = "créez vos propres niveaux et jouez avec";
            community_boards.text = "Communauté";
            play_mahjong_of_others.text = "jouez aux niveaux créés par les autres joueurs";
            tiles_style.text = "Style des tuiles";
            classic.text = "Classique";
            flags.text = "Drapeaux";
            emoji.text = "Smileys";
            pirates.text = "Pirates";
            egypt.text = "Egypte";
            casino.text = "Casino";
            gold.text = "Or";
            maya.text = "Maya";
            usa.text = "USA";
            numbers.text = "Chiffres";
            backgrounds.text = "Arrière-plans";
            green.text = "Vert";
            red.text = "Rouge";
            wood.text = "Bois";
            blue.text = "Bleu";
            white.text = "Blanc";
            emerald.text = "Emeraude";

            no_ads.text = "Pas de pubs";
            buy_coins.text = "Achat de pièces";
            user_id.text = "ID Utilisateur";
            buy_upgrade.text = "Achetez";
            your_current_balance.text = "Votre solde actuel:";
            balance_too_low.text = "Pas assez de pièces.";
            play_more_or.text = "Jouez plus ou";
            buy_more_coins.text = "Achetez des pièces";
            buy_item.text = "Achetez l'élément";
            remove_ads.text = "Pas de pubs";
            pro_1.text = "pas de bannières ni de vidéos publicitaires";
            pro_2.text = "x3 pièces à chaque fin de partie";
            // Translation of the prefix stored in remove_ads_for_str. RemoveAdsFor uses its own
            // French string rather than this field.
            remove_ads_for_str = "Retirer la pub pour ";
            store_unaivalable.text = "Achat indisponible";
            seem_to_be_offline.text = "Il semble que vous ne soyez pas connecté ou que les achats ne soient pas disponibles.\n\nVeuillez essayer ultérieurement.";
            buy_coins2.text = "Achat de pièces";
            // The thousands separator and the "\n" are part of the translated text; the amounts
            // are literal, not computed.
            coins3.text = "3,000\npièces";
            coins15.text = "15,000\npièces";
            coins35.text = "35,000\npièces";
            coins85.text = "85,000\npièces";
            coins150.text = "150,000\npièces";
            coins250.text = "250,000\npièces";
            most_popular_deal.text = "+ populaire";
            best_deal.text = "Top deal";

            options.text = "Options";
            sound.text = "Son"; autozoom.text = "Autozoom"; remove_ads2.text = "Enlever les pubs";
            restore_purchase.text = "Restaurer les achats";
            my_mahjong2.text = "Mon Mahjong";
            create_new.text = "+ Créer un nouveau Mahjong";
            nothing_yet.text = "Vous n'avez pas encore créé de niveaux.\n\nCliquez sur le bouton créer.";

            community.text = "Communauté Mahjong";
            most_popular.text = "Les plus populaires";
            latest.text = "Dernières créations";
            friends.text = "Niveaux de vos amis";
            loading2.text = "Chargement...";
            not_fb_connected.text = "Vous n'êtes pas connecté à Facebook.\n\nConnectez maintenant et rejoignez vos amis sur Mahjong Gold!";
            login_with_fb.text = "Connectez-vous avec Facebook";
            fb_invite.text = "Vous n'avez aucun amis Facebook sur Mahjong Or, ou aucun n'a encore créé de niveaux.\n\nInvitez des amis à créer des niveaux!";
            fb_invite2.text = "Invitez des amis";
            // French values for the string fields Awake seeded in English. Assigning them here
            // keeps every string field in step with the label texts of the same language.
            played = "Joué";
            times = "fois";
            yourself = "Vous-même";
            user_not_logged_in = "Utilisateur non-loggué";
            appear_offline = "Il semble que vous soyez hors-ligne. Réessayez ultérieurement...";
            downloading_board = "Téléchargement du niveau en cours...";
            error_while_downloading = "Une erreur s'est produite lors du téléchargement du niveau. Veuillez réessayer utltérieurement...";
            preview = "Apperçu non disponible";
            play = "Jouer";
            edit = "Modifier";
            publish = "Publier";
            downloading.text = "Téléchargement...";
            issue.text = "Contactez-nous";
            type_here.text = "Entrez votre message ici...";
            send.text = "Envoyer";
            // Completion message for purchase restore, as opposed to restore_purchase, which is
            // the button.
            restore.text = "Restoration terminée";
            rate = "Notez l'application";
            // Caption of the button that opens the language picker, translated like every other
            // label.
            languageBtn.text = "Langue";

            emeraldPackTitle.text = "Partager sur Facebook pour débloquer ces tuiles";
            emeraldPackBtn.text = "Partager pour débloquer ces tuiles";
            emeraldPackConfirmed.text = "Tuiles débloquées!";
        }
        // Besides text, the German block sets the size of nine labels and moves
        // play_mahjong_of_others. Only playMain and watch_video_earn2000 among them are reset on
        // the next call.
        if (language == "German")
        {
            //Main menu
            playMain.text = "Spielen";
            // Overrides the 30 set at the top of this call. playTutorial later copies 26.
            playMain.fontSize = 26;
            earn2000.text = "Erhalte 2000 Münzen";
            watch_video_earn2000.text = "Schau dir dieses Video an und erhalte 2000 Münzen.";
            // Overrides the 36 from the top of this call. Unlike the French block, this one does
            // not move the label.
            watch_video_earn2000.fontSize = 30;
            rewarded_loading.text = "Laden...";
            rewarded_not_available.text = "Video nicht verfügbar.\n\n+ 2000 Münzen!";
            rewarded_won.text = "+ 2000 Münzen!";
            loading_str = "Laden...";
            available.text = "verfügbar";
            customize.text = "Anpassen";
            invite_your_friends.text = "Lade deine Freunde ein";
            loading.text = "Laden...";
            no_friends.text = "Du bist mit keinen Facebook-Freunden verbunden.\n\nLade sie zum spielen ein und teile deine Spielbretter mit ihnen.";
            invite_more_friends.text = "Lade mehr Freunde ein!";
            classic_mode.text = "Classic-Modus";
            game_of_the_day.text = "Spiel des Tages";
            my_mahjong.text = "Meine Mahjong";
            create_and_play_your_own.text = "Erstelle und spiele deine eigenen Spielbretter";
            community_boards.text = "Gemeinschaft";
            play_mahjong_of_others.text = "Spiele Mahjong Spielbretter die von anderen Spielern erstellt wurden";
            // 13 points for the long subtitle. Russian sets the same size, and Polish, Bulgarian,
            // Romanian, Greek and Turkish set 12.
            play_mahjong_of_others.fontSize = 13;
            // The only place in this class that moves this subtitle, to y -18. No later language
            // block sets its position, so the offset stays for the rest of the session.
            play_mahjong_of_others.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -18);
            tiles_style.text = "Spielsteinstil";
            classic.text = "Klassisch";
            flags.text = "Flaggen";
            emoji.text = "Emoji";
            pirates.text = "Piraten";
            egypt.text = "Ägypten";
            casino.text = "Casino";
            gold.text = "Gold";
            maya.text = "Maya";
            usa.text = "Amerika";
            numbers.text = "Nummern";
            emerald.text = "Smaragd";

            backgrounds.text = "Bildhintergrund";
            green.text = "Grün";
            red.text = "Rot";
            wood.text = "Holz";
            blue.text = "Blau";
            white.text = "Weiß";

            no_ads.text = "Keine Werbung";
            buy_coins.text = "Kaufe Münzen";
            user_id.text = "Nutzer-ID";
            buy_upgrade.text = "Kaufe Upgrade";
            your_current_balance.text = "Dein Guthaben:";
            balance_too_low.text = "Dein Guthaben ist zu niedrig.";
            play_more_or.text = "Spiele weiter oder";
            buy_more_coins.text = "Kaufe Gegenstand";
            buy_item.text = "Anzeigen entfernen";

            // Shrinks the four purchase-panel labels. The forced English block resets none of
            // these sizes, so they stay at 14, 14, 16 and 22 after switching back from German.
            balance_too_low.fontSize = 14;
            play_more_or.fontSize = 14;
            buy_more_coins.fontSize = 16;
            buy_item.fontSize = 22;
            remove_ads.text = "Keine Werbung";
            pro_1.text = "Keine weiteren Banner- und Video-Anzeigen";
            pro_2.text = "3x mehr Münzen für jedes Spiel";
            remove_ads_for_str = "Entferne Anzeigen für ";
            store_unaivalable.text = "Store nicht verfügbar";
            seem_to_be_offline.text = "Du scheinst offline zu sein oder der Store ist derzeit nicht verfügbar.\nBitte versuche es später noch einmal.";
            buy_coins2.text = "Kaufe Münzen";
            coins3.text = "3,000\nMünzen";
            coins15.text = "15,000\nMünzen";
            coins35.text = "35,000\nMünzen";
            coins85.text = "85,000\nMünzen";
            coins150.text = "150,000\nMünzen";
            coins250.text = "250,000\nMünzen";
            most_popular_deal.text = "am beliebtesten";
            best_deal.text = "beste Angebot";

            options.text = "Einstellungen";
            sound.text = "Ton"; autozoom.text = "Auto-Zoom"; remove_ads2.text = "Anzeigen entfernen";
            restore_purchase.text = "Kauf wiederherstellen ";
            my_mahjong2.text = "Meine Mahjong";
            create_new.text = "+ Erstelle ein neues Spielbrett";
            // 18 points for this button caption. Russian sets 19, and no other block changes it.
            create_new.fontSize = 18;
            nothing_yet.text = "Du hast noch keine eigenen Spielbretter.\nKlicke den Kreieren-Button um zu starten.";

            community.text = "Gemeinschaft";
            most_popular.text = "Am beliebtesten";
            // Only this tab label is resized in the German block; latest and friends keep their
            // previous sizes.
            most_popular.fontSize = 14;
            latest.text = "Neueste Kreationen";
            friends.text = "Mahjongs von Freunden";
            loading2.text = "Laden...";
            not_fb_connected.text = "Du scheinst nicht mit Facebook verbunden zu sein.\nLogge dich jetzt ein und schließe dich deinen Freunden in Mahjong Gold an!";
            login_with_fb.text = "Mit Facebook einloggen";
            fb_invite.text = "Entweder hast du keine Freunde in Mahjong Gold oder sie haben noch keine Spielbretter erstellt!";
            fb_invite2.text = "Lade deine Freunde ein";
            played = "Gespielt";
            times = "mal";
            yourself = "Selbst!";
            user_not_logged_in = "Benutzer nicht angemeldet";
            appear_offline = "Du scheinst offline zu sein. Bitte versuche es später noch einmal ...";
            downloading_board = "Herunterladen des Spielbretts ...";
            error_while_downloading = "Während des ladens ist ein Fehler aufgetreten. Bitte versuche es später noch einmal....";
            preview = "Vorschau nicht verfügbar";
            play = "Spielen";
            edit = "Bearbeiten";
            publish = "Veröffentlichen";
            downloading.text = "Herunterladen...";
            issue.text = "Kontakt";
            type_here.text = "Schreibe deine Nachricht hier...";
            send.text = "Senden";
            restore.text = "Wiederherstellung vollständig";
            // This value goes only into the rate string field. Which label or dialog shows it is
            // not decided here.
            rate = "Klicken Sie zum Bewerten";
            languageBtn.text = "Sprache";

            emeraldPackTitle.text = "Teilen Sie einmal auf Facebook, um diesen Spielsteinstil freizuschalten";
            emeraldPackBtn.text = "Teilen, um diesen Spielsteinstil freizuschalten";
            emeraldPackConfirmed.text = "Spielsteinstil entsperrt";
        }
        // The Italian block assigns the string fields before the labels. Nothing in the block
        // reads them, so the order makes no difference.
        if (language == "Italian")
        {
            loading_str = "Caricamento...";
            played = "Giocato";
            times = "volte";
            yourself = "Tu!";
            user_not_logged_in = "Utente non connesso";
            appear_offline = "Sembra che tu non sia connesso. Riprova piu' tardi...";
            downloading_board = "Download della tavola in corso...";
            error_while_downloading = "Si e' verificato un errore durante il download. Riprova piu' tardi..";
            remove_ads_for_str = "Cancella la pubblicita' per ";
            preview = "Anteprima non disponibile";
            play = "Gioca";
            edit = "Modifica";
            publish = "Pubblica";

            //Main menu
            playMain.text = "Gioca";
            earn2000.text = "Guadagnare 2000 gettoni";
            watch_video_earn2000.text = "Guardare il video e guadagnare 2000 gettoni?";
            rewarded_loading.text = "Caricamento...";
            rewarded_not_available.text = "Video non disponibile.\n+ 2000 gettoni!";
            rewarded_won.text = "+ 2000 gettoni!";
            available.text = "Disponibile";
            customize.text = "Personalizza";
            invite_your_friends.text = "Invita i tuoi amici";
            loading.text = "Caricamento...";
            no_friends.text = "Non hai amici di Facebook connessi.\n\nInvitali a giocare per giocare con le loro tavole e condividi la tua.";
            invite_more_friends.text = "Invita nuovi amici!";
            // The Italian title is set to 22 points. Russian (24), Japanese (22), Bulgarian (20)
            // and Greek (20) also set this label, so the size depends on the last of those to run.
            classic_mode.fontSize = 22;
            classic_mode.text = "Modalita' classica";
            game_of_the_day.text = "Gioco del giorno";
            my_mahjong.text = "Il mio Mahjong";
            create_and_play_your_own.text = "crea e gioca con le tue tavole";
            community_boards.text = "Tavole della Comunita'";
            // A 180 by 60 box for the longer Italian subtitle. Both Chinese blocks and the Russian
            // block set the same size on this label.
            play_mahjong_of_others.GetComponent<RectTransform>().sizeDelta = new Vector2(180, 60);
            play_mahjong_of_others.text = "gioca con le tavole Mahjong create da altri giocatori";
            tiles_style.text = "Stile delle tessere";
            classic.text = "Classico";
            flags.text = "Bandiere";
            emoji.text = "Emoticon";
            pirates.text = "Pirati";
            egypt.text = "Egitto";
            casino.text = "Casino'";
            gold.text = "Gold";
            maya.text = "Maya";
            usa.text = "America";
            numbers.text = "Numeri";
            emerald.text = "Smeraldo";
            backgrounds.text = "Sfondi";
            green.text = "Verde";
            red.text = "Rosso";
            wood.text = "Legno";
            blue.text = "Blu";
            white.text = "Bianco";
            no_ads.text = "No pubblicita'";
            buy_coins.text = "Acquista gettoni";
            user_id.text = "Utente";
            buy_upgrade.text = "Fai l'upgrade";
            your_current_balance.text = "Il tuo saldo:";
            balance_too_low.text = "Non hai credito sufficiente.";
            play_more_or.text = "Gioca ancora o";
            buy_more_coins.text = "Acquista gettone";
            buy_item.text = "Acquista";

            remove_ads.text = "Elimina pubblicita'";
            pro_1.text = "Elimina banner e video";
            pro_2.text = "Triplica i gettoni ad ogni partita";
            // remove_ads_for_str gets the same value it received earlier in this block.
            remove_ads_for_str = "Cancella la pubblicita' per ";
            store_unaivalable.text = "Acquisto non disponibile";
            seem_to_be_offline.text = "Sembra che tu non sia connesso o non sia possibile effettuare acquisti.\nPer cortesia riprova piu' tardi.";
            buy_coins2.text = "Acquista gettoni";
            coins3.text = "3,000\ngettoni";
            coins15.text = "15,000\ngettoni";
            coins35.text = "35,000\ngettoni";
            coins85.text = "85,000\ngettoni";
            coins150.text = "150,000\ngettoni";
            coins250.text = "250,000\ngettoni";
            most_popular_deal.text = "I piu' popolari";
            best_deal.text = "Miglior offerta";

            options.text = "Parametri";
            sound.text = "Suono"; autozoom.text = "Auto-zoom"; remove_ads2.text = "Elimina pubblicita'";
            restore_purchase.text = "Riattiva acquisti";
            my_mahjong2.text = "Il mio Mahjong";
            create_new.text = "+ Crea un nuovo livello";
            nothing_yet.text = "Non hai ancora creato alcun livello.\nClicca qui per iniziare!";

            community.text = "Comunita'";
            most_popular.text = "I piu' popolari";
            latest.text = "Ultime creazioni";
            friends.text = "Livello degli amici";
            loading2.text = "Caricamento...";
            not_fb_connected.text = "Sembra che tu non sia connesso a Facebook.\n\nConnettiti ora e raggiungi i tuoi amici su Mahjong Gold!";
            login_with_fb.text = "Connettiti a Facebook";
            fb_invite.text = "Non hai ancora nessun amico su Mahjong Gold oppure nessuno ha ancora creato una tavola di Mahjong!";
            fb_invite2.text = "Invita i tuoi amici";

            downloading.text = "Download...";
            issue.text = "Contattaci";
            type_here.text = "Scrivi qui il tuo messaggio...";
            send.text = "Inviato";
            restore.text = "Ripristino completo";
            rate = "Fai clic per votare";
            languageBtn.text = "Lingua";

            emeraldPackTitle.text = "Condividi una volta su Facebook per sbloccare queste tessere";
            emeraldPackBtn.text = "Condividi per sbloccare queste tessere";
            emeraldPackConfirmed.text = "Tessere sbloccate!";
        }
        // The Spanish block moves the watch-video label to y -20 and sets balance_too_low to 16
        // points. Everything else is text.
        if (language == "Spanish")
        {
            loading_str = "Cargando...";
            played = "Jugado";
            times = "veces";
            yourself = "¡tú mismo!";
            user_not_logged_in = "Usuario no conectado";
            appear_offline = "Parece que estás fuera de línea. Por favor, inténtalo más tarde...";
            downloading_board = "Descargando nivel...";
            error_while_downloading = "Error durante la descarga de nivel. Por favor, inténtalo más tarde...";
            remove_ads_for_str = "Eliminar publicidad por ";
            preview = "Vista previa no disponible";
            play = "Jugar";
            edit = "Modificar";
            publish = "Publicar";

            //Main menu
            playMain.text = "Jugar";
            earn2000.text = "Ganar 2000 monedas";
            watch_video_earn2000.text = "¿Ver un video y ganar 2000 monedas?";
            // y -20, between the -15 used by French and the -40 used by English.
            watch_video_earn2000.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -20);
            rewarded_loading.text = "Cargando...";
            rewarded_not_available.text = "Vídeo no disponible.\n\n+ 2000 monedas!";
            rewarded_won.text = "+ 2000 monedas!";
            available.text = "Disponible";
            customize.text = "Personalizar";
            invite_your_friends.text = "Invita a vuestros amigos";
            loading.text = "Cargando...";
            no_friends.text = "No tienes amigos de Facebook conectados.\n\n¡Invita a tus amigos a crear niveles de Mahjong!";
            invite_more_friends.text = "¡Invita a nuevos amigos!";
            classic_mode.text = "Modo clásico";
            game_of_the_day.text = "Juego del día";
            my_mahjong.text = "Mi Mahjong";
            create_and_play_your_own.text = "crea tu propio nivel y juega";
            community_boards.text = "Comunidad";
            play_mahjong_of_others.text = "juega a niveles creados por otros jugadores";
            tiles_style.text = "Estilos de baldosa";
            classic.text = "Clásico";
            flags.text = "Bandera";
            emoji.text = "Emoticono";
            pirates.text = "Piratas";
            egypt.text = "Egipto";
            casino.text = "Casino";
            gold.text = "Oro";
            maya.text = "Maya";
            usa.text = "America";
            numbers.text = "Números";
            emerald.text = "Esmeralda";

            backgrounds.text = "Fondo de pantalla";
            green.text = "Verde";
            red.text = "Rojo";
            wood.text = "Madera";
            blue.text = "Azul";
            white.text = "Blanco";
            no_ads.text = "Sin publicidad";
            buy_coins.text = "Compra de monedas";
            user_id.text = "Usuario";
            buy_upgrade.text = "Compra";
            your_current_balance.text = "Tu saldo actual:";
            // Spanish uses the same 16-point size for this label as Russian, Korean, Arabic,
            // Bulgarian and Turkish.
            balance_too_low.fontSize = 16;
            balance_too_low.text = "No tienes suficientes monedas.";
            play_more_or.text = "Juega más o";
            buy_more_coins.text = "Compra monedas";
            buy_item.text = "Compra";
            remove_ads.text = "Eliminar publicidad";
            pro_1.text = "Eliminar banners y videos publicitarios";
            pro_2.text = "Triple de monedas por cada partida";
            remove_ads_for_str = "Eliminar publicidad por ";
            store_unaivalable.text = "Compra no disponible";
            seem_to_be_offline.text = "Parece que no hay conexión o la compra no está disponible.\n\nPor favor, inténtalo más tarde.";
            buy_coins2.text = "Compra de monedas";
            coins3.text = "3,000\nmonedas";
            coins15.text = "15,000\nmonedas";
            coins35.text = "35,000\nmonedas";
            coins85.text = "85,000\nmonedas";
            coins150.text = "150,000\nmonedas";
            coins250.text = "250,000\nmonedas";
            most_popular_deal.text = "Más populares";
            best_deal.text = "Mejor trato";

            options.text = "Parámetros";
            sound.text = "Sonido"; autozoom.text = "Auto-zoom"; remove_ads2.text = "Eliminar publicidad";
            restore_purchase.text = "Restaurar compras";
            my_mahjong2.text = "Mi Mahjong";
            create_new.text = "+ Crear nuevo nivel";
            nothing_yet.text = "No hay ningún nivel creado.";

            community.text = "Comunidad";
            most_popular.text = "Más populares";
            latest.text = "Últimas creaciones";
            friends.text = "Niveles de mis amigos";
            loading2.text = "Cargando...";
            not_fb_connected.text = "No estás conectado a Facebook.\n\n¡Conéctate ahora y únete a tus amigos en Mahjong Gold!";
            login_with_fb.text = "Conéctate con Facebook";
            fb_invite.text = "No tienes ningún amigo Facebook en Mahjong Gold o ninguno ha creado niveles.\n\n¡Invita a tus amigos a crear niveles de Mahjong!";
            fb_invite2.text = "Invita a tus amigos";
            downloading.text = "Descargando...";
            issue.text = "Contáctenos";
            type_here.text = "Escribe tu mensaje aquí...";
            send.text = "Enviar";
            restore.text = "Restaurar todo";
            rate = "Haz clic para puntuar";
            languageBtn.text = "Lengua";

            emeraldPackTitle.text = "Comparte una vez en Facebook para desbloquear esta baldosa";
            emeraldPackBtn.text = "Comparte para desbloquear esta baldosa";
            emeraldPackConfirmed.text = "Baldosa desbloqueada!";
        }
        // English labels are written only when force_english is true, which ChooseLanguage passes
        // and Awake does not. This block restores every English string field and the watch-video
        // position (y -40), but no other size or position, so shrunken labels from an earlier
        // language keep their sizes.
        if (language == "English" && force_english)
        {
            // Needed here even though Awake seeds the same English values. After another language
            // has run, these fields hold that language's strings until this block overwrites them.
            loading_str = "Loading...";
            played = "Played";
            times = "times";
            yourself = "Yourself";
            user_not_logged_in = "User not logged in";
            appear_offline = "You appear to be offline. Please try again later...";
            downloading_board = "Downloading board...";
            error_while_downloading = "There was an error while downloading the board. Please try again later...";
            remove_ads_for_str = "Remove ads for ";
            preview = "Preview unavailable";
            play = "Play";
            edit = "Edit";
            publish = "Publish";

            //Main menu
            playMain.text = "Play";
            earn2000.text = "Earn 2000 coins";
            watch_video_earn2000.text = "Watch a video and earn 2000 coins?";
            // The only layout property the English block sets. Returning from French (-15) or
            // Spanish (-20) moves the label back to -40.
            watch_video_earn2000.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -40);
            rewarded_loading.text = "Loading...";
            rewarded_not_available.text = "Video unavailable.\n+ 2000 coins!";
            rewarded_won.text = "+ 2000 coins!";
            loading_str = "Loading...";
            available.text = "Available";
            customize.text = "Customize";
            invite_your_friends.text = "Invite your friends";
            loading.text = "Loading...";
            no_friends.text = "You don't have any Facebook friends connected.\n\nInvite them to play their boards and to share yours with them!";
            invite_more_friends.text = "Invite more friends!";
            classic_mode.text = "Classic Mode";
            game_of_the_day.text = "Game of the day";
            my_mahjong.text = "My Mahjong";
            create_and_play_your_own.text = "create and play your own boards";
            community_boards.text = "Community Boards";
            play_mahjong_of_others.text = "play Mahjong boards created by other players";
            tiles_style.text = "Tiles style";
            classic.text = "Classic";
            flags.text = "Flags";
            emoji.text = "Emoji";
            pirates.text = "Pirates";
            egypt.text = "Egypt";
            casino.text = "Casino";
            gold.text = "Gold";
            maya.text = "Maya";
            usa.text = "USA";
            numbers.text = "Numbers";
            backgrounds.text = "Backgrounds";
            green.text = "Green";
            red.text = "Red";
            wood.text = "Wood";
            blue.text = "Blue";
            white.text = "White";
            emerald.text = "Emerald";

            no_ads.text = "No Ads";
            buy_coins.text = "Buy coins";
            user_id.text = "User ID";
            buy_upgrade.text = "Buy upgrade";
            your_current_balance.text = "Your current balance:";
            balance_too_low.text = "Your balance is too low.";
            play_more_or.text = "Play more or";
            buy_more_coins.text = "Buy more coins";
            buy_item.text = "Buy item";
            remove_ads.text = "Remove Ads";
            pro_1.text = "no more banners and video ads";
            pro_2.text = "x3 more coins for each game";
            remove_ads_for_str = "Remove ads for ";
            store_unaivalable.text = "Store unaivalable";
            seem_to_be_offline.text = "You seem to be offline or the store is currently unavailable.\n\nPlease try again later.";
            buy_coins2.text = "Buy coins";
            coins3.text = "3,000\ncoins";
            coins15.text = "15,000\ncoins";
            coins35.text = "35,000\ncoins";
            coins85.text = "85,000\ncoins";
            coins150.text = "150,000\ncoins";
            coins250.text = "250,000\ncoins";
            most_popular_deal.text = "Most popular";
            best_deal.text = "Best deal";

            options.text = "Settings";
            // The four leading spaces in remove_ads2 are displayed. The Chinese, Russian and
            // Korean blocks use the same spacing, and several later blocks use one space.
            sound.text = "Sound"; autozoom.text = "Auto-zoom"; remove_ads2.text = "    Remove Ads";
            restore_purchase.text = "Restore purchase";
            my_mahjong2.text = "My Mahjong";
            create_new.text = "+ Create a new board";
            nothing_yet.text = "You don't have any mahjong yet.\n\nClick the create button to start!";

            community.text = "Community";
            most_popular.text = "Most popular";
            latest.text = "Latest creations";
            friends.text = "Friends' Mahjongs";
            loading2.text = "Loading...";
            not_fb_connected.text = "You don't appear to be connected with Facebook.\n\nLog in now and join your friends on Mahjong Gold!";
            login_with_fb.text = "Log in with Facebook";
            fb_invite.text = "You either don't have friends on Mahjong Gold,\nor they didn't create boards yet!\n\nInvite some friends and tell them to create their own boards!";
            fb_invite2.text = "Invite your Friends";

            downloading.text = "Downloading...";
            issue.text = "Contact us";
            type_here.text = "Type your message here...";
            send.text = "Send";
            restore.text = "Restore complete";
            rate = "Rate the app";
            languageBtn.text = "Language";

            emeraldPackTitle.text = "Share once on Facebook to unlock this pack";
            emeraldPackBtn.text = "Share to unlock these tiles";
            emeraldPackConfirmed.text = "Tiles unlocked!";
        }
        // The Portuguese block changes one layout value, the watch-video position. Its other lines
        // are text or string fields.
        if (language == "Portuguese")
        {
            loading_str = "Carregar...";
            played = "Jogado";
            times = "vezes";
            yourself = "Você mesmo";
            user_not_logged_in = "Não conectado";
            appear_offline = "Vocês está offline. Tente mais tarde...";
            downloading_board = "Carregar o nível...";
            error_while_downloading = "Houve um erro quando carregava. Tente mais tarde...";
            remove_ads_for_str = "Pare de publicar ";
            preview = "Página não disponível";
            play = "Jogar";
            edit = "Editar";
            publish = "Publicar";

            //Main menu
            playMain.text = "Jogar";
            earn2000.text = "Ganhar 2000 fichas";
            watch_video_earn2000.text = "Assistir a um vídeo e ganhar 2000 fichas?";
            // Same y -15 as French and Russian.
            watch_video_earn2000.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -15);
            rewarded_loading.text = "Carregar...";
            rewarded_not_available.text = "Vídeo indisponível.\n+ 2000 fichas!";
            rewarded_won.text = "+ 2000 fichas!";
            available.text = "Disponível";
            customize.text = "Personalizar";
            invite_your_friends.text = "Convidar os seus amigos";
            loading.text = "Carregar...";
            no_friends.text = "Você não tem amigos connectados no Facebook.\n\nConvide-os para jogar e partilhar as suas criações!";
            invite_more_friends.text = "Convide mais amigos!";
            classic_mode.text = "Modo clássico";
            game_of_the_day.text = "Jogo do dia";
            my_mahjong.text = "O meu Mahjong";
            create_and_play_your_own.text = "crie e jogue nos seus próprios níveis";
            community_boards.text = "Níveis da comunidade";
            play_mahjong_of_others.text = "jogue nos níveis criados pelos outros jogadores";
            tiles_style.text = "Estilo das peças";
            classic.text = "Clássico";
            flags.text = "Bandeiras";
            emoji.text = "Emoji";
            pirates.text = "Piratas";
            egypt.text = "Egipto";
            casino.text = "Casino";
            gold.text = "Ouro";
            maya.text = "Maya";
            usa.text = "América";
            numbers.text = "Números";
            emerald.text = "Esmeralda";

            backgrounds.text = "Ambiente de trabalho";
            green.text = "Verde";
            red.text = "Vermelho";
            wood.text = "Madeira";
            blue.text = "Azul";
            white.text = "Branco";
            no_ads.text = "Não publique";
            buy_coins.text = "Compre fichas";
            user_id.text = "Identificação";
            buy_upgrade.text = "Comprar";
            your_current_balance.text = "O seu saldo:";
            balance_too_low.text = "O seu saldo é reduzido.";
            play_more_or.text = "Jogue mais ou";
            buy_more_coins.text = "Compre fichas";
            buy_item.text = "Comprar";

            remove_ads.text = "Apague publicação";
            pro_1.text = "apague publicações e videos publicitários";
            pro_2.text = "por cada jogo, o triplo das fichas";
            remove_ads_for_str = "Apagar a publicidade ";
            store_unaivalable.text = "Compra impossível";
            seem_to_be_offline.text = "Você está desconectado por isso a compra não é possível.\n\nTente mais tarde.";
            buy_coins2.text = "Compre fichas";
            coins3.text = "3,000\nfichas";
            coins15.text = "15,000\nfichas";
            coins35.text = "35,000\nfichas";
            coins85.text = "85,000\nfichas";
            coins150.text = "150,000\nfichas";
            coins250.text = "250,000\nfichas";
            most_popular_deal.text = "Os mais populares";
            best_deal.text = "Melhor negócio";

            options.text = "Parâmetros";
            sound.text = "Som"; autozoom.text = "Zoom Automático"; remove_ads2.text = "Apagar a publicidade";
            restore_purchase.text = "Restaurar a compra";
            my_mahjong2.text = "O meu Mahjong";
            create_new.text = "+ Criar um novo nível";
            nothing_yet.text = "Você não criou um novo nível.\n\nClique no botão para começar.";

            community.text = "Comunidade";
            most_popular.text = "Os mais populares";
            latest.text = "As últimas criações";
            friends.text = "O nível dos seus amigos";
            loading2.text = "Carregar...";
            not_fb_connected.text = "Você não está connectado ao Facebook.\n\nConnecte-se agora e junte-se aos seu amigos no Mahjong Or !";
            login_with_fb.text = "Connecte-se  ao Facebook";
            fb_invite.text = "Não tem nenhum amigo Facebook disponível no Mahjong Or, ou nenum amigo criou um nível.\n\nConvite os seus amigos a jogar!";
            fb_invite2.text = "Convite os seus amigos";
            downloading.text = "Carregar o nível...";
            issue.text = "Mensagem";
            type_here.text = "Escreva a sua mensagem aqui...";
            send.text = "Enviar";
            restore.text = "Restaurar completamente";
            rate = "Classifique o aplicativo";
            languageBtn.text = "Língua";

            emeraldPackTitle.text = "Compartilhe uma vez no Facebook para desbloquear essas peças";
            emeraldPackBtn.text = "Compartilhe para desbloquear essas peças";
            emeraldPackConfirmed.text = "Peças desbloqueadas!";
        }
        // The ChineseTraditional block sets a larger bold title, a bold 28-point play label, three
        // smaller labels and two 180 by 60 subtitle boxes. It does not hide or move the Facebook
        // and friends buttons, which only ChineseSimplified does.
        if (language == "ChineseTraditional")
        {
            mainTitle.text = "金麻將";
            // mainTitle fontSize is not reset at the start of Set_buttons, so the 62 set here
            // stays after switching to a language that does not set one.
            mainTitle.fontSize = 62;
            mainTitle.fontStyle = FontStyle.Bold;
            loading_str = "下載中...";
            played = "已遊戲";
            times = "次";
            yourself = "您自己";
            user_not_logged_in = "未登入用戶";
            appear_offline = "您尚未聯結網路。請稍候再試...";
            downloading_board = "麻將板下載中";
            error_while_downloading = "下載麻將板發生錯誤。請稍候重試...";
            remove_ads_for_str = "移除廣告";
            preview = "預覽不可見";
            play = "開始";
            edit = "編輯";
            publish = "公布";

            //Main menu
            playMain.text = "開始";
            // playMain size and style are copied onto playTutorial after the blocks, so the
            // tutorial label becomes bold at 28 as well.
            playMain.fontSize = 28;
            playMain.fontStyle = FontStyle.Bold;
            earn2000.text = "獲得2000枚金幣";
            earn2000.fontSize = 18;
            watch_video_earn2000.text = "觀看影片，獲得2000枚金幣";
            rewarded_loading.text = "下載中...";
            rewarded_not_available.text = "影片暫時無法觀看.\n+ 2000枚金幣!";
            rewarded_won.text = "+ 2000枚金幣!";
            // rewarded_won is resized only in the two Chinese blocks, and 34 persists into later
            // languages.
            rewarded_won.fontSize = 34;
            loading_str = "下載中...";
            available.text = "可用";
            customize.text = "個性化";
            customize.fontSize = 18;
            invite_your_friends.text = "邀請好友";
            loading.text = "下載中...";
            no_friends.text = "您還沒有臉書的好友玩此遊戲。\n\n邀請他們加入並分享您創建的麻將板。 ";
            invite_more_friends.text = "邀請好友";
            classic_mode.text = "經典模式";
            game_of_the_day.text = "今日遊戲";
            my_mahjong.text = "我的麻將";
            create_and_play_your_own.text = "建立並使用您自己的麻將板";
            // Same 180 by 60 box the Italian block gives play_mahjong_of_others, applied here to
            // both subtitles.
            create_and_play_your_own.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(180, 60);
            community_boards.text = "社區麻將板";
            play_mahjong_of_others.text = "使用其他玩家創建的麻將板";
            play_mahjong_of_others.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(180, 60);
            tiles_style.text = "風格";
            classic.text = "經典";
            flags.text = "國旗";
            emoji.text = "表情";
            pirates.text = "海盜";
            egypt.text = "埃及";
            casino.text = "賭場";
            gold.text = "金塊";
            maya.text = "瑪雅";
            usa.text = "美國";
            numbers.text = "數字";
            emerald.text = "翠綠色";

            backgrounds.text = "背景";
            green.text = "綠色";
            red.text = "紅色";
            wood.text = "木質";
            blue.text = "藍色";
            white.text = "白色";
            no_ads.text = "停止廣告";
            buy_coins.text = "購買金幣";
            user_id.text = "玩家帳號";
            buy_upgrade.text = "購買";
            your_current_balance.text = "您目前的餘額 :";
            balance_too_low.text = "您的餘額不足。";
            play_more_or.text = "更多遊戲或r";
            buy_more_coins.text = "購買金幣";
            buy_item.text = "購買金幣";
            remove_ads.text = "移除廣告";
            pro_1.text = "移除橫幅廣告及影片廣告";
            pro_2.text = "每局金幣x3";
            remove_ads_for_str = "移除廣告";
            store_unaivalable.text = "商店關閉";
            seem_to_be_offline.text = "您的網路連線有問題或商店暫時關閉中。\n\n請稍後再試。";
            buy_coins2.text = "購買金幣";
            coins3.text = "3,000\n枚金幣";
            coins15.text = "15,000\n枚金幣";
            coins35.text = "35,000\n枚金幣";
            coins85.text = "85,000\n枚金幣";
            coins150.text = "150,000\n枚金幣";
            coins250.text = "250,000\n枚金幣";
            most_popular_deal.text = "最受歡迎";
            best_deal.text = "最佳交易";

            options.text = "設定";
            sound.text = "聲音"; autozoom.text = "自動縮放"; remove_ads2.text = "    移除廣告";
            restore_purchase.text = "恢復購買";
            my_mahjong2.text = "我的麻將";
            create_new.text = "+ 創建一個新麻將";
            nothing_yet.text = "您還沒有創建麻將板。\n\n點擊按鈕開始創建。";

            community.text = "社區";
            most_popular.text = "最受歡迎";
            latest.text = "最新創建";
            friends.text = "朋友的麻將";
            loading2.text = "下載中...";
            not_fb_connected.text = "您尚未使用Facebook登入。\n\n現在登入，在金麻將中和您的好友相聚！";
            login_with_fb.text = "使用Facebook登入";
            fb_invite.text = "金麻將社區尚無您的好友，或者他們尚未創建麻將板！\n\n邀請好友並告訴他們創建自己的麻將板吧!";
            fb_invite2.text = "邀請好友";
            downloading.text = "下載麻將板...";
            issue.text = "聯繫我們";
            type_here.text = "撰寫訊息";
            send.text = "發送";
            restore.text = "恢復完成";
            rate = "点击评分";
            languageBtn.text = "語言";

            emeraldPackTitle.text = "在Facebook上分享一次以解鎖這些張牌";
            emeraldPackBtn.text = "分享解鎖這些張牌";
            emeraldPackConfirmed.text = "張牌解鎖";
        }
        // The ChineseSimplified button layout at the top of this method has already run in this
        // call. This block handles the title, labels and strings.
        if (language == "ChineseSimplified")
        {
            mainTitle.text = "金麻将";
            mainTitle.fontSize = 62;
            mainTitle.fontStyle = FontStyle.Bold;
            loading_str = "下载中...";
            played = "已游戏";
            times = "次";
            yourself = "您自己";
            user_not_logged_in = "未登入用户";
            appear_offline = "您未链接网络。请稍候再试...";
            downloading_board = "麻将板下载中...";
            error_while_downloading = "下载麻将板发生错误。请稍候重试...";
            remove_ads_for_str = "移除广告 ";
            preview = "预览不可见";
            play = "开始";
            edit = "编辑";
            publish = "公布";

            //Main menu
            playMain.text = "开始";
            playMain.fontSize = 28;
            playMain.fontStyle = FontStyle.Bold;
            earn2000.text = "赢得2000枚金币";
            earn2000.fontSize = 18;
            watch_video_earn2000.text = "观看视频，赢取2000枚金币";
            // y -40, the same position as the English and Japanese blocks.
            watch_video_earn2000.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -40);
            rewarded_loading.text = "下载中...";
            rewarded_not_available.text = "视频暂时无法观看。\n+ 2000枚金币!";
            rewarded_won.text = "+ 2000枚金币!";
            rewarded_won.fontSize = 34;
            loading_str = "下载中...";
            available.text = "可用";
            customize.text = "个性化";
            customize.fontSize = 18;
            invite_your_friends.text = "邀请好友";
            loading.text = "下载中...";
            no_friends.text = "您还没有脸书的好友玩此游戏。\n\n邀请他们加入并分享您创建的麻将板。";
            invite_more_friends.text = "邀请好友!";
            classic_mode.text = "经典模式";
            game_of_the_day.text = "今日游戏";
            my_mahjong.text = "我的麻将";
            create_and_play_your_own.text = "创建并使用您自己的麻将板";
            create_and_play_your_own.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(180, 60);
            community_boards.text = "社区麻将板";
            play_mahjong_of_others.text = "使用其他玩家创建的麻将板";
            play_mahjong_of_others.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(180, 60);
            tiles_style.text = "风格";
            classic.text = "经典";
            flags.text = "国旗";
            emoji.text = "表情";
            pirates.text = "海盗";
            egypt.text = "埃及";
            casino.text = "赌场";
            gold.text = "金砖";
            maya.text = "玛雅";
            usa.text = "美国";
            numbers.text = "数字";
            emerald.text = "翠绿色";

            backgrounds.text = "背景";
            green.text = "绿色";
            red.text = "红色";
            wood.text = "木质";
            blue.text = "蓝色";
            white.text = "白色";
            no_ads.text = "停止广告";
            buy_coins.text = "购买金币";
            user_id.text = "玩家帐号";
            buy_upgrade.text = "购买";
            your_current_balance.text = "您当前的余额 :";
            balance_too_low.text = "您的余额不足。";
            play_more_or.text = "更多游戏或";
            buy_more_coins.text = "购买金币";
            buy_item.text = "购买金币";
            remove_ads.text = "移除广告";
            pro_1.text = "删除广告条和视频广告";
            pro_2.text = "每局金币x3";
            remove_ads_for_str = "移除广告 ";
            store_unaivalable.text = "商店关闭";
            seem_to_be_offline.text = "您的网络似乎没有链接或者商店暂时关闭。\n\n请稍后再试。";
            buy_coins2.text = "购买金币";
            coins3.text = "3,000\n枚金币";
            coins15.text = "15,000\n枚金币";
            coins35.text = "35,000\n枚金币";
            coins85.text = "85,000\n枚金币";
            coins150.text = "150,000\n枚金币";
            coins250.text = "250,000\n枚金币";
            most_popular_deal.text = "最受欢迎";
            best_deal.text = "最佳交易";

            options.text = "设置";
            sound.text = "声音"; autozoom.text = "自动缩放"; remove_ads2.text = "    移除广告";
            restore_purchase.text = "恢复购买";
            my_mahjong2.text = "我的麻将";
            create_new.text = "+ 创建一个新麻将";
            nothing_yet.text = "您还没有创建麻将板。\n\n点击按钮开始创建。";

            community.text = "社区";
            most_popular.text = "最受欢迎";
            latest.text = "最新创建";
            friends.text = "朋友的麻将";
            loading2.text = "下载中...";
            not_fb_connected.text = "您尚未使用Facebook登入。\n\n现在登入，在金麻将中和您的好友相聚！";
            login_with_fb.text = "使用Facebook登入";
            fb_invite.text = "金麻将社区尚无您的好友，或者他们尚未创建麻将板！\n\n邀请好友并告诉他们创建自己的麻将板吧!";
            fb_invite2.text = "邀请好友";
            downloading.text = "下载麻将板...";
            issue.text = "联系我们";
            type_here.text = "写信息";
            send.text = "发送";
            restore.text = "恢复完成";
            rate = "点击评分";
            languageBtn.text = "语言";

            emeraldPackTitle.text = "在Facebook上分享一次以解锁这个张牌";
            emeraldPackBtn.text = "分享来解锁这个张牌";
            emeraldPackConfirmed.text = "张牌解锁";
        }
        // The Russian block changes the most layout of any block. It sets a two-line title, a
        // two-line classic_mode moved to y 35, and a dozen font sizes. The forced English block
        // restores none of these except the watch-video position.
        if (language == "Russian")
        {
            // Two lines with lineSpacing 0.8 replace the 0.7 set at the top. The 48-point size
            // persists after switching away, because mainTitle fontSize is never reset.
            mainTitle.text = "маджонг\nзолото";
            mainTitle.fontSize = 48;
            mainTitle.lineSpacing = 0.8f;
            mainTitle.fontStyle = FontStyle.Bold;
            loading_str = "Идет загрузка....";
            played = "Уже сыграны";
            times = "раз";
            yourself = "Сам!";
            user_not_logged_in = "Пользователь не залогинен";
            appear_offline = "Возможно, Вы не подключены к интернету. Пожалуйста, попробуйте позже...";
            downloading_board = "Доска загружается...";
            error_while_downloading = "Произошла ошибка при загрузке доски Маджонг! Пожалуйста, попробуйте позже...";
            remove_ads_for_str = "Убрать рекламу ";
            preview = "Предварительный просмотр недоступен";
            play = "Играть";
            edit = "Редактировать";
            publish = "Опубликовать";

            //Main menu
            playMain.text = "Играть";
            playMain.fontSize = 24;
            playMain.fontStyle = FontStyle.Bold;
            earn2000.text = "Заработайте 2000 монет";
            earn2000.fontSize = 14;
            watch_video_earn2000.text = "Просмотрите видео и получите 2000 монет?";
            watch_video_earn2000.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -15);
            rewarded_loading.text = "Идет загрузка...";
            rewarded_not_available.text = "Видео недоступно.\n+ 2000 монет!";
            rewarded_won.text = "+ 2000 монет!";
            available.text = "Доступно";
            // The trailing spaces are part of the text and are shown as such.
            customize.text = "Персонализировать     ";
            customize.fontSize = 16;
            invite_your_friends.text = "Пригласите своих друзей";
            invite_your_friends.fontSize = 18;
            loading.text = "Идет загрузка....";
            no_friends.text = "Ваши Facebook друзья еще не подключились.\n\nПригласите их, чтобы играть на их досках Маджонг или поделиться с ними Вашими досками!";
            invite_more_friends.text = "Пригласить больше друзей!";
            invite_more_friends.fontSize = 16;
            // The "\n" splits the title onto two lines. The lineSpacing of 0.8 and the y 35
            // position set next are not used by any other block, so they stay for the rest of the
            // session.
            classic_mode.text = "Классический\nрежим";
            classic_mode.fontSize = 24;
            classic_mode.lineSpacing = 0.8f;
            classic_mode.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 35);
            game_of_the_day.text = "Игра дня";
            my_mahjong.text = "Мой Маджонг";
            create_and_play_your_own.text = "Создайте и играйте на Ваших собственных досках Маджонг";
            create_and_play_your_own.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(180, 60);
            create_and_play_your_own.fontSize = 13;
            community_boards.text = "Общественные доски Маджонг";
            play_mahjong_of_others.text = "Играть на досках Маджонг, созданных другими игроками";
            play_mahjong_of_others.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(180, 60);
            play_mahjong_of_others.fontSize = 13;
            tiles_style.text = "Стиль игральных блоков";
            classic.text = "Классический";
            // The only block that resizes classic, to 12 points.
            classic.fontSize = 12;
            flags.text = "Флаги";
            emoji.text = "Смайлики";
            pirates.text = "Пираты";
            egypt.text = "Египет";
            casino.text = "Казино";
            gold.text = "Золото";
            maya.text = "майя";
            usa.text = "Америка";
            numbers.text = "чисел";
            emerald.text = "Изумруд";

            backgrounds.text = "Заставка";
            green.text = "Зеленый";
            red.text = "Красный";
            wood.text = "Деревянный";
            // The only block that resizes wood, to 13 points.
            wood.fontSize = 13;
            blue.text = "Голубой";
            white.text = "Белый";
            no_ads.text = "Без рекламы";
            buy_coins.text = "Купить монеты";
            user_id.text = "Пользовательский ID";
            buy_upgrade.text = "Купить обновление";
            your_current_balance.text = "Ваш текущий баланс:";
            balance_too_low.text = "Ваш баланс недостаточен.";
            balance_too_low.fontSize = 16;
            play_more_or.text = "Играйте дальше или";
            play_more_or.fontSize = 13;
            buy_more_coins.text = "Купить монеты";
            buy_more_coins.fontSize = 13;
            buy_item.text = "Купите обновление";
            buy_item.fontSize = 22;
            remove_ads.text = "Убрать рекламу";
            pro_1.text = "Без банеров и видео объявлений";
            pro_2.text = "х3 раза больше монет для каждой игры";
            remove_ads_for_str = "Убрать рекламу ";
            store_unaivalable.text = "Магазин недоступен";
            seem_to_be_offline.text = "Возможно, Вы не подключены к интернету или магазин в настоящее время недоступен.\n\nПожалуйста, попробуйте позже...";
            buy_coins2.text = "Купить монеты";
            coins3.text = "3,000\nмонет";
            coins15.text = "15,000\nмонет";
            coins35.text = "35,000\nмонет";
            coins85.text = "85,000\nмонет";
            coins150.text = "150,000\nмонет";
            coins250.text = "250,000\nмонет";
            most_popular_deal.text = "Наиболее популярно";
            best_deal.text = "Лучшая сделка";

            options.text = "Настройки";
            sound.text = "Звук"; autozoom.text = "Авто-зум"; remove_ads2.text = "    Убрать рекламу";
            restore_purchase.text = "Восстановить покупку";
            my_mahjong2.text = "Мой Маджонг";
            create_new.text = "+ Создать новый Маджонг";
            create_new.fontSize = 19;
            nothing_yet.text = "У Вас еще нет Маджонг.\n\nКликните кнопку \"Создать\", чтобы начать !";

            community.text = "Сообщество";
            most_popular.text = "Наиболее популярно";
            latest.text = "Наборы созданные недавно";
            friends.text = "Маджонги друзей";
            loading2.text = "Идет загрузка....";
            not_fb_connected.text = "Вероятно Вы не залогинились в Facebook.\n\nЗалогиньтесь сейчас и присоединитесь к Вашим друзьям в маджонг золото!";
            login_with_fb.text = "Залогиньтесь в Facebook";
            fb_invite.text = "У Вас либо нет друзей играющих в маджонг золото, или же они еще не создали свои доски Маджонг!\n\nПригласите их для создания их собственных досок!";
            fb_invite2.text = "Пригласите своих друзей";
            downloading.text = "Идет загрузка доски...";
            issue.text = "СВЯЗАТЬСЯ С НАМИ";
            type_here.text = "Напечатайте здесь Ваше сообщение...";
            send.text = "Отправить";
            // Russian and Greek both set send to 12 points, Bulgarian to 16.
            send.fontSize = 12;
            restore.text = "Восстановление закончено";
            restore.fontSize = 24;
            rate = "Нажмите, чтобы оценить";
            languageBtn.text = "Язык";

            emeraldPackTitle.text = "Разделяйте один раз на Facebook, чтобы разблокировать эти игральных блоков";
            emeraldPackBtn.text = "Поделиться, чтобы разблокировать эти игральных блоков";
            emeraldPackConfirmed.text = "игральных блоков разблокированы!";
        }
        // The Korean block sets lineSpacing to 1 on the title, the two subtitles and pro_2, plus
        // several smaller font sizes. It places the price first in its remove-ads wording.
        if (language == "Korean")
        {
            mainTitle.text = "마종\n골드";
            mainTitle.fontSize = 55;
            mainTitle.lineSpacing = 1;
            mainTitle.fontStyle = FontStyle.Bold;
            loading_str = "불러오는 중...";
            played = "플레이";
            times = "회";
            yourself = "당신!";
            user_not_logged_in = "유저 로그인되어있지 않음";
            appear_offline = "현재 오프라인 상태입니다. 잠시 후 다시 시도해주세요....";
            downloading_board = "보드 다운로드 중....";
            error_while_downloading = "보드 다운로드 중에 에러가 발생했습니다. 잠시 후 다시 시도해주세요...";
            // The text here begins with a particle that follows the price; RemoveAdsFor builds the
            // Korean string as price + text. Nothing in this class prepends a price to this field.
            remove_ads_for_str = "로 광고를 제거하세요";
            preview = "미리보기 없음";
            play = "게임 시작";
            edit = "편집";
            publish = "공유하기";

            //Main menu
            playMain.text = "게임하기";
            playMain.fontStyle = FontStyle.Bold;
            playMain.fontSize = 22;
            earn2000.text = "2000 코인 받기";
            watch_video_earn2000.text = "동영상 시청하고 2000 코인 받기";
            // y -20, as in the Spanish block.
            watch_video_earn2000.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -20);
            rewarded_loading.text = "불러오는 중...";
            rewarded_not_available.text = "동영상을 찾을 수 없습니다.\n+ 2000 코인!";
            rewarded_won.text = "+ 2000 코인!";
            available.text = "사용 가능";
            customize.text = "맞춤설정";
            invite_your_friends.text = "친구를 초대하세요";
            loading.text = "불러오는 중...";
            no_friends.text = "현재 연결된 페이스북 친구가 없습니다.\n\n친구를 초대해서 함께 플레이하고 보드를 공유해보세요!";
            invite_more_friends.text = "친구를 더 초대해보세요!";
            classic_mode.text = "클래식 모드";
            game_of_the_day.text = "오늘의 게임";
            my_mahjong.text = "나의 마작";
            create_and_play_your_own.text = "나만의 보드를 만들고 플레이하세요";
            create_and_play_your_own.lineSpacing = 1;
            community_boards.text = "커뮤니티 보드";
            play_mahjong_of_others.text = "다른 플레이어가 만든 마작 보드를 플레이해보세요";
            play_mahjong_of_others.lineSpacing = 1;
            tiles_style.text = "패 스타일";
            classic.text = "클래식";
            flags.text = "깃발";
            emoji.text = "이모지";
            pirates.text = "해적";
            egypt.text = "이집트";
            casino.text = "카지노";
            gold.text = "골드";
            maya.text = "마야";
            usa.text = "미국";
            numbers.text = "번호";
            emerald.text = "에메랄드";

            backgrounds.text = "배경";
            green.text = "그린";
            red.text = "레드";
            wood.text = "나무";
            blue.text = "블루";
            white.text = "화이트";
            no_ads.text = "광고 그만보기";
            buy_coins.text = "코인 구매하기";
            user_id.text = "사용자 ID";
            buy_upgrade.text = "업그레이드 구매";
            your_current_balance.text = "현재 잔고:";
            balance_too_low.text = "잔고가 부족합니다.";
            balance_too_low.fontSize = 16;
            play_more_or.text = "게임 계속하기 또는";
            play_more_or.fontSize = 14;
            buy_more_coins.text = "코인 구매하기";
            buy_more_coins.fontSize = 14;
            buy_item.text = "아이템 구매";
            remove_ads.text = "광고 제거하기";
            pro_1.text = "배너 및 동영상 광고 그만보기";
            pro_2.text = "게임당 획득코인 3배 증가";
            pro_2.lineSpacing = 1;
            remove_ads_for_str = "로 광고를 제거하세요";
            store_unaivalable.text = "상점 사용불가";
            seem_to_be_offline.text = "사용자가 오프라인이거나 상점이 현재 사용불가 상태입니다.\n\n잠시 후 다시 시도해주세요.";
            buy_coins2.text = "코인 구매하기";
            coins3.text = "3,000\n코인";
            coins15.text = "15,000\n코인";
            coins35.text = "35,000\n코인";
            coins85.text = "85,000\n코인";
            coins150.text = "150,000\n코인";
            coins250.text = "250,000\n코인";
            most_popular_deal.text = "최고 인기";
            best_deal.text = "최고의 거래";

            options.text = "설정";
            sound.text = "사운드"; autozoom.text = "자동 확대"; remove_ads2.text = "    광고 제거";
            restore_purchase.text = "구매 복구";
            my_mahjong2.text = "나의 마작";
            create_new.text = "+ 새 마작 만들기";
            nothing_yet.text = "현재 보유하고 있는 마작이 없습니다.\n\n만들기 버튼을 눌러 시작하세요!";

            community.text = "커뮤니티";
            most_popular.text = "최고 인기";
            latest.text = "최근 작성";
            friends.text = "친구들의 마작";
            loading2.text = "불러오는 중...";
            not_fb_connected.text = "현재 페이스북에 연결되어 있지 않습니다.\n\n로그인하시고 친구들과 마종 골드를 즐겨보세요!";
            login_with_fb.text = "페이스북 로그인하기";
            fb_invite.text = "마종 골드에 등록된 친구가 없거나, 친구들이 아직 보드를 만들지 않았습니다.\n\n친구를 초대하여 보드를 만들도록 추천하세요!";
            fb_invite2.text = "친구를 초대하세요";
            downloading.text = "보드 다운로드 중...";
            issue.text = "문의하기";
            type_here.text = "여기에 메시지를 입력하세요...";
            send.text = "보내기";
            restore.text = "복구 완료";
            rate = "클릭해서 평가하기";
            languageBtn.text = "언어";

            emeraldPackTitle.text = "이 블록을 잠금 해제하려면 Facebook에서 한 번만 공유하십시오.";
            emeraldPackBtn.text = "이 블록을 잠금 해제하려면 공유하십시오.";
            emeraldPackConfirmed.text = "블록 잠금 해제!";
        }
        // Raw Arabic text is assigned here in reading order. Shaping with ArabicFixer happens only
        // at the end of Set_buttons, after the tutorial copies, so each label is processed once
        // per call from this fresh text.
        if (language == "Arabic")
        {
            mainTitle.text = "ماهجونج\nالذهب";
            mainTitle.fontSize = 55;
            mainTitle.lineSpacing = 1;
            mainTitle.fontStyle = FontStyle.Bold;
            loading_str = "جار التحميل...";
            played = "تم اللعب";
            // This translation of times begins with a space that the other languages do not have.
            times = " مرات";
            yourself = "بنفسك!";
            user_not_logged_in = "المستخدم غير مسجل.";
            appear_offline = "يبدو انك غير متصل بالإنترنت. يرجى المحاولة لاحقاً.";
            downloading_board = "يتم تحميل اللوح....";
            error_while_downloading = "تم حدوث خطأ خلال تحميل اللوح. يرجى المحاولة لاحقاً.";
            remove_ads_for_str = "ازالة الإعلانات ";
            preview = "العرض غيرمتوفر";
            play = "العب";
            edit = "قم بالتعديل";
            publish = "انشر";

            //Main menu
            playMain.text = "العب";
            playMain.fontStyle = FontStyle.Bold;
            playMain.fontSize = 36;
            earn2000.text = "احصل على ٢٠٠٠ قطعة معدنية.";
            watch_video_earn2000.text = "شاهد الڤيديو و احصل على ٢٠٠٠ قطعة معدنية. ";
            rewarded_loading.text = "جار التحميل...";
            rewarded_not_available.text = "الڤيديو غير متاح حالياً .احصل على ٢٠٠٠ قطعة معدنية.";
            rewarded_won.text = "٢٠٠٠ قطعة معدنية!";
            loading_str = "جار التحميل...";
            // Stored unshaped. RTLSupport at the end of this method rewrites this label along with
            // the others.
            available.text = "متواجد، متوفر، متاح ";
            customize.text = "تخصيص";
            invite_your_friends.text = "قم بدعوة أصدقائك ، ادع أصدقائك ";
            loading.text = "جار التحميل...";
            no_friends.text = "ليس لديك اي أصدقاء فيسبوك مرتبطين.  قم بدعوتهم  لتقوم باللعب مع الواحهم و تشارك لوحك معهم.";
            invite_more_friends.text = "قم بدعوة المزيد من الأصدقاء ";
            classic_mode.text = "الوضع الكلاسيكي";
            game_of_the_day.text = "لعبة اليوم";
            my_mahjong.text = "ماهجونج الخاص بك";
            create_and_play_your_own.text = "قم بتأليف/ تشكيل و لعب لوحك الخاص، الف و العب لوحك الخاص";
            create_and_play_your_own.lineSpacing = 1;
            community_boards.text = "الألواح المحلية";
            play_mahjong_of_others.text = "العب ألواح ماهجونج المشكلة من قبل لاعبين اخرين";
            play_mahjong_of_others.lineSpacing = 1;
            tiles_style.text = "نوع العنوان";
            classic.text = "كلاسيكي";
            flags.text = "اعلام";
            emoji.text = "رموز تعبيرية";
            pirates.text = "قراصنة";
            egypt.text = "مصر";
            casino.text = "نادٍ للقمار";
            gold.text = "ذهب";
            maya.text = "حضارة المايا";
            usa.text = "أمريكا";
            numbers.text = "أرقام";
            emerald.text = "زمرد";

            backgrounds.text = "خلفية الصورة";
            green.text = "اخضر";
            red.text = "احمر";
            wood.text = "خشب";
            blue.text = "ازرق";
            white.text = "ابيض";
            no_ads.text = "لا إعلانات ";
            buy_coins.text = "قم بشراء قطع معدنية";
            user_id.text = "هوية المستخدم الشخصية";
            buy_upgrade.text = "قم بشراء النسخة المطورة";
            your_current_balance.text = "حسابك الحالي ";
            balance_too_low.text = "حسابك منخفض جداً";
            balance_too_low.fontSize = 16;
            play_more_or.text = "قم باللعب اكثر أو ";
            play_more_or.fontSize = 14;
            buy_more_coins.text = "قم بشراء مواد";
            buy_more_coins.fontSize = 14;
            buy_item.text = "قم بشراء النسخة المطورة";
            remove_ads.text = "قم بازالة الإعلانات ";
            pro_1.text = "لا إعلانات شريطية و لا إعلانات فيديو";
            pro_2.text = "قطع معدنية *٣ لكل لعبة";
            pro_2.lineSpacing = 1;
            remove_ads_for_str = "قم بازالة الإعلانات ";
            store_unaivalable.text = "المتجر غير مترافر";
            seem_to_be_offline.text = "يبدو انك غير متصل بالإنترنت أو المتجر غير متوفر حالياً. يرجى المحاولة لاحقا";
            buy_coins2.text = "قم بشراء قطع معدنية";
            coins3.text = "3,000\nقطع معدنية";
            coins15.text = "15,000\nقطع معدنية";
            coins35.text = "35,000\nقطع معدنية";
            coins85.text = "85,000\nقطع معدنية";
            coins150.text = "150,000\nقطع معدنية";
            coins250.text = "250,000\nقطع معدنية";
            most_popular_deal.text = "الأكثر شهرة";
            best_deal.text = "أفضل عرض";

            options.text = "الإعدادات ";
            sound.text = "الصوت"; autozoom.text = "تكبير اوتوماتيكي"; remove_ads2.text = "قم بازالة الإعلانات ";
            restore_purchase.text = "استعادة المشتريات";
            my_mahjong2.text = "ماهجونج الخاص بك";
            create_new.text = "قم بإنشاء ماهجونج جديد";
            nothing_yet.text = "ليس لديك اي ماهجونج بعد. اضغط زر انشاء لتبدأ ";

            community.text = "المجتمع";
            most_popular.text = "الأكثر شهرة";
            latest.text = "اخر الإنشاءات ";
            friends.text = "ماهجونج الأصدقاء ";
            loading2.text = "جار التحميل...";
            not_fb_connected.text = "يبدو انك غير متصل بالفيسبوك. قم بتسجيل دخولك الان و انضم الى أصدقائك عَلى ماهجونج الذهب";
            login_with_fb.text = "سجل دخولك من خلال فيسبوك";
            fb_invite.text = "اما انه ليس لديك أصدقاء على ماهجونج الذهب او انهم لم يشكلوا ألواحا بعد. قم بدعوة أصدقائك و أرشدهم لإنشاء ألواحهم.";
            fb_invite2.text = "قم بدعوة أصدقائك ";
            downloading.text = "يتم تحميل اللوح....";
            issue.text = "قم بالتواصل معنا";
            type_here.text = "يمكنك كتابة رسالة هنا...";
            send.text = "ارسال";
            restore.text = "تم إكمال الاستعادة";
            rate = "قم بتقييم التطبيق";
            languageBtn.text = "لغة";

            emeraldPackTitle.text = "حصة مرة واحدة في الفيسبوك لفتح هذه الكتل";
            emeraldPackBtn.text = "حصة لفتح هذه الكتل";
            emeraldPackConfirmed.text = "كتل مقفلة!";
        }
        // The Japanese block sets lineSpacing 1 and Bold on the title but no font size, so the
        // title keeps whatever size the previous language left. Many labels get smaller sizes, and
        // the watch-video label moves to y -40.
        if (language == "Japanese")
        {
            mainTitle.text = "麻雀\nゴールド";
            mainTitle.lineSpacing = 1;
            mainTitle.fontStyle = FontStyle.Bold;
            loading_str = "ロード中...";
            played = "プレイした";
            times = "分間";
            yourself = "ご自身！";
            user_not_logged_in = "未ログインユーザー";
            appear_offline = "オフラインのようです。\n\nあとでもう一度お試しください。";
            downloading_board = "ボードをダウンロード中…";
            error_while_downloading = "ボードのダウンロード中にエラーがありました。";
            // Begins with a space because RemoveAdsFor places the price first for Japanese.
            remove_ads_for_str = " で広告を取り除く";
            preview = "プレビュー表示不可";
            play = "プレイ";
            edit = "編集";
            publish = "公開";

            //Main menu
            playMain.text = "プレイ";
            playMain.fontSize = 26;
            playMain.fontStyle = FontStyle.Bold;
            earn2000.text = "2000 コインを手に入れよう";
            earn2000.fontSize = 14;
            watch_video_earn2000.text = "動画を見て 2000 コインを手に入れよう";
            watch_video_earn2000.fontSize = 32;
            // Same y -40 as the English and ChineseSimplified blocks.
            watch_video_earn2000.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -40);
            rewarded_loading.text = "ロード中...";
            rewarded_not_available.text = "動画は利用できません。\n+2000コイン！";
            rewarded_won.text = "+2000コイン！";
            available.text = "利用可能";
            customize.text = "カスタマイズ";
            invite_your_friends.text = "友だちを招待しよう";
            loading.text = "ロード中...";
            no_friends.text = "Facebook でつながっている友だちがいません。\n\n友だちのボードで遊んだりあなたのボードに友だちを招待しよう！";
            invite_more_friends.text = "もっと友だちを招待しましょう！";
            invite_more_friends.fontSize = 14;
            classic_mode.text = "クラシック モード";
            classic_mode.fontSize = 22;
            game_of_the_day.text = "本日のゲーム";
            my_mahjong.text = "私の麻雀";
            create_and_play_your_own.text = "自分のボードを作って、プレイしよう";
            community_boards.text = "コミュニティ";
            play_mahjong_of_others.text = "他のプレーヤーが作ったボードをプレイしよう";
            tiles_style.text = "牌の様式";
            classic.text = "クラシック";
            flags.text = "フラグ";
            emoji.text = "絵文字";
            pirates.text = "海賊";
            egypt.text = "エジプト";
            casino.text = "カジノ";
            gold.text = "金";
            maya.text = "マヤ";
            usa.text = "アメリカ";
            numbers.text = "数字";
            emerald.text = "エメラルド";

            backgrounds.text = "背景";
            green.text = "緑";
            red.text = "赤";
            wood.text = "木";
            blue.text = "青";
            white.text = "白";
            no_ads.text = "広告非表示";
            buy_coins.text = "コインを購入する";
            user_id.text = "ユーザー ID";
            buy_upgrade.text = "アップグレード版を購入する";
            buy_upgrade.fontSize = 16;
            your_current_balance.text = "現在の残高";
            balance_too_low.text = "残高が足りません";
            balance_too_low.fontSize = 18;
            play_more_or.text = "もっとプレイするか、もしくは";
            play_more_or.fontSize = 16;
            buy_more_coins.text = "コインを購入する";
            buy_more_coins.fontSize = 12;
            buy_item.text = "アイテムを購入する";
            buy_item.fontSize = 22;
            remove_ads.text = "広告を取り除く";
            pro_1.text = "これ以上バナーや動画広告を表示しない";
            pro_1.fontSize = 18;
            pro_2.text = "各ゲームにコインを3倍";
            remove_ads_for_str = " で広告を取り除く";
            store_unaivalable.text = "ストアが利用できません";
            store_unaivalable.fontSize = 18;
            seem_to_be_offline.text = "あなたの端末がオフライン状態かストアが現在利用できません\n\nあとでもう一度お試しください。";
            buy_coins2.text = "コインを購入する";
            // Japanese pack labels use a space instead of a comma as the thousands separator.
            coins3.text = "3 000\nコイン";
            coins15.text = "15 000\nコイン";
            coins35.text = "35 000\nコイン";
            coins85.text = "85 000\nコイン";
            coins150.text = "150 000\nコイン";
            coins250.text = "250 000\nコイン";
            most_popular_deal.text = "最も人気";
            best_deal.text = "最高の取引";

            options.text = "設定";
            sound.text = "サウンド"; autozoom.text = "自動ズーム"; remove_ads2.text = "広告を取り除く";
            restore_purchase.text = "購入の復元";
            my_mahjong2.text = "私の麻雀";
            create_new.text = "+ 新しい麻雀を作る";
            nothing_yet.text = "まだ麻雀を持っていません\n開始するために作成ボタンをクリックしてください";

            community.text = "コミュニティ";
            most_popular.text = "最も人気";
            latest.text = "最近作ったもの";
            friends.text = "友達の麻雀";
            loading2.text = "ロード中...";
            not_fb_connected.text = "Facebook と連携できていないようです。\n\n今すぐログインしてあなたの友達を麻雀ゴールドに招待しよう！";
            login_with_fb.text = "Facebook にログイン";
            fb_invite.text = "麻雀ゴールド上で友だちがいないか、まだボードが作られていません\n\n友だちを招待して自分のボードを作るよう伝えましょう。";
            fb_invite2.text = "友だちを招待する";
            downloading.text = "ボードをダウンロード中…";
            issue.text = "お問い合わせ";
            type_here.text = "ここにメッセージを入力してください…";
            send.text = "送信";
            restore.text = "完全な修復";
            rate = "クリックで評価する";
            languageBtn.text = "言語";

            emeraldPackTitle.text = "このスタイルをロック解除するにはFacebookで一度共有する";
            emeraldPackBtn.text = "このスタイルを解除するために共有する";
            emeraldPackConfirmed.text = "スタイルはロックされていません！";
        }
        // The Hungarian block sets the watch-video label to 30 points and two purchase labels to
        // 14. Everything else is text.
        if (language == "Hungarian")
        {
            loading_str = "Betöltés";
            played = "Játszott";
            times = "alkalommal";
            yourself = "Ön";
            user_not_logged_in = "Felhasználó nincs bejelentkezve";
            appear_offline = "Úgy tűnik, ön offline módban van. Kérem, próbálja újra később…";
            downloading_board = "Tábla letöltése…";
            error_while_downloading = "Hiba történt a tábla letöltése közben. Kérem, próbálja újra később…";
            remove_ads_for_str = "Hirdetések eltávolítása";
            preview = "Nincs előnézet";
            play = "Játék";
            edit = "Szerkesztés";
            publish = "Közzétevés";

            //Main menu
            playMain.text = "Játék";
            earn2000.text = "Szerezzen 2000 érmét";
            watch_video_earn2000.fontSize = 30;
            watch_video_earn2000.text = "Megnézi a videót, hogy 2000 érmét szerezzen?";
            rewarded_loading.text = "Betöltés";
            rewarded_not_available.text = "Videó nem elérhető.\n+2000 érme!";
            rewarded_won.text = "2000 érme!";
            available.text = "Elérhető";
            customize.text = "Testreszabás";
            invite_your_friends.text = "Hívja meg barátait";
            loading.text = "Betöltés";
            no_friends.text = "Nincs csatlakozva egyetlen Facebook barátja sem.\n\nHívja meg őket, hogy játszhasson tábláikkal és megoszthassa velük sajátjait!";
            invite_more_friends.text = "Hívjon meg több barátot!";
            classic_mode.text = "Klasszikus játék";
            game_of_the_day.text = "A nap játéka";
            my_mahjong.text = "Az én Mahjongom";
            create_and_play_your_own.text = "Készítse el, és játsszon saját tábláin";
            community_boards.text = "Közösségi Táblák";
            play_mahjong_of_others.text = "Játsszon más játékosok által készített táblákon";
            tiles_style.text = "Kövek stílusa";
            classic.text = "Klasszikus";
            flags.text = "Zászlók";
            emoji.text = "Emoji";
            pirates.text = "Kalózok";
            egypt.text = "Egyiptom";
            casino.text = "Kaszinó";
            gold.text = "Arany";
            maya.text = "Maja";
            usa.text = "Amerika";
            numbers.text = "Számok";

            backgrounds.text = "Hátterek";
            green.text = "Zöld";
            red.text = "Piros";
            wood.text = "Fa";
            blue.text = "Kék";
            white.text = "Fehér";
            emerald.text = "Smaragd";
            no_ads.text = "Reklám nélkül";
            buy_coins.text = "Érmék vásárlása";
            user_id.text = "User ID";
            buy_upgrade.text = "Módosítás vásárlása";
            your_current_balance.text = "Jelenlegi Egyenlege:";
            balance_too_low.text = "Egyenlege túl kevés.";
            play_more_or.fontSize = 14;
            buy_more_coins.fontSize = 14;
            play_more_or.text = "Játsszon tovább, vagy";
            buy_more_coins.text = "Vásároljon több érmét";
            buy_item.text = "Tétel vásárlása";
            remove_ads.text = "Hirdetések eltávolítása";
            pro_1.text = "nincs több banner és videóhirdetés";
            pro_2.text = "3-mal több érme minden játékért";
            remove_ads_for_str = "Hirdetések eltávolítása";
            store_unaivalable.text = "Áruház nem elérhető";
            seem_to_be_offline.text = "Úgy tűnik, ön offline módban van, vagy az áruház jelenleg nem érhető el.\n\nKérem, próbálja újra később…";
            buy_coins2.text = "Érmék vásárlása";
            coins3.text = "3,000\nérme";
            coins15.text = "15,000\nérme";
            coins35.text = "35,000\nérme";
            coins85.text = "85,000\nérme";
            coins150.text = "150,000\nérme";
            coins250.text = "250,000\nérme";
            most_popular_deal.text = "Legnépszerűbb";
            best_deal.text = "Legjobb ajánlat";

            options.text = "Beállítások";
            sound.text = "Hang"; autozoom.text = "Automatikus nagyítás"; remove_ads2.text = " Hirdetések eltávolítása";
            restore_purchase.text = "Vásárlás visszaállítása";
            my_mahjong2.text = "Az én Mahjongom";
            create_new.text = "Új tábla készítése";
            nothing_yet.text = "Még nincs semmilyen mahjongja.\n\nKattintson a készítés gombra a kezdéshez!";

            community.text = "Közösségi";
            most_popular.text = "Legnépszerűbb";
            latest.text = "Legújabb alkotások";
            friends.text = "Barátok Mahjongjai";
            loading2.text = "Betöltés";
            not_fb_connected.text = "Úgy tűnik, nem Facebookkal csatlakozik.\n\nJelentkezzen be most, és csatlakozzon barátaihoz a Mahjong Gold játékban!";
            login_with_fb.text = "Bejelentkezés Facebookkal";
            fb_invite.text = "Vagy nincs még barátja a Mahjong Gold-on,\nvagy még nem készítettek táblát!\n\nHívja meg néhány barátját és kérje meg őket, hogy készítsék el saját tábláikat!";
            fb_invite2.text = "Hívja meg barátait";
            downloading.text = "Letöltés…";
            issue.text = "Vegye fel velünk a kapcsolatot";
            type_here.text = "Írja ide üzenetét…";
            send.text = "Küldés";
            restore.text = "Visszaállítás kész";
            rate = "Értékelje az alkalmazást";
            languageBtn.text = "Nyelv";

            emeraldPackTitle.text = "A csomag megszerzéséhez ossza meg egyszer a Facebookon";
            emeraldPackBtn.text = "A kövek megszerzéséhez ossza meg";
            emeraldPackConfirmed.text = "Megszerezte a köveket!";
        }
        // The Polish block resizes more labels than most: friends invitation, customize,
        // subtitles, balance, both benefit lines and both deal badges.
        if (language == "Polish")
        {
            loading_str = "Ładowanie…";
            played = "Zagrano";
            times = "razy";
            yourself = "Ty";
            user_not_logged_in = "Użytkownik niezalogowany";
            appear_offline = "Wygląda na to, że jesteś offline. Prosimy spróbować ponownie później…";
            downloading_board = "Pobieranie planszy…";
            error_while_downloading = "Wystąpił błąd podczas pobierania planszy. Prosimy spróbować ponownie później…";
            remove_ads_for_str = "Usuń reklamy";
            preview = "Podgląd niedostępny";
            play = "Graj";
            edit = "Edytuj";
            publish = "Publikuj";

            //Main menu
            playMain.text = "Graj";
            earn2000.text = "Zdobądź 2000 monet";
            watch_video_earn2000.text = "Obejrzyj film i zdobądź 2000 monet";
            rewarded_loading.text = "Ładowanie…";
            rewarded_not_available.text = "Film niedostępny.\n+2000 monet!";
            rewarded_won.text = "2000 monet!";
            available.text = "Dostępny";
            customize.text = "Dostosuj";
            // 22 points, the largest size any block gives this label.
            invite_your_friends.fontSize = 22;
            customize.fontSize = 18;
            invite_your_friends.text = "Zaproś swoich przyjaciół";
            loading.text = "Ładowanie…";
            no_friends.text = "Żaden z Twoich znajomych z Facebooka nie jest połączony.\n\nZaproś ich, aby grać na ich planszach i dzielić się z nimi swoimi!";
            invite_more_friends.text = "Zaproś więcej przyjaciół!";
            classic_mode.text = "Tryb Klasyczny";
            game_of_the_day.text = "Gra dnia";
            my_mahjong.text = "Moje Mahjong";
            create_and_play_your_own.text = "twórz i graj na swoich własnych planszach";
            community_boards.text = "Plansze Społeczności";
            play_mahjong_of_others.text = "graj na planszach Mahjong stworzonych przez innych graczy";
            create_and_play_your_own.fontSize = 12;
            play_mahjong_of_others.fontSize = 12;
            tiles_style.text = "Styl klocków";
            classic.text = "Klasyczny";
            flags.text = "Flagi";
            emoji.text = "Emotki";
            pirates.text = "Piraci";
            egypt.text = "Egipt";
            casino.text = "Kasyno";
            gold.text = "Złoto";
            maya.text = "Majowie";
            usa.text = "Ameryka";
            numbers.text = "Liczby";
            backgrounds.text = "Tła";
            green.text = "Zielone";
            red.text = "Czerwone";
            wood.text = "Drewno";
            blue.text = "Niebieskie";
            white.text = "Białe";
            emerald.text = "Szmaragdowe";
            no_ads.text = "Bez reklam";
            buy_coins.text = "Kup monety";
            user_id.text = "User ID";
            buy_upgrade.text = "Kup ulepszenie";
            your_current_balance.fontSize = 18;
            your_current_balance.text = "Twój obecny stan konta:";
            balance_too_low.text = "Twój stan konta jest zbyt niski.";
            play_more_or.text = "Graj dalej lub";
            buy_more_coins.text = "Kup więcej monet";
            buy_item.text = "Kup przedmiot";
            remove_ads.text = "Usuń reklamy";
            pro_1.text = "koniec z banerami i reklamami wideo";
            pro_2.text = "Dodatkowe 3 monety za każdą grę";
            pro_1.fontSize = 20;
            pro_2.fontSize = 20;
            remove_ads_for_str = "Usuń reklamy";
            store_unaivalable.text = "Sklep niedostępny";
            seem_to_be_offline.text = "Wygląda na to, że jesteś offline albo sklep jest niedostępny.\n\nProsimy spróbować ponownie później.";
            buy_coins2.text = "Kup monety";
            coins3.text = "3,000\nmonet";
            coins15.text = "15,000\nmonet";
            coins35.text = "35,000\nmonet";
            coins85.text = "85,000\nmonet";
            coins150.text = "150,000\nmonet";
            coins250.text = "250,000\nmonet";
            // Only Polish resizes these two badges; 13 points persists.
            most_popular_deal.fontSize = 13;
            best_deal.fontSize = 13;
            most_popular_deal.text = "Najpopularniejsze";
            best_deal.text = "Najlepsza okazja";

            options.text = "Ustawienia";
            sound.text = "Dźwięk"; autozoom.text = "Automatyczne powiększenie"; remove_ads2.text = " Usuń reklamy";
            restore_purchase.text = "Przywróć zakup";
            my_mahjong2.text = "Moje Mahjong";
            create_new.text = "Utwórz nową planszę";
            nothing_yet.text = "Nie posiadasz jeszcze żadnego mahjonga.\n\nKliknij przycisk \"utwórz\", aby rozpocząć!";

            community.text = "Społeczności";
            most_popular.text = "Najpopularniejsze";
            latest.text = "Najnowsze twory";
            friends.text = "Mahjongi przyjaciół";
            loading2.text = "Ładowanie…";
            not_fb_connected.text = "Zdaje się, że Twoje konto nie zostało jeszcze połączone z Facebookiem.\n\nZaloguj się już teraz i dołącz do swoich przyjaciół w Mahjong Gold!";
            login_with_fb.text = "Zaloguj się z Facebookiem";
            fb_invite.text = "Albo nie posiadasz znajomych w Mahjong Gold,\nalbo nie utworzyli oni jeszcze żadnych plansz!\n\nZaproś kilku przyjaciół i powiedz im, żeby utworzyli swoje własne plansze!";
            fb_invite2.text = "Zaproś swoich przyjaciół";
            downloading.text = "Pobieranie…";
            issue.text = "Skontaktuj się z nami";
            type_here.text = "Wpisz swoją wiadomość tutaj…";
            send.text = "Wyślij";
            restore.text = "Przywracanie zakończone";
            rate = "Oceń aplikację";
            languageBtn.text = "Język";

            emeraldPackTitle.text = "Udostępnij raz na Facebooku, aby odblokować ten zestaw";
            emeraldPackBtn.text = "Udostępnij, aby odblokować te klocki";
            emeraldPackConfirmed.text = "Klocki odblokowane!";
        }
        // The Bulgarian block sets a two-line bold 46-point title and resizes the mode titles and
        // subtitles. Greek also sets a 46-point title.
        if (language == "Bulgarian")
        {
            mainTitle.text = "Маджонг\nЗлато";
            mainTitle.fontSize = 46;
            mainTitle.fontStyle = FontStyle.Bold;
            loading_str = "Зареждане…";
            played = "Играно";
            times = "пъти";
            yourself = "Себе си";
            user_not_logged_in = "Не сте влезнали";
            appear_offline = "Изглежда, че сте офлайн. Моля, опитайте по-късно…";
            downloading_board = "Изтегляне на дъската…";
            error_while_downloading = "Имаше грешка при изтегляне на дъската. Моля, опитайте отново по-късно…";
            remove_ads_for_str = "Махнете рекламите";
            preview = "Предварителният преглед не е наличен";
            play = "Игра";
            edit = "Редактиране";
            publish = "Публикуване";

            //Main menu
            playMain.text = "Игра";
            earn2000.text = "Спечелете 2000 монети";
            watch_video_earn2000.fontSize = 28;
            watch_video_earn2000.text = "Гледайте видеоклип и спечелете 2000 монети?";
            rewarded_loading.text = "Зареждане…";
            rewarded_not_available.text = "Видеоклипът не е наличен.\n+2000 монети!";
            rewarded_won.text = "2000 монети!";
            available.text = "Налично";
            customize.text = "Персонализиране";
            customize.fontSize = 16;
            invite_your_friends.text = "Поканете приятели";
            loading.text = "Зареждане…";
            no_friends.text = "Все още нямате свързани Фейсбук приятели.\n\nПоканете ги да играят на техните дъски и да споделите вашата с тях!";
            invite_more_friends.text = "Поканете още приятели!";
            // The four mode titles get 20 or 18 points here and their subtitles 12, overriding
            // whatever the previous language set.
            classic_mode.fontSize = 20;
            game_of_the_day.fontSize = 18;
            my_mahjong.fontSize = 18;
            community_boards.fontSize = 18;
            create_and_play_your_own.fontSize = 12;
            play_mahjong_of_others.fontSize = 12;
            classic_mode.text = "Класически режим";
            game_of_the_day.text = "Играта на деня";
            my_mahjong.text = "Моят Маджонг";
            create_and_play_your_own.text = "създавайте и играйте на свои собствени дъски";
            community_boards.text = "Дъски на общността";
            play_mahjong_of_others.text = "Играйте на дъски Маджонг, създадени от други играчи";
            tiles_style.text = "Стил на плочките";
            classic.text = "Класически";
            flags.text = "Знамена";
            emoji.text = "Емоджи";
            pirates.text = "Пирати";
            egypt.text = "Египет";
            casino.text = "Казино";
            gold.text = "Злато";
            maya.text = "Мая";
            usa.text = "Америка";
            numbers.text = "Числа";
            backgrounds.text = "Фонове";
            green.text = "Зелен";
            red.text = "Червен";
            wood.text = "Дърво";
            blue.text = "Син";
            white.text = "Бял";
            emerald.text = "Изумруден";
            no_ads.text = "Без реклами";
            buy_coins.text = "Купете монети";
            user_id.text = "User ID";
            buy_upgrade.text = "Купете надстройка";
            your_current_balance.text = "Вашият текущ баланс:";
            balance_too_low.fontSize = 16;
            play_more_or.fontSize = 14;
            buy_more_coins.fontSize = 14;
            balance_too_low.text = "Вашият баланс е твърде нисък.";
            play_more_or.text = "Играйте още или";
            buy_more_coins.text = "Купете още монети";
            buy_item.text = "Купете предмет";
            remove_ads.text = "Махнете рекламите";
            pro_1.text = "без повече банери и видео реклами";
            pro_2.text = "още 3 монети за всяка игра";
            remove_ads_for_str = "Махнете рекламите";
            store_unaivalable.text = "Магазинът не е наличен";
            seem_to_be_offline.text = "Изглежда сте офлайн или магазинът не е наличен в момента.\n\nМоля, опитайте отново по-късно.";
            buy_coins2.text = "Купете монети";
            coins3.text = "3,000\nмонети";
            coins15.text = "15,000\nмонети";
            coins35.text = "35,000\nмонети";
            coins85.text = "85,000\nмонети";
            coins150.text = "150,000\nмонети";
            coins250.text = "250,000\nмонети";
            most_popular_deal.text = "Най-популярни";
            best_deal.text = "Най-изгодно";

            options.text = "Настройки";
            sound.text = "Звук"; autozoom.text = "Автоматично мащабиране"; remove_ads2.text = " Махнете рекламите";
            restore_purchase.text = "Възстановяване на покупка";
            my_mahjong2.text = "Моят Маджонг";
            create_new.text = "Създайте нова дъска";
            nothing_yet.text = "Все още нямате маджонг.\n\nЩракнете върху бутона за създаване, за да започнете!";

            community.text = "общността";
            most_popular.text = "Най-популярни";
            latest.text = "Най-нови създадени";
            friends.text = "Маджонг на приятели";
            loading2.text = "Зареждане…";
            not_fb_connected.text = "Изглежда не сте свързани към Фейсбук.\n\nВлезте сега и се присъединете към приятелите си в Mahjong Gold!";
            login_with_fb.text = "Влезте във Фейсбук";
            fb_invite.text = "Или нямате приятели в Mahjong Gold,\nили все още не са създали дъска!\n\nIПоканете приятели и им кажете да си направят свои дъски!";
            fb_invite2.text = "Поканете приятели";
            downloading.text = "Теглене…";
            issue.text = "Свържете се с нас";
            type_here.text = "Напишете съобщението си тук…";
            send.text = "Изпрати";
            // Send button caption at 16 points; Russian and Greek use 12.
            send.fontSize = 16;
            restore.text = "Възстановяването е завършено";
            rate = "Оценете приложението";
            languageBtn.text = "Език";

            emeraldPackTitle.text = "Споделете един път във Фейсбук, за да отключите този пакет";
            emeraldPackBtn.text = "Споделете, за да отключите тези плочки";
            emeraldPackConfirmed.text = "Плочките са отключени!";
        }
        // The Romanian block sets the watch-video label to 30 points, the subtitles to 12 and two
        // purchase labels to 16.
        if (language == "Romanian")
        {
            loading_str = "Se încarcă...";
            played = "Jucat de";
            times = "ori";
            yourself = "Tu";
            user_not_logged_in = "Utilizator neautentificat";
            appear_offline = "Se pare că ești offline. Te rugăm să reîncerci mai târziu...";
            downloading_board = "Se descarcă tabla de joc...";
            error_while_downloading = "A apărut o eroare în timpul descărcării tablei de joc. Te rugăm să reîncerci mai târziu...";
            remove_ads_for_str = "Elimină reclamele";
            preview = "Previzualizare indisponibilă";
            play = "Joacă";
            edit = "Editează";
            publish = "Publică";

            //Main menu
            playMain.text = "Joacă";
            earn2000.text = "Câștigă 2000 de monede";
            watch_video_earn2000.fontSize = 30;
            watch_video_earn2000.text = "Vizionezi un clip ca să câștigi 2000 de monede?";
            rewarded_loading.text = "Se încarcă...";
            rewarded_not_available.text = "Clip indisponibil.\n+2000 de monede!";
            rewarded_won.text = "2000 de monede!";
            available.text = "Disponibil";
            customize.text = "Personalizează";
            invite_your_friends.text = "Invită-ți prietenii";
            loading.text = "Se încarcă...";
            no_friends.text = "Nu ai prieteni de pe Facebook conectați.\n\nInvită-i pentru a juca pe tablele lor de joc și pentru a le împărți pe ale tale cu ei!";
            invite_more_friends.text = "Invită mai mulți prieteni!";
            classic_mode.text = "Mod clasic";
            game_of_the_day.text = "Jocul zilei";
            my_mahjong.text = "Mahjong-ul meu";
            create_and_play_your_own.text = "creează și joacă pe propriile tale table de joc";
            community_boards.text = "Comunității";
            play_mahjong_of_others.text = "joacă pe table de joc Mahjong create de alți jucători";
            create_and_play_your_own.fontSize = 12;
            play_mahjong_of_others.fontSize = 12;
            tiles_style.text = "Stilul pieselor";
            classic.text = "Clasic";
            flags.text = "Steaguri";
            emoji.text = "Emoji";
            pirates.text = "Pirați";
            egypt.text = "Egipt";
            casino.text = "Cazinou";
            gold.text = "Aur";
            maya.text = "Maya";
            usa.text = "America";
            numbers.text = "Numere";
            backgrounds.text = "Fundaluri";
            green.text = "Verde";
            red.text = "Roșu";
            wood.text = "Lemn";
            blue.text = "Albastru";
            white.text = "Alb";
            emerald.text = "Smarald";
            no_ads.text = "Fără reclame";
            buy_coins.text = "Cumpără monede";
            user_id.text = "User ID";
            buy_upgrade.text = "Cumpără upgrade";
            your_current_balance.text = "Soldul tău actual:";
            balance_too_low.text = "Soldul tău este prea mic.";
            play_more_or.text = "Joacă mai mult sau";
            buy_more_coins.text = "Cumpără mai multe monede";
            play_more_or.fontSize = 16;
            buy_more_coins.fontSize = 16;
            buy_item.text = "Cumpără obiectul";
            remove_ads.text = "Elimină reclamele";
            pro_1.text = "fără bannere și reclame video";
            pro_2.text = "3 monede în plus pentru fiecare joc";
            remove_ads_for_str = "Elimină reclamele";
            store_unaivalable.text = "Magazin indisponibil";
            seem_to_be_offline.text = "Se pare că ești offline sau magazinul este momentan indisponibil.\n\nTe rugăm să reîncerci mai târziu.";
            buy_coins2.text = "Cumpără monede";
            coins3.text = "3,000\nde monede";
            coins15.text = "15,000\nde monede";
            coins35.text = "35,000\nde monede";
            coins85.text = "85,000\nde monede";
            coins150.text = "150,000\nde monede";
            coins250.text = "250,000\nde monede";
            most_popular_deal.text = "Cele mai populare";
            best_deal.text = "Cea mai bună ofertă";

            options.text = "Setări";
            sound.text = "Sunet"; autozoom.text = "Auto-zoom"; remove_ads2.text = " Elimină reclamele";
            restore_purchase.text = "Restaurează achiziția";
            my_mahjong2.text = "Mahjong-ul meu";
            create_new.text = "Creează o tablă de joc nouă";
            nothing_yet.text = "Încă nu ai niciun mahjong.\n\nApasă butonul de creare pentru a începe!";

            community.text = "Comunității";
            most_popular.text = "Cele mai populare";
            latest.text = "Ultimele creații";
            friends.text = "Mahjong-urile prietenilor";
            loading2.text = "Se încarcă...";
            not_fb_connected.text = "Se pare că nu te-ai conectat cu Facebook.\n\nAutentifică-te acum și alătură-te prietenilor tăi pe Mahjong Gold!";
            login_with_fb.text = "Autentifică-te cu Facebook";
            fb_invite.text = "Fie nu ai prieteni pe Mahjong Gold,\nfie aceștia nu au creat încă table de joc!\n\nInvită niște prieteni și spune-le să își creeze propriile table de joc!";
            fb_invite2.text = "Invită-ți prietenii";
            downloading.text = "Se descarcă...";
            issue.text = "Contactează-ne";
            type_here.text = "Scrie aici mesajul tău...";
            send.text = "Trimite";
            restore.text = "Restaurare completă";
            rate = "Evaluează aplicația";
            languageBtn.text = "Limbă";

            emeraldPackTitle.text = "Distribuie o dată pe Facebook pentru a debloca acest pachet";
            emeraldPackBtn.text = "Distribuie pentru a debloca aceste piese";
            emeraldPackConfirmed.text = "Piese deblocate!";
        }
        // The Czech block sets only texts and string fields. It changes no size or position, so
        // the layout is whatever the scene or earlier calls left.
        if (language == "Czech")
        {
            loading_str = "Načítání…";
            played = "Hráno";
            times = "krát";
            yourself = "Vy";
            user_not_logged_in = "Uživatel není přihlášen";
            appear_offline = "Zdá se, že jste offline. Zkuste to prosím znovu později...";
            downloading_board = "Stahování desky...";
            error_while_downloading = "Během stahování desky došlo k chybě. Zkuste to prosím znovu později...";
            remove_ads_for_str = "Odstranit reklamy";
            preview = "Náhled není k dispozici";
            play = "Hrát";
            edit = "Upravit";
            publish = "Publikovat";

            //Main menu
            playMain.text = "Hrát";
            earn2000.text = "Získejte 2000 mincí";
            watch_video_earn2000.text = "Sledovat video a získat 2000 mincí?";
            rewarded_loading.text = "Načítání…";
            rewarded_not_available.text = "Video není k dispozici.\n+2000 mincí!";
            rewarded_won.text = "2000 mincí!";
            available.text = "K dispozici";
            customize.text = "Přizpůsobit";
            invite_your_friends.text = "Pozvěte své přátele";
            loading.text = "Načítání…";
            no_friends.text = "Nikdo z vašich přátel na Facebooku není připojen.\n\nPozvěte je, aby mohli hrát své deskové hry a sdílet je s vámi!";
            invite_more_friends.text = "Pozvěte více přátel!";
            classic_mode.text = "Klasický režim";
            game_of_the_day.text = "Hra dne";
            my_mahjong.text = "Můj Mahjong";
            create_and_play_your_own.text = "vytvářejte a hrajte své vlastní hrací desky";
            community_boards.text = "Desky veřejnosti";
            play_mahjong_of_others.text = "hrajte desky Mahjong vytvořené jinými hráči";
            tiles_style.text = "Styl kostiček";
            classic.text = "Klasický";
            flags.text = "Vlajky";
            emoji.text = "Emoji";
            pirates.text = "Piráti";
            egypt.text = "Egypt";
            casino.text = "Kasino";
            gold.text = "Zlato";
            maya.text = "Maya";
            usa.text = "Amerika";
            numbers.text = "Čísla";
            backgrounds.text = "Pozadí";
            green.text = "Zelená";
            red.text = "Červená";
            wood.text = "Dřevo";
            blue.text = "Modrá";
            white.text = "Bílá";
            emerald.text = "Smaragd";
            no_ads.text = "Žádné reklamy";
            buy_coins.text = "Koupit mince";
            user_id.text = "User ID";
            buy_upgrade.text = "Koupit upgrade";
            your_current_balance.text = "Váš aktuální zůstatek:";
            balance_too_low.text = "Váš zůstatek je příliš nízký.";
            play_more_or.text = "Přehrát více nebo";
            buy_more_coins.text = "Koupit další mince";
            buy_item.text = "Koupit položku";
            remove_ads.text = "Odstranit reklamy";
            pro_1.text = "žádné další bannery a videoreklamy";
            pro_2.text = "3 další mince do každé hry";
            remove_ads_for_str = "Odstranit reklamy";
            store_unaivalable.text = "Obchod není k dispozici";
            seem_to_be_offline.text = "Zdá se, že jste offline nebo je obchod právě nedostupný.\n\nProsím, zkuste to znovu později.";
            buy_coins2.text = "Koupit mince";
            coins3.text = "3,000\nmincí";
            coins15.text = "15,000\nmincí";
            coins35.text = "35,000\nmincí";
            coins85.text = "85,000\nmincí";
            coins150.text = "150,000\nmincí";
            coins250.text = "250,000\nmincí";
            most_popular_deal.text = "Nejoblíbenější";
            best_deal.text = "Nejvýhodnější";

            options.text = "Nastavení";
            sound.text = "Zvuk"; autozoom.text = "Automatické přiblížení"; remove_ads2.text = " Odstranit reklamy";
            restore_purchase.text = "Obnovit nákup";
            my_mahjong2.text = "Můj Mahjong";
            create_new.text = "Vytvořit novou desku";
            nothing_yet.text = "Zatím nemáte žádný mahjong.\n\nKlepnutím na tlačítko Vytvořit začnete!";

            community.text = "Veřejnosti";
            most_popular.text = "Nejoblíbenější";
            latest.text = "Nejnovější výtvory";
            friends.text = "Mahjongy přátel";
            loading2.text = "Načítání…";
            not_fb_connected.text = "Zdá se, že nejste spojeni s Facebookem.\n\nPřihlaste se nyní a připojte se ke svým přátelům na Mahjong Gold!";
            login_with_fb.text = "Přihlášení pomocí Facebooku";
            fb_invite.text = "Buď nemáte kamarády na Mahjong Gold,\nnebo si ještě nevytvořili desky!\n\nPozvěte nějaké přátele a řekněte jim, aby si vytvořili své vlastní desky!";
            fb_invite2.text = "Pozvěte své přátele";
            downloading.text = "Stahování...";
            issue.text = "Napište nám";
            type_here.text = "Zde zadejte svoji zprávu...";
            send.text = "Odeslat";
            restore.text = "Obnovování dokončeno";
            rate = "Ohodnoťte aplikaci";
            languageBtn.text = "Jazyk";

            emeraldPackTitle.text = "Sdílejte jednou na Facebooku pro odemknutí tohoto balíčku";
            emeraldPackBtn.text = "Sdílejte, chcete-li odemknout tyto kostičky";
            emeraldPackConfirmed.text = "Kostičky jsou odemknuty!";
        }
        // The Greek block sets a two-line bold 46-point title and smaller sizes on mode titles,
        // purchase labels and all three community tabs.
        if (language == "Greek")
        {
            mainTitle.text = "Μαγιόνγκ\nΧρυσός";
            mainTitle.fontStyle = FontStyle.Bold;
            mainTitle.fontSize = 46;
            loading_str = "Φόρτωση…";
            played = "Παιγμένο";
            times = "φορές";
            yourself = "Εσείς";
            user_not_logged_in = "Ο χρήστης δεν έχει συνδεθεί";
            appear_offline = "Φαίνεται ότι δεν είστε συνδεδεμένοι στο διαδίκτυο. Παρακαλούμε προσπαθήστε ξανά αργότερα…";
            downloading_board = "Λήψη ταμπλό...";
            error_while_downloading = "Παρουσιάστηκε σφάλμα κατά τη λήψη του ταμπλό. Παρακαλούμε προσπαθήστε ξανά αργότερα…";
            remove_ads_for_str = "Αφαίρεση Διαφημίσεων";
            preview = "Δεν διατίθεται προεπισκόπηση";
            play = "Έναρξη";
            edit = "Επεξεργασία";
            publish = "Δημοσίευση";

            //Main menu
            playMain.text = "Έναρξη";
            playMain.fontSize = 24;
            earn2000.text = "Κερδίστε 2000 κέρματα";
            watch_video_earn2000.text = "Παρακολουθείστε ένα βίντεο και κερδίστε 2000 κέρματα;";
            watch_video_earn2000.fontSize = 26;
            rewarded_loading.text = "Φόρτωση…";
            rewarded_not_available.text = "Το βίντεο δεν είναι έτοιμο.\n+2000 κέρματα";
            rewarded_won.text = "2000 κέρματα";
            available.text = "Έτοιμο";
            customize.text = "Εξατομίκευση";
            customize.fontSize = 16;
            invite_your_friends.text = "Προσκαλέστε τους φίλους σας";
            invite_your_friends.fontSize = 18;
            loading.text = "Φόρτωση…";
            no_friends.text = "Δεν έχετε συνδέσει φίλους από το Facebook.\n\nΠροσκαλέστε τους για να παίξουν στα δικά τους ταμπλό και αλλά και να μοιραστούν τα δικά σας!";
            invite_more_friends.text = "Προσκαλέστε περισσότερους φίλους!";
            classic_mode.text = "Κλασική Λειτουργία";
            classic_mode.fontSize = 20;
            // Mode titles drop to 16 or 20 and subtitles to 12. These sizes stay until another
            // block sets them.
            game_of_the_day.fontSize = 16;
            my_mahjong.fontSize = 16;
            create_and_play_your_own.fontSize = 12;
            community_boards.fontSize = 16;
            play_mahjong_of_others.fontSize = 12;
            game_of_the_day.text = "Παιχνίδι της ημέρας";
            my_mahjong.text = "Το Μαγιόνγκ μου";
            create_and_play_your_own.text = "δημιουργήστε και παίξτε στα δικά σας ταμπλό";
            community_boards.text = "Ταμπλό Κοινότητας";
            play_mahjong_of_others.text = "παίξτε σε ταμπλό Μαγιόνγκ που έχουν δημιουργήσει άλλοι παίκτες";
            tiles_style.text = "Στυλ πλακιδίων";
            classic.text = "Κλασικό";
            flags.text = "Σημαίες";
            emoji.text = "Emoji";
            pirates.text = "Πειρατές";
            egypt.text = "Αίγυπτος";
            casino.text = "Καζίνο";
            gold.text = "Χρυσός";
            maya.text = "Μάγια";
            usa.text = "Αμερική";
            numbers.text = "Αριθμοί";
            backgrounds.text = "Φόντα";
            green.text = "Πράσινο";
            red.text = "Κόκκινο";
            wood.text = "Ξύλο";
            blue.text = "Μπλε";
            white.text = "Άσπρο";
            emerald.text = "Σμαράγδι";
            no_ads.text = "Χωρίς Διαφημίσεις";
            no_ads.fontSize = 16;
            buy_coins.text = "Αγορά κερμάτων";
            user_id.text = "User ID";
            buy_upgrade.text = "Αγορά αναβάθμισης";
            your_current_balance.text = "Το τρέχον υπόλοιπό σας:";
            your_current_balance.fontSize = 18;
            balance_too_low.text = "Το υπόλοιπό σας είναι πολύ χαμηλό.";
            balance_too_low.fontSize = 14;
            play_more_or.text = "Συνεχίστε το παιχνίδι ή";
            play_more_or.fontSize = 13;
            buy_more_coins.fontSize = 13;
            buy_more_coins.text = "αγοράστε περισσότερα κέρματα";
            buy_item.text = "Αγορά αντικειμένου";
            remove_ads.text = "Αφαίρεση Διαφημίσεων";
            remove_ads.fontSize = 18;
            pro_1.text = "όχι άλλα μπάνερ και διαφημιστικά βίντεο";
            pro_1.fontSize = 20;
            pro_2.fontSize = 20;
            pro_2.text = "3 επιπλέον κέρματα για κάθε παιχνίδι";
            remove_ads_for_str = "Αφαίρεση Διαφημίσεων";
            store_unaivalable.text = "Το κατάστημα δεν είναι διαθέσιμο";
            seem_to_be_offline.text = "Φαίνεται πως δεν είστε συνδεδεμένοι στο διαδίκτυο ή πως το κατάστημα είναι προσωρινά μη διαθέσιμο.\n\nΠαρακαλούμε προσπαθήστε ξανά αργότερα.";
            buy_coins2.text = "Αγορά κερμάτων";
            coins3.text = "3,000\nκέρματα";
            coins15.text = "15,000\nκέρματα";
            coins35.text = "35,000\nκέρματα";
            coins85.text = "85,000\nκέρματα";
            coins150.text = "150,000\nκέρματα";
            coins250.text = "250,000\nκέρματα";
            most_popular_deal.text = "Πιο δημοφιλή";
            best_deal.text = "Καλύτερη προσφορά";

            options.text = "Ρυθμίσεις";
            sound.text = "Ήχος"; autozoom.text = "Αυτόματο ζουμ"; remove_ads2.text = " Αφαίρεση Διαφημίσεων";
            restore_purchase.text = "Επαναφορά αγοράς";
            my_mahjong2.text = "Το Μαγιόνγκ μου";
            create_new.text = "Δημιουργία νέου ταμπλό";
            nothing_yet.text = "Δεν έχετε κανένα μαγιόνγκ ακόμα.\n\nΠατήστε το πλήκτρο δημιουργίας για να ξεκινήσετε!";

            community.text = "Κοινότητας";
            most_popular.text = "Πιο δημοφιλή";
            // All three tabs go to 14; Turkish later uses 12 for the same three.
            most_popular.fontSize = 14;
            latest.text = "Πιο πρόσφατες δημιουργίες";
            latest.fontSize = 14;
            friends.text = "Μαγιόνγκ φίλων";
            friends.fontSize = 14;
            loading2.text = "Φόρτωση…";
            not_fb_connected.text = "Φαίνεται πως δεν είστε συνδεδεμένοι στο Facebook.\n\nΣυνδεθείτε τώρα και συναντηθείτε με τους φίλους σας στο Mahjong Gold!";
            login_with_fb.text = "Σύνδεση μέσω Facebook";
            fb_invite.text = "Είτε δεν έχετε φίλους στο Mahjong Gold είτε δεν έχουν ακόμα δημιουργήσει ταμπλό!\n\nΠροσκαλέστε μερικούς φίλους και προτείνετε να δημιουργήσουν τα δικά τους ταμπλό!";
            fb_invite2.text = "Προσκαλέστε τους φίλους σας";
            downloading.text = "Λήψη…";
            issue.text = "Επικοινωνήστε μαζί μας";
            type_here.text = "Πληκτρολογήστε εδώ…";
            send.text = "Αποστολή";
            send.fontSize = 12;
            restore.text = "Η επαναφορά ολοκληρώθηκε";
            rate = "Βαθμολογήστε την εφαρμογή";
            languageBtn.text = "Γλώσσα";

            emeraldPackTitle.text = "Κοινοποιήστε μία φορά στο Facebook για να ξεκλειδώσετε αυτό το πακέτο";
            emeraldPackBtn.text = "Κοινοποιήστε για να ξεκλειδώσετε αυτά τα πλακίδια";
            emeraldPackConfirmed.text = "Τα πλακίδια ξεκλειδώθηκαν!";
        }
        // The Turkish block sets the watch-video label to 30 points and shrinks no_friends, the
        // subtitles, the purchase labels and the community tabs.
        if (language == "Turkish")
        {
            loading_str = "Yükleniyor…";
            played = "oynadı";
            times = "kez";
            yourself = "Kendin";
            user_not_logged_in = "Kullanıcı oturum açmadı";
            appear_offline = "Çevrimdışı görünüyorsunuz. Lütfen daha sonra tekrar deneyin...";
            downloading_board = "Tahta indiriliyor ...";
            error_while_downloading = "Tahtayı indirirken bir hata oluştu. Lütfen daha sonra tekrar deneyiniz...";
            remove_ads_for_str = "Reklamları kaldırın";
            preview = "Önizleme mevcut değil";
            play = "Oyna";
            edit = "Düzenle";
            publish = "Yayınla";

            //Main menu
            playMain.text = "Oyna";
            earn2000.text = "2000 madeni para kazanın";
            watch_video_earn2000.text = "Bir video izleyin ve 2000 jeton kazanırsınız?";
            watch_video_earn2000.fontSize = 30;
            rewarded_loading.text = "Yükleniyor…";
            rewarded_not_available.text = "Video mevcut değil\n+2000 madeni para!";
            rewarded_won.text = "2000 madeni para!";
            available.text = "Mevcut";
            customize.text = "Özelleştirmek";
            invite_your_friends.text = "Arkadaşlarını davet et";
            loading.text = "Yükleniyor…";
            no_friends.text = "Bağlı herhangi bir Facebook arkadaşınız yok.\n\nOnları yönetim kurullarını oynamaya ve kendinize ait olanları onlarla paylaşmaya davet edin!";
            no_friends.fontSize = 18;
            invite_more_friends.fontSize = 15;
            invite_more_friends.text = "Daha fazla arkadaş davet edin!";
            classic_mode.text = "Klasik Mod";
            game_of_the_day.text = "Günün oyunu";
            my_mahjong.text = "Benim Mahjongum";
            create_and_play_your_own.text = "kendi tahtalarınızı oluşturun ve oynayın";
            community_boards.text = "Topluluk Kurulları";
            play_mahjong_of_others.text = "Diğer oyuncular tarafından hazırlanan Mahjong tahtalarını oynayın";
            create_and_play_your_own.fontSize = 12;
            play_mahjong_of_others.fontSize = 12;
            tiles_style.text = "Taşların stili";
            classic.text = "Klasik";
            flags.text = "Bayraklar";
            emoji.text = "Emoji";
            pirates.text = "Korsanlar";
            egypt.text = "Mısır";
            casino.text = "Kumarhane";
            gold.text = "Altın";
            maya.text = "Maya";
            usa.text = "Amerika";
            numbers.text = "sayılar";
            backgrounds.text = "Arkaplanlar";
            green.text = "Yeşil";
            red.text = "Kırmızı";
            wood.text = "Ahşap";
            blue.text = "Mavi";
            white.text = "Beyaz";
            emerald.text = "Zümrüt Yeşili";
            no_ads.text = "Reklam yok";
            buy_coins.text = "Madeni para satın alın";
            user_id.text = "User ID";
            buy_upgrade.text = "Yükseltme satın al";
            your_current_balance.text = "Geçerli bakiyeniz:";
            balance_too_low.fontSize = 16;
            play_more_or.fontSize = 12;
            buy_more_coins.fontSize = 12;
            balance_too_low.text = "Bakiyeniz çok düşük.";
            play_more_or.text = "Daha fazla oynayın veya";
            buy_more_coins.text = "Daha fazla madeni para satın alın";
            buy_item.text = "Öğe alın";
            remove_ads.text = "Reklamları kaldırın";
            pro_1.text = "artık afişler ve video reklamları yok";
            pro_2.text = "Her oyun için 3 tane daha fazla madeni para";
            remove_ads_for_str = "Reklamları kaldırın";
            store_unaivalable.text = "Mağaza kullanılamıyor.";
            seem_to_be_offline.text = "Çevrimdışı gibi görünüyorsunuz veya mağaza şu anda kullanılamıyor.\n\nLütfen daha sonra tekrar deneyin.";
            buy_coins2.text = "Madeni para satın alın";
            coins3.text = "3,000\nmadeni para";
            coins15.text = "15,000\nmadeni para";
            coins35.text = "35,000\nmadeni para";
            coins85.text = "85,000\nmadeni para";
            coins150.text = "150,000\nmadeni para";
            coins250.text = "250,000\nmadeni para";
            most_popular_deal.text = "En popüler";
            best_deal.text = "En iyi fırsat";

            options.text = "Ayarlar";
            sound.text = "Ses"; autozoom.text = "Otomatik yakınlaştırma"; remove_ads2.text = " Reklamları kaldırın";
            restore_purchase.text = "Satın alımı geri yükle";
            my_mahjong2.text = "Benim Mahjongum";
            create_new.text = "Yeni tahta oluştur";
            nothing_yet.text = "Henüz hiçbir mahjongunuz yok.\n\nBaşlamak için oluştur düğmesine tıklayın!";

            community.text = "Topluluk";
            most_popular.text = "En popüler";
            latest.text = "En son kreasyonlar";
            friends.text = "Arkadaşlarının Mahjongları";
            most_popular.fontSize = 12;
            latest.fontSize = 12;
            friends.fontSize = 12;
            loading2.text = "Yükleniyor…";
            not_fb_connected.text = "Facebook ile bağlı olarak görünmüyorsunuz.\n\nŞimdi giriş yapın ve Mahjong Gold ile arkadaşlarınıza katılın!";
            login_with_fb.text = "Facebook ile giriş yap";
            fb_invite.text = "Ya Mahjong Gold'da arkadaşınız yok ya da arkadaşlarınız henüz tahta oluşturmadı!\n\nBazı arkadaşlarını davet edip onlardan kendi tahtalarını oluşturmalarını söyleyin!";
            fb_invite2.text = "Arkadaşlarını davet et";
            downloading.text = "İndiriliyor...";
            issue.text = "Bize ulaşın";
            type_here.text = "Mesajınızı buraya yazın...";
            send.text = "Gönder";
            restore.text = "Geri yükleme tamamlandı";
            rate = "Uygulamaya oy verin";
            languageBtn.text = "Dil";

            emeraldPackTitle.text = "Bu paketin kilidini açmak için Facebook'ta bir kez paylaşın";
            emeraldPackBtn.text = "Bu taşların kilidini açmak için paylaşın";
            emeraldPackConfirmed.text = "Taşların kilidi açıldı!";
        }
        // The Malay block sets the watch-video label to 30 points and no_friends and
        // game_of_the_day to 18.
        if (language == "Malay")
        {
            loading_str = "Memuatkan...";
            played = "Dimainkan";
            times = "kali";
            yourself = "Anda";
            user_not_logged_in = "Pengguna tidak didaftar masuk";
            appear_offline = "Anda kelihatannya seperti berada di luar talian. Sila cuba semula sebentar lagi...";
            downloading_board = "Memuatkan papan...";
            error_while_downloading = "Berlaku ralat ketika memuatkan papan. Sila cuba semula sebentar lagi...";
            remove_ads_for_str = "Singkirkan Iklan";
            preview = "Prebiu tidak tersedia";
            play = "Main";
            edit = "Edit";
            publish = "Siarkan";

            //Main menu
            playMain.text = "Main";
            earn2000.text = "Perolehi 2000 duit syiling";
            watch_video_earn2000.text = "Tonton video dan perolehi 2000 duit syiling?";
            watch_video_earn2000.fontSize = 30;
            rewarded_loading.text = "Memuatkan...";
            rewarded_not_available.text = "Video tidak tersedia\n+2000 duit syiling!";
            rewarded_won.text = "2000 duit syiling!";
            available.text = "Tersedia";
            customize.text = "Tersuai";
            invite_your_friends.text = "Jemput rakan-rakan anda";
            loading.text = "Memuatkan...";
            no_friends.text = "Anda tiada rakan Facebook yang terhubung.\n\nJemput mereka untuk bermain papan mereka atau minta mereka kongsikan papan mereka dengan anda!";
            no_friends.fontSize = 18;
            invite_more_friends.text = "Jemput lagi rakan-rakan!";
            classic_mode.text = "Mod Klasik";
            game_of_the_day.fontSize = 18;
            game_of_the_day.text = "Permainan Hari Ini";
            my_mahjong.text = "Mahjong Saya";
            create_and_play_your_own.text = "buat dan main papan anda sendiri";
            community_boards.text = "Papan Komuniti";
            play_mahjong_of_others.text = "mainkan papan Mahjong yang dibuat oleh pemain lain";
            tiles_style.text = "Gaya jubin";
            classic.text = "Klasik";
            flags.text = "Bendera";
            emoji.text = "Emoji";
            pirates.text = "Lanun";
            egypt.text = "Mesir";
            casino.text = "Kasino";
            gold.text = "Emas";
            maya.text = "Maya";
            usa.text = "Amerika";
            numbers.text = "Nombor";
            backgrounds.text = "Latar Belakang";
            green.text = "Hijau";
            red.text = "Merah";
            wood.text = "Kayu";
            blue.text = "Biru";
            white.text = "Putih";
            emerald.text = "Zamrud";
            no_ads.text = "Tiada Iklan";
            buy_coins.text = "Beli duit syiling";
            user_id.text = "User ID";
            buy_upgrade.text = "Beli kenaikan taraf";
            your_current_balance.text = "Baki semasa anda:";
            balance_too_low.text = "Baki anda amat rendah.";
            play_more_or.text = "Main lagi atau";
            buy_more_coins.text = "Beli duit syiling lagi";
            buy_item.text = "Beli Item";
            remove_ads.text = "Singkirkan Iklan";
            pro_1.text = "tiada lagi perentang atau video iklan";
            pro_2.text = "3 lagi duit syiling untuk setiap permainan";
            remove_ads_for_str = "Singkirkan Iklan";
            store_unaivalable.text = "Kedai tidak tersedia";
            seem_to_be_offline.text = "Anda kelihatannya berada di luar talian atau kedai tidak tersedia pada ketika ini.\n\nSila cuba semula sebentar lagi.";
            buy_coins2.text = "Beli duit syiling";
            coins3.text = "3,000\nduit syiling";
            coins15.text = "15,000\nduit syiling";
            coins35.text = "35,000\nduit syiling";
            coins85.text = "85,000\nduit syiling";
            coins150.text = "150,000\nduit syiling";
            coins250.text = "250,000\nduit syiling";
            most_popular_deal.text = "Paling popular";
            best_deal.text = "Tawaran terbaik";

            options.text = "Tetapan";
            sound.text = "Bunyi"; autozoom.text = "Zum auto"; remove_ads2.text = " Singkirkan Iklan";
            restore_purchase.text = "Pulihkan pembelian";
            my_mahjong2.text = "Mahjong Saya";
            create_new.text = "Buat papan baharu";
            nothing_yet.text = "Anda masih tiada sebarang mahjong lagi.\n\nKlik pada butang buat untuk memulakan!";

            community.text = "Komuniti";
            most_popular.text = "Paling popular";
            latest.text = "Ciptaan terkini";
            friends.text = "Mahjong Rakan-Rakan";
            loading2.text = "Memuatkan...";
            not_fb_connected.text = "Anda kelihatannya tidak terhubung di Facebook.\n\nLog masuk sekarang dan sertai rakan-rakan anda di Mahjong Gold!";
            login_with_fb.text = "Log masuk dengan Facebook";
            fb_invite.text = "Anda sama ada tiada rakan di Mahjong Emas, ataupun mereka masih belum membuat papan mereka lagi!\n\nJemput rakan-rakan dan minta mereka buat papan mereka sendiri!";
            fb_invite2.text = "Jemput rakan-rakan anda";
            downloading.text = "Memuatkan...";
            issue.text = "Hubungi kami";
            type_here.text = "Taipkan mesej anda di sini...";
            send.text = "Hantar";
            restore.text = "Pemulihan selesai";
            rate = "Nilaikan aplikasi";
            languageBtn.text = "Bahasa";

            emeraldPackTitle.text = "Kongsikan hanya sekali di Facebook untuk membuka kunci pek ini";
            emeraldPackBtn.text = "Kongsi untuk membuka kunci jubin ini";
            emeraldPackConfirmed.text = "Jubin dibuka kunci!";
        }
        // The Thai block writes the title on three lines in bold at 40 points. Because lineSpacing
        // stays at the 0.7 set at the top of this method, the three lines are compressed like the
        // two-line default.
        if (language == "Thai")
        {
            mainTitle.text = "ไพ่\nนกกระจอก\nทอง";
            mainTitle.fontSize = 40;
            mainTitle.fontStyle = FontStyle.Bold;
            loading_str = "กำลังโหลด...";
            played = "เล่นไปแล้ว";
            times = "ครั้ง";
            yourself = "ตัวคุณเอง";
            user_not_logged_in = "คุณไม่ได้ล็อกอิน";
            appear_offline = "ดูเหมือนว่าคุณจะไม่มีการเชื่อมต่อ กรุณาลองใหม่อีกครั้งในภายหลัง";
            downloading_board = "ดาวน์โหลดกระดาน";
            error_while_downloading = "เกิดข้อผิดพลาดในขณะที่ดาวน์โหลดกระดาน";
            remove_ads_for_str = "เอาโฆษณาออก";
            preview = " ไม่สามารถแสดงตัวอย่าง";
            play = "เล่น";
            edit = "แก้ไข";
            publish = "เผยแพร่";

            //Main menu
            playMain.text = "เล่น";
            earn2000.text = "รับ 2,000 เหรียญ";
            watch_video_earn2000.text = "ดูวีดีโอเพื่อรับ 2,000 เหรียญ";
            rewarded_loading.text = "กำลังโหลด...";
            rewarded_not_available.text = "วีดีโอไม่สามารถใช้งานได้\n+2000 เหรียญ!";
            rewarded_won.text = "2000 เหรียญ!";
            available.text = "สามารถใช้งานได้";
            // 10 points, the smallest size any block sets. Only this block resizes available.
            available.fontSize = 10;
            customize.fontSize = 16;
            // The "\n" splits the label; customize fontSize is reset to 20 on the next call.
            customize.text = "ปรับให้ตรงตาม\nความต้องการการ";
            invite_your_friends.text = "เชิญเพื่อนๆ";
            loading.text = "กำลังโหลด...";
            no_friends.text = "คุณไม่มีเพื่อนเฟสบุ๊คที่กำลังเชื่อมต่อ";
            invite_more_friends.text = "ชวนเพื่อนๆให้มาเล่นเพิ่ม! ";
            classic_mode.text = "แบบคลาสสิก";
            game_of_the_day.text = "เกมประจำวันนี้";
            my_mahjong.text = "Mahjong ของฉัน";
            create_and_play_your_own.text = "สร้างและเล่นกระดานของคุณเอง";
            community_boards.text = "กระดานของกลุ่ม";
            play_mahjong_of_others.text = "เล่นกระดาน Mahjong ที่สร้างโดยผู้เล่นท่านอื่นๆ";
            tiles_style.text = "แบบหมากรุก";
            classic.text = "คลาสสิก";
            flags.text = "ธง";
            emoji.text = "อิโมจิ";
            pirates.text = "โจรสลัด";
            egypt.text = "อียิปต์";
            casino.text = "คาสิโน";
            gold.text = "ทอง";
            maya.text = "มายา";
            usa.text = "อเมริกา";
            numbers.text = "ตัวเลข";
            backgrounds.text = "พื้นหลัง";
            green.text = "เขียว";
            red.text = "แดง";
            wood.text = "ไม้";
            blue.text = "น้ำเงิน";
            white.text = "ขาว";
            emerald.text = "มรกต";
            no_ads.text = "ไม่มีโฆษณา";
            no_ads.fontSize = 18;
            buy_coins.text = "ซื้อเหรียญ";
            user_id.text = "User ID";
            buy_upgrade.text = "ซื้ออัพเกรด";
            your_current_balance.text = "ยอดคงเหลือในบัญชี";
            balance_too_low.text = "ยอดคงเหลือในบัญชีต่ำเกินไป";
            play_more_or.text = "เล่นอีกครั้ง หรือ";
            play_more_or.fontSize = 18;
            buy_more_coins.text = "ซื้อเหรียญ";
            buy_item.text = "ซื้อไอเทม";
            remove_ads.text = "เอาโฆษณาออก";
            pro_1.text = "ไม่มีโฆษณารูปภาพหรือวีดีโอแล้ว";
            pro_2.text = "เหรียญมากขึ้น 3 เท่าสำหรับแต่ละเกม";
            remove_ads_for_str = "เอาโฆษณาออก";
            store_unaivalable.text = "ร้านค้าไม่พร้อมใช้งาน";
            seem_to_be_offline.text = "คุณไม่มีการเชื่อมต่อหรือร้านค้าในขณะนี้ไม่พร้อมใช้งาน\n\nกรุณาลองใหม่อีกครั้งในภายหลัง";
            buy_coins2.text = "ซื้อเหรียญ";
            coins3.text = "3,000\nเหรียญ";
            coins15.text = "15,000\nเหรียญ";
            coins35.text = "35,000\nเหรียญ";
            coins85.text = "85,000\nเหรียญ";
            coins150.text = "150,000\nเหรียญ";
            coins250.text = "250,000\nเหรียญ";
            most_popular_deal.text = "ที่นิยมมากที่สุด";
            best_deal.text = "โปรโมชั่นที่ดีที่สุด";

            options.text = "การตั้งค่า";
            sound.text = "เสียง"; autozoom.text = "ซูมอัตโนมัติ"; remove_ads2.text = " เอาโฆษณาออก";
            restore_purchase.text = "เรียกคืนการสั่งซื้อสินค้า";
            my_mahjong2.text = "Mahjong ของฉัน";
            create_new.text = "สร้าง Mahjong อันใหม่";
            nothing_yet.text = "คุณยังไม่มี Mahjong คลิกปุ่มสร้างเพื่อเริ่มต";

            community.text = "กระดานของกลุ่ม";
            most_popular.text = "ที่นิยมมากที่สุด";
            latest.text = "การสร้างสรรค์ล่าสุด";
            friends.text = "Mahjong ของเพื่อนๆ";
            loading2.text = "กำลังโหลด...";
            not_fb_connected.text = "คุณไม่เชื่อมต่อกับเฟสบุ๊ค";
            login_with_fb.text = "ล็อกอินเข้าเฟสบุ๊ค";
            fb_invite.text = "คุณไม่มีเพื่อนบน Mahjong Gold หรือ เพื่อนของคุณยังไม่ได้สร้างกระดาน!\n\nเชิญเพื่อนๆให้มาสร้างกระดานของตัวเอง! ";
            fb_invite2.text = "เชิญเพื่อนๆ";
            downloading.text = "ดาวน์โหลดกระดาน";
            issue.text = "ติดต่อเรา";
            type_here.text = "พิมพ์ข้อความของคุณที่นี่...";
            send.text = "ส่ง";
            restore.text = "เรียกคืนการสั่งเสร็จสิ้น";
            rate = "ให้คะแนนแอพ";
            languageBtn.text = "ภาษา";

            emeraldPackTitle.text = "แบ่งปันบน Facebook เพื่อรับชุดนี้";
            emeraldPackBtn.text = "แชร์เพื่อปลดล็อก";
            emeraldPackConfirmed.text = "ปลดล็อค!";
        }
        // The Indonesian block sets no_friends and game_of_the_day to 18 points. All its other
        // lines are text and string fields.
        if (language == "Indonesian")
        {
            loading_str = "Memuat...";
            played = "Sudah dimainkan";
            times = "kali";
            yourself = "Kamu sendiri";
            user_not_logged_in = "Pengguna tidak tersambung";
            appear_offline = "Kamu sedang offline. Silahkan coba beb";
            downloading_board = "Mengunduh papan...";
            error_while_downloading = "Terjadi kesalahan saat mengunduh papan. Silakan coba lagi nanti...";
            remove_ads_for_str = "Hilangkan iklan";
            preview = "Pratinjau tidak tersedia";
            play = "Main";
            edit = "Ubah";
            publish = "Terbitkan";

            //Main menu
            playMain.text = "Main";
            earn2000.text = "Dapatkan 2000 koin";
            watch_video_earn2000.text = "Tonton video dan dapatkan 2000 koin";
            rewarded_loading.text = "Memuat...";
            rewarded_not_available.text = "Video tidak tersedia.\n+2000 koin!";
            rewarded_won.text = "2000 koin!";
            available.text = "Tersedia";
            customize.text = "Ubah";
            invite_your_friends.text = "Undang temanmu";
            loading.text = "Memuat...";
            no_friends.text = "Tidak ada teman Facebook yang terhubung.\n\nUndang temanmu untuk memainkan papan mereka, dan bagikan papanmu juga!";
            no_friends.fontSize = 18;
            invite_more_friends.text = "Undang lebih banyak teman!";
            classic_mode.text = "Mode klasik";
            game_of_the_day.text = "Permainan hari ini";
            game_of_the_day.fontSize = 18;
            my_mahjong.text = "My Mahjong";
            create_and_play_your_own.text = "Buat dan mainkan papanmu sendiri";
            community_boards.text = "Papan dari komunitas";
            play_mahjong_of_others.text = "Mainkan papan Mahjong buatan pemain lain";
            tiles_style.text = "Gaya batu";
            classic.text = "Klasik";
            flags.text = "Bendera";
            emoji.text = "Emoji";
            pirates.text = "Bajak Laut";
            egypt.text = "Mesir";
            casino.text = "Kasino";
            gold.text = "Emas";
            maya.text = "Maya";
            usa.text = "Amerika";
            numbers.text = "Nomor";
            backgrounds.text = "Latar Belakang";
            green.text = "Hijau";
            red.text = "Merah";
            wood.text = "Kayu";
            blue.text = "Biru";
            white.text = "Putih";
            emerald.text = "Zamrud";
            no_ads.text = "Tapna Iklan";
            buy_coins.text = "Beli Koin";
            user_id.text = "User ID";
            buy_upgrade.text = "Beli tambahan";
            your_current_balance.text = "Saldo sekarang:";
            balance_too_low.text = "Saldo terlalu rendah.";
            play_more_or.text = "Main lagi atau";
            buy_more_coins.text = "Beli Koin";
            buy_item.text = "Beli barang";
            remove_ads.text = "Hilangkan iklan";
            pro_1.text = "Iklan banner dan video akan hilang";
            pro_2.text = "x3 lebih banyak koin setiap permainan";
            remove_ads_for_str = "Hilangkan iklan";
            store_unaivalable.text = "Toko tidak tersedia";
            seem_to_be_offline.text = "Kamu sedang offline, atau toko sedang tidak tersedia.\n\nSilahkan coba beberapa saat lagi.";
            buy_coins2.text = "Beli Koin";
            coins3.text = "3,000\nkoin";
            coins15.text = "15,000\nkoin";
            coins35.text = "35,000\nkoin";
            coins85.text = "85,000\nkoin";
            coins150.text = "150,000\nkoin";
            coins250.text = "250,000\nkoin";
            most_popular_deal.text = "Terpopuler";
            best_deal.text = "Promo terbaik";

            options.text = "Pengaturan";
            sound.text = "Suara"; autozoom.text = "Auto-zoom"; remove_ads2.text = " Hilangkan iklan";
            restore_purchase.text = "Kembalikan Pembelian";
            my_mahjong2.text = "My Mahjong";
            create_new.text = "Mulai Mahjong baru";
            nothing_yet.text = "Kamu belum punya Mahjong.\n\nKlik tombol buat untuk memulai!";

            community.text = "Komunitas";
            most_popular.text = "Terpopuler";
            latest.text = "Kreasi terkini";
            friends.text = "Mahjong temanmu";
            loading2.text = "Memuat...";
            not_fb_connected.text = "Kamu tidak tersambung dengan Facebook.\n\nLog masuk sekarang dan main Mahjong Gold bersama temanmu.";
            login_with_fb.text = "Log masuk dengan Facebook";
            fb_invite.text = "Kamu tidak memiliki teman di Mahjong Gold, atau mereka belum membuat papan.\n\nUndang teman dan ajak mereka membuat papan permainan sendiri!";
            fb_invite2.text = "Undang temanmu";
            downloading.text = "Mengunduh papan...";
            issue.text = "Hubungi kami";
            type_here.text = "Ketik pesanmu di sini...";
            send.text = "Kirim";
            restore.text = "Pengembalian selesai";
            rate = "Nilai aplikasi ini";
            languageBtn.text = "Bahasa";

            emeraldPackTitle.text = "Bagikan di Facebook untuk mendapatkan paket ini";
            emeraldPackBtn.text = "Bagikan untuk membuka batu ini";
            emeraldPackConfirmed.text = "Batu terbuka!";
        }

        // Runs after all blocks so the tutorial title shows the same final text, spacing, size and
        // style as mainTitle, whichever block set them. Moving these lines above the blocks would
        // copy the values from before this call.
        titleTutorial.text = mainTitle.text;
        titleTutorial.lineSpacing = mainTitle.lineSpacing;
        titleTutorial.fontSize = mainTitle.fontSize;
        titleTutorial.fontStyle = mainTitle.fontStyle;
        // Copied the same way, so the tutorial play label picks up style and size changes that the
        // next call does not reset, such as Bold.
        playTutorial.text = playMain.text;
        playTutorial.lineSpacing = playMain.lineSpacing;
        playTutorial.fontSize = playMain.fontSize;
        playTutorial.fontStyle = playMain.fontStyle;
        // For a language without a block this is the English string from Awake, or whatever the
        // last matching call left.
        loadingBoard.text = loading_str;

        // Shaping runs after the copies, so titleTutorial, playTutorial and loadingBoard hold the
        // raw Arabic text and are shaped here like the others. Every label shaped here got fresh
        // raw text earlier in this call, so calling Set_buttons again for Arabic does not shape
        // already shaped text.
        if (language == "Arabic")
        {
            RTLSupport(titleTutorial);
            RTLSupport(playTutorial);
            RTLSupport(loadingBoard);
            RTLSupport(mainTitle);
            //Main menu
            RTLSupport(playMain);
            RTLSupport(earn2000);
            RTLSupport(watch_video_earn2000);
            RTLSupport(rewarded_loading);
            RTLSupport(rewarded_not_available);
            RTLSupport(rewarded_won);
            RTLSupport(available);
            RTLSupport(customize);
            RTLSupport(invite_your_friends);
            RTLSupport(loading);
            RTLSupport(no_friends);
            RTLSupport(invite_more_friends);
            RTLSupport(classic_mode);
            RTLSupport(game_of_the_day);
            RTLSupport(my_mahjong);
            RTLSupport(create_and_play_your_own);
            RTLSupport(community_boards);
            RTLSupport(play_mahjong_of_others);
            RTLSupport(tiles_style);
            RTLSupport(classic);
            RTLSupport(flags);
            RTLSupport(emoji);
            RTLSupport(pirates);
            RTLSupport(egypt);
            RTLSupport(casino);
            RTLSupport(gold);
            RTLSupport(maya);
            RTLSupport(usa);
            RTLSupport(numbers);
            RTLSupport(emerald);
            RTLSupport(backgrounds);
            RTLSupport(green);
            RTLSupport(red);
            RTLSupport(wood);
            RTLSupport(blue);
            RTLSupport(white);
            RTLSupport(no_ads);
            RTLSupport(buy_coins);
            RTLSupport(user_id);
            RTLSupport(buy_upgrade);
            RTLSupport(your_current_balance);
            RTLSupport(balance_too_low);
            RTLSupport(play_more_or);
            RTLSupport(buy_more_coins);
            RTLSupport(buy_item);
            RTLSupport(remove_ads);
            RTLSupport(pro_1);
            RTLSupport(pro_2);
            RTLSupport(store_unaivalable);
            RTLSupport(seem_to_be_offline);
            RTLSupport(buy_coins2);
            RTLSupport(coins3);
            RTLSupport(coins15);
            RTLSupport(coins35);
            RTLSupport(coins85);
            RTLSupport(coins150);
            RTLSupport(coins250);
            RTLSupport(most_popular_deal);
            RTLSupport(best_deal);
            RTLSupport(options);
            RTLSupport(sound);
            RTLSupport(autozoom);
            RTLSupport(remove_ads2);
            RTLSupport(restore_purchase);
            RTLSupport(my_mahjong2);
            RTLSupport(create_new);
            RTLSupport(nothing_yet);
            RTLSupport(community);
            RTLSupport(most_popular);
            RTLSupport(latest);
            RTLSupport(friends);
            RTLSupport(loading2);
            RTLSupport(not_fb_connected);
            RTLSupport(login_with_fb);
            RTLSupport(fb_invite);
            RTLSupport(fb_invite2);
            RTLSupport(downloading);
            RTLSupport(issue);
            RTLSupport(type_here);
            RTLSupport(send);
            RTLSupport(restore);
            RTLSupport(languageBtn);
            RTLSupport(emeraldPackTitle);
            RTLSupport(emeraldPackBtn);
            RTLSupport(emeraldPackConfirmed);

            // The 14 string fields are shaped with the same settings as the labels, so any text
            // built from them elsewhere is already in display form.
            loading_str = ReturnRTLString(loading_str);
            played = ReturnRTLString(played);
            times = ReturnRTLString(times);
            yourself = ReturnRTLString(yourself);
            user_not_logged_in = ReturnRTLString(user_not_logged_in);
            appear_offline = ReturnRTLString(appear_offline);
            downloading_board = ReturnRTLString(downloading_board);
            error_while_downloading = ReturnRTLString(error_while_downloading);
            remove_ads_for_str = ReturnRTLString(remove_ads_for_str);
            preview = ReturnRTLString(preview);
            play = ReturnRTLString(play);
            edit = ReturnRTLString(edit);
            publish = ReturnRTLString(publish);
            rate = ReturnRTLString(rate);
        }
    }

    /// <summary>
    /// Replaces the label's text in place with the output of ArabicFixer.Fix. It must run on
    /// unshaped text, which Set_buttons provides by rewriting each label first.
    /// </summary>
    private void RTLSupport(Text target)
    {
        // The local names only label the two positional boolean arguments passed to
        // ArabicFixer.Fix; both are true here and in ReturnRTLString.
        bool tashkeel = true;
        bool hinduNumbers = true;
        target.text = ArabicFixer.Fix(target.text, tashkeel, hinduNumbers);
    }

    /// <summary>
    /// Same call as RTLSupport but for plain strings: it returns the shaped copy and leaves its
    /// argument unchanged. It is used for the string fields and for the Arabic case of
    /// RemoveAdsFor.
    /// </summary>
    private string ReturnRTLString(string text)
    {
        bool tashkeel = true;
        bool hinduNumbers = true;
        return ArabicFixer.Fix(text, tashkeel, hinduNumbers);
    }

    /// <summary>
    /// Returns a welcome message for the current language. The French, Portuguese, Italian, Spanish
    /// and German messages insert game_title, as does the English fallback. The other branches have
    /// the name written into the translation and ignore the argument. Every message states the 2000
    /// coin amount.
    /// </summary>
    public string Welcome(string game_title)
    {
        if (language == "French")
        {
            // With game_title "Mahjong Gold" this yields "Bienvenue sur Mahjong Gold! Nous avons
            // ajouté ..." with the rest of the sentence unchanged.
            return "Bienvenue sur " + game_title + "! Nous avons ajouté 2000 pièces à votre solde. Profitez-bien!";
        }
        if (language == "Portuguese")
        {
            return "Bem-vindo ao " + game_title + "! Adicionámos 2000 fichas à sua conta. Divirta-se!";
        }
        if (language == "Italian")
        {
            return "Benvenuti a " + game_title + "! Abbiamo aggiunto 2000 gettoni al tuo account. Buon divertimento!";
        }
        if (language == "Spanish")
        {
            return "Bienvenido a " + game_title + "! Hemos añadido 2000 monedas a su cuenta. Disfruta!";
        }
        if (language == "Japanese")
        {
            // game_title is not used here; the title is part of the Japanese sentence. The same
            // holds for every branch below except the final return.
            return "麻雀ゴールドへようこそ！あなたのアカウントに 2000 コインを追加しました。楽しんで！";
        }
        if (language == "German")
        {
            return "Willkommen bei " + game_title + "! Wir haben 2000 Münzen zu deinem Guthaben hinzugefügt. Viel Spaß!";
        }
        if (language == "Korean")
        {
            return "마종 골드에 오신 것을 환영합니다! 당신의 계정에 2000 코인이 추가되었습니다. 즐거운 시간 보내세요!";
        }
        if (language == "Russian")
        {
            return "Добро пожаловать в маджонг золото! Мы добавили 2000 монет на Ваш аккаунт. Желаем Вам отлично провести время!";
        }
        if (language == "ChineseSimplified")
        {
            return "欢迎来到金麻将！您获赠2000金币。开始游戏吧！";
        }
        if (language == "ChineseTraditional")
        {
            return "歡迎來到金麻將！恭喜您獲得2000枚金幣。開始遊戲吧！";
        }
        if (language == "Arabic")
        {
            // Returned as written, without ReturnRTLString, so the caller gets the Arabic text in
            // logical order rather than shaped like the labels.
            return "مرحبا بك في ماهجونج الذهب! لقد تم إضافة ٢٠٠٠ قطعة معدنية لحسابك. استمتع باللعب!";
        }
        if (language == "Hungarian")
        {
            return "Üdvözöljük a Mahjon Gold-on! 2000 érmét utaltunk fiókjára. Jó szórakozást!";
        }
        if (language == "Polish")
        {
            return "Witaj w Mahjong Gold! Dodaliśmy 2000 monet na Twoje konto. Miłej zabawy!";
        }
        if (language == "Bulgarian")
        {
            return "Добре дошли в Mahjong Gold! Добавихме 2000 монети към вашия акаунт. Наслаждавайте се!";
        }
        if (language == "Romanian")
        {
            return "Bun venit la Mahjong Gold! Ți-am adăugat 2000 de monede în cont. Distracție plăcută!";
        }
        if (language == "Czech")
        {
            return "Vítejte v Mahjong Gold! Na váš účet jste přidali 2000 mincí. Užijte si to!";
        }
        if (language == "Greek")
        {
            return "Καλώς ήρθατε στο Mahjong Gold! Έχουμε προσθέσει 2000 κέρματα στον λογαριασμό σας. Καλή διασκέδαση!";
        }
        if (language == "Turkish")
        {
            return "Mahjong Gold'e hoşgeldiniz! Hesabınıza 2000 madeni para ekledik. Keyfini çıkarın!";
        }
        if (language == "Malay")
        {
            return "Selamat datang ke Mahjong Emas! Kami telah tambahkan 2000 duit syiling ke akaun anda. Nikmatilah!";
        }
        if (language == "Thai")
        {
            return "ยินดีต้อนรับสู่ Mahjong Gold+ เราได้เพิ่มเหรียญจำนวน 2000 เหรียญในบัญชีของคุณแล้ว เริ่มสนุกกับเกมได้เลย!";
        }
        if (language == "Indonesian")
        {
            return "Selamat datang di Mahjong Gold! Anda mendapat 2000 koin dari kami. Selamat bermain!";
        }
        // Reached for "English" and for any name without a branch, e.g. "Dutch": "Welcome to " +
        // game_title + "! We added 2000 coins ...".
        return "Welcome to " + game_title + "! We added 2000 coins to your account. Enjoy!";
    }

    /// <summary>
    /// Formats the remove-ads offer around a price string, with the position of the price chosen
    /// per language. For most languages it is appended, Japanese, Korean and both Chinese variants
    /// put it first, Hungarian wraps it with a suffix and Turkish puts it in the middle. The price
    /// is inserted exactly as given.
    /// </summary>
    public string RemoveAdsFor(string price)
    {
        if (language == "French")
        {
            return "Retirer la pub pour " + price;
        }
        if (language == "Portuguese")
        {
            // The "\n" puts "por" and the price on a second line; Russian below does the same.
            return "Apagar a publicidade\npor " + price;
        }
        if (language == "Italian")
        {
            return "Cancella la pubblicita' per " + price;
        }
        if (language == "Spanish")
        {
            return "Eliminar publicidad por " + price;
        }
        if (language == "Japanese")
        {
            // With price "¥120" this yields "¥120 で広告を取り除く", matching the text stored in
            // remove_ads_for_str.
            return price + " で広告を取り除く";
        }
        if (language == "German")
        {
            return "Entferne Anzeigen für " + price;
        }
        if (language == "Korean")
        {
            return price + "로 광고를 제거하세요";
        }
        if (language == "Russian")
        {
            return "Убрать рекламу\nза " + price;
        }
        if (language == "ChineseSimplified")
        {
            return price + "移除广告";
        }
        if (language == "ChineseTraditional")
        {
            return price + "移除廣告";
        }
        if (language == "Arabic")
        {
            // The price is concatenated before shaping, so it passes through ArabicFixer with the
            // Arabic text and is placed as part of the shaped string.
            return ReturnRTLString("قم بازالة الإعلانات ب" + price);
        }
        if (language == "Hungarian")
        {
            // Hungarian adds the suffix "-ért" directly after the price: "$1.99" gives "Hirdetések
            // eltávolítása $1.99-ért".
            return "Hirdetések eltávolítása " + price + "-ért";
        }
        if (language == "Polish")
        {
            return "Usuń reklamy za " + price;
        }
        if (language == "Bulgarian")
        {
            return "Премахнете рекламите за " + price;
        }
        if (language == "Romanian")
        {
            return "Elimină reclamele cu " + price;
        }
        if (language == "Czech")
        {
            return "Odebrat reklamy za " + price;
        }
        if (language == "Greek")
        {
            return "Αφαιρέστε τις διαφημίσεις με " + price;
        }
        if (language == "Turkish")
        {
            // The price sits in the middle: "$1.99" gives "Reklamları $1.99 karşılığında
            // kaldırın".
            return "Reklamları " + price + " karşılığında kaldırın";
        }
        if (language == "Malay")
        {
            return "Singkirkan iklan dengan hanya " + price;
        }
        if (language == "Thai")
        {
            return "เอาโฆษณาออกด้วย " + price;
        }
        if (language == "Indonesian")
        {
            return "Hilangkan iklan untuk " + price;
        }

        // Used for "English" and any unlisted name: "$1.99" gives "Remove ads for $1.99".
        return "Remove ads for " + price;
    }

    /// <summary>
    /// Only opens the picker. Applying and saving happen in ChooseLanguage when a choice is made.
    /// </summary>
    public void ShowLanguageChoice()
    {
        languageContainer.SetActive(true);
    }

    /// <summary>
    /// Expects new_language to be one of the language names compared in Set_buttons. An unknown
    /// value shows whatever texts are currently on screen and is still saved.
    /// </summary>
    public void ChooseLanguage(string new_language)
    {
        // Must be set before Set_buttons, which reads this field to pick its block.
        language = new_language;
        // true lets the English block run, so choosing English overwrites the labels and string
        // fields left by the previous language instead of keeping them.
        Set_buttons(true);
        languageContainer.SetActive(false);
        // Saved last, so if Set_buttons throws, the choice is not stored and the picker stays
        // open. Awake reads this key on the next start.
        PlayerPrefs.SetString("language", language);
    }
}
