/*
 * Localizes a game's board, end-of-level and store screens into one of 21 languages. Awake settles
 * the language first: it uses the saved "language" preference, or on first launch the device's
 * system language, which it then saves. It then loads English defaults into the plain string
 * fields and calls Set_buttons only when the language is one of the 21 names it handles.
 * Set_buttons overwrites the text of Text components wired in the Inspector, and for some labels
 * their font size, line spacing or rectangle size, and finally passes the Arabic texts through an
 * RTL fixer. The other public methods build sentences with a number, price or time inserted,
 * choosing the wording from the same language field.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;



/// <summary>
/// Holds references to dozens of on-screen labels and a few plain strings, and decides which
/// language they show. The plain string fields hold their localized values only after Awake has
/// run. The Text fields must be assigned in the Inspector, because Set_buttons reads and writes
/// them with no null check, and an unassigned one stops the call partway through, leaving the
/// labels before it translated and those after it untouched.
/// </summary>
public class Languages_Board : MonoBehaviour {

	//En autre langue pour les boards et CompleteScreen

	[HideInInspector]
	public string language;

	/// <summary>
	/// Four tutorial lines. Several languages also resize them: both Chinese forms set all four to
	/// (int)(11 * 2) = 22, German shrinks tuto2 and Spanish shrinks tuto4 to 18, and Greek shrinks
	/// tuto2 and tuto4 to 18. In Italian, tuto4's rectangle is widened to 200 by 100.
	/// </summary>
	public Text tuto1;
	public Text tuto2;
	public Text tuto3;
	public Text tuto4;
	/// <summary>
	/// Labels for the lost-game panel and the pause menu. Each of the 21 language branches sets
	/// game_lost, no_more_moves, main_menu and restart. For any other language they keep the text
	/// typed into the Inspector.
	/// </summary>
	public Text game_lost;
	public Text no_more_moves;
	public Text main_menu;
	public Text restart;
	/// <summary>
	/// The level caption. Both Chinese branches change it: traditional empties it and simplified
	/// sets a single character. Greek resizes it to 20, and in Arabic it goes through RTL
	/// conversion like the other labels.
	/// </summary>
	public Text level;
	/// <summary>
	/// Pause-menu toggles. Japanese sets both to (int)(8 * 2) = 16. Hungarian, Polish, Bulgarian,
	/// Czech, Greek and Turkish set both to (int)(7 * 2) = 14. No other branch changes their size.
	/// </summary>
	public Text sound2;
	public Text autozoom2;
	/// <summary>
	/// Pause-menu actions. Russian sets restart2 and quit to (int)(9.5f * 2) = 19, Greek sets
	/// restart2, quit and resume to 18, and Japanese sets quit to 16. The (int) cast truncates, but
	/// every product in this file is already a whole number.
	/// </summary>
	public Text restart2;
	public Text quit;
	public Text resume;
	/// <summary>
	/// Three star-condition captions on the completion screen. Hungarian, Polish, Bulgarian,
	/// Romanian, Greek and Indonesian set all three to (int)(6 * 2) = 12, and both Chinese forms to
	/// (int)(9.5f * 2) = 19. Some translations of star3 have a two-minute limit written in, while
	/// timeUnderString builds a similar caption from any minutes and seconds.
	/// </summary>
	public Text star1;
	public Text star2;
	public Text star3;
	/// <summary>
	/// Most language branches set its font size, from 15 in Greek and Turkish, via (int)(7.5f * 2),
	/// up to 20 in French, Portuguese, German and Japanese. Russian also sets its line spacing to
	/// 0.8 and its rectangle to 160 by 50.
	/// </summary>
	public Text coins_earned;
	/// <summary>
	/// A fixed version of the extra-coins offer with 200 written into the text. Gain_More returns
	/// the same sentence for any amount. Chinese sets this label to 25 and Hungarian to 22.
	/// </summary>
	public Text gain_more;
	/// <summary>
	/// Two-line captions made of bullet characters and a \n. Hungarian, Polish, Bulgarian, Romanian
	/// and Turkish set them to 14, Czech to 12, and Greek to (int)(5.5f * 2) = 11, the smallest
	/// size set anywhere in this method.
	/// </summary>
	public Text tooltip1;
	public Text tooltip2;

	/// <summary>
	/// Labels of the no-moves pop-up and the special-offer pop-up. In several languages check1 has
	/// a \n that splits it into two lines. The offer amount is written with whatever separator each
	/// translation uses: a period, a comma or a space.
	/// </summary>
	public Text no_moves2;
	public Text shuffle;
	public Text special_offer;
	public Text offer_value;
	public Text no_thx2;
	public Text no_ads2;
	public Text check1;
	public Text check2;
	public Text remove_ads3;
	public Text no_thx3;
	/// <summary>
	/// The rating prompt and its thank-you reply. Japanese places a \n inside thx_feedback. Korean,
	/// Japanese, Turkish and Malay set thx_feedback to 20, and Indonesian sets it to 22.
	/// </summary>
	public Text how_do_you_like;
	public Text thx_feedback;

	/// <summary>
	/// Labels for the level-10 reward panel, with 10 and 1000 written into their text.
	/// CongratulationOnReaching is the method that inserts another level number. Font sizes for
	/// levelreward10 range from 16 in Bulgarian and Malay to 26 in both Chinese forms.
	/// </summary>
	public Text levelreward10;
	public Text plus1000coins;

	/// <summary>
	/// Plain strings not tied to any Text component. Awake gives them English values, and a
	/// language branch may replace them. In Arabic they go through ReturnRTLString at the end of
	/// Set_buttons. In English, remove_ads_for_str and levelreward10_str end with a space. Some
	/// translations instead hold a complete sentence.
	/// </summary>
	[HideInInspector]
	public string remove_ads_for_str;
	[HideInInspector]
	public string levelreward10_str;

	/// <summary>
	/// game_of_day, your_mahjong_str and community_str are set by every language branch. Both
	/// Chinese branches leave level_str empty.
	/// </summary>
	[HideInInspector]
	public string game_of_day;
	[HideInInspector]
	public string your_mahjong_str;
	[HideInInspector]
	public string community_str;
	[HideInInspector]
	public string level_str;

	/// <summary>
	/// time_up is the timeout message. time_under is a bare prefix in most languages, but in the
	/// Chinese, Japanese, Arabic, Thai and Indonesian branches it is a full phrase with a
	/// two-minute limit. second is a seconds suffix: "s" by default and the language's own unit in
	/// Japanese, Greek, Bulgarian, Thai and a few others.
	/// </summary>
	[HideInInspector]
	public string time_up;
	[HideInInspector]
	public string time_under;
	[HideInInspector]
	public string second;

	//Store

	public Text tiles_style;
	/// <summary>
	/// Tile-style names in the store. The Russian branch is the only one that resizes them: classic
	/// to 12 and wood to (int)(6.5f * 2) = 13.
	/// </summary>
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
	/// Background color names shown in the store. Every language branch translates them, and no
	/// branch changes their size.
	/// </summary>
	public Text backgrounds;
	public Text green;
	public Text red;
	public Text wood;
	public Text blue;
	public Text white;

	/// <summary>
	/// The store's no-ads item. Greek sets it to 16 and Thai to 18, both near the end of their
	/// blocks.
	/// </summary>
	public Text no_ads;

	/// <summary>
	/// buy_coins titles the coin purchase in the store. emerald names the tile style that the
	/// share-to-unlock labels below refer to.
	/// </summary>
	public Text buy_coins;
	public Text emerald;

	/// <summary>
	/// Japanese is the only branch that resizes this label, to (int)(8 * 2) = 16.
	/// </summary>
	public Text buy_upgrade;

	/// <summary>
	/// The insufficient-balance panel. play_more_or and buy_more_coins are resized in the same
	/// branches, except Thai, which resizes only play_more_or. For example, Arabic, Korean,
	/// Hungarian and Bulgarian set both to 14, Romanian sets both to 16 and Turkish sets both to
	/// 12. German uses 14 and 16.
	/// </summary>
	public Text your_current_balance;
	public Text balance_too_low;
	public Text play_more_or;
	public Text buy_more_coins;
	public Text buy_item;

	/// <summary>
	/// The remove-ads pitch. Arabic and Korean set pro_2's line spacing to 1. Polish and Greek set
	/// pro_1 and pro_2 to 20, and Japanese sets pro_1 to 18.
	/// </summary>
	public Text remove_ads;
	public Text pro_1;
	public Text pro_2;
	/// <summary>
	/// A static caption with no price. RemoveAdsFor returns the same wording with a price inserted.
	/// </summary>
	public Text remove_ads_for;
	/// <summary>
	/// The store-unavailable panel. Many translations put \n\n in seem_to_be_offline to split it
	/// into two paragraphs. Japanese resizes store_unaivalable to 18.
	/// </summary>
	public Text store_unaivalable;
	public Text seem_to_be_offline;

	/// <summary>
	/// Coin-pack labels. Each is the amount, a \n, then the currency word. Every branch writes the
	/// amount with a comma as thousands separator, except Japanese, which uses a space.
	/// </summary>
	public Text buy_coins2;
	public Text coins3;
	public Text coins15;
	public Text coins35;
	public Text coins85;
	public Text coins150;
	public Text coins250;
	/// <summary>
	/// Pack badges. Polish is the only branch that resizes them, to (int)(6.5f * 2) = 13.
	/// </summary>
	public Text most_popular_deal;
	public Text best_deal;

	/// <summary>
	/// The share-to-unlock panel for the emerald tile style: a title, the button text and the
	/// confirmation shown afterwards.
	/// </summary>
	public Text emeraldPackTitle;
	public Text emeraldPackBtn;
	public Text emeraldPackConfirmed;

	/// <summary>
	/// The only string field with an initializer. Awake does not set it, so any language without a
	/// branch keeps "Loading...". Arabic replaces it and then passes it through ReturnRTLString.
	/// </summary>
	public string loading_str = "Loading...";



	/// <summary>
	/// Unity calls Awake once when the component loads, before this object's Start. This means the
	/// language and every string field here are set before this component's own later callbacks
	/// run.
	/// </summary>
	void Awake() {
		//Reprend la langue détectée dans les préférences
		language = "English";
		// First launch: no key is saved yet, so the device language is read and stored. Every
		// later launch takes the else branch, even if the device language has changed since.
		if (!PlayerPrefs.HasKey("language")) {
			// SystemLanguage.ToString() returns the enum member's name, for example "German" or
			// "Unknown". Any name outside the 21 checked below leaves all labels in English.
			language = Application.systemLanguage.ToString();  // detects the default language of the phone 
			// The plain "Chinese" name is not in the list that triggers Set_buttons. Mapping it to
			// "ChineseSimplified" gives it the simplified branch, and the mapped name is what gets
			// saved.
			if (language == "Chinese") {
				language = "ChineseSimplified";
			}
			// The key written here is the one HasKey checks above, so the device language is
			// sampled only once per saved preference.
			PlayerPrefs.SetString ("language", language);
		} else {
			// Whatever string was stored is used as it is. A stored value matching none of the 21
			// names falls back to the English texts.
			language = PlayerPrefs.GetString("language");								
		}

		// English defaults for the plain strings, set on every launch before any translation.
		// Set_buttons overwrites only the fields its language branch assigns, so any field it
		// skips stays English. In Japanese, for example, second becomes its own unit while other
		// branches leave "s".
		game_of_day 	= "Game of the day"; 
		your_mahjong_str = "Your Mahjong";
		community_str 	= "Community";		
		level_str 		= "Level";
		// Ends with a space, like time_under and remove_ads_for_str, so the next piece of text can
		// be concatenated directly after it.
		levelreward10_str = "Congratulations on reaching level ";
		time_up 		= "time is up";
		time_under  = "time under ";
		remove_ads_for_str = "Remove ads for ";
		second = "s";


		// The exact names of the 21 languages that have a branch in Set_buttons. Any other value,
		// English included, skips the call, and the Text components keep the text set in the
		// Inspector.
		if (language == "Spanish" || language == "Italian" ||language == "French"|| language == "Japanese" || language == "German" || language == "Korean"|| language == "Russian" || language == "ChineseSimplified" || language == "ChineseTraditional" ||language == "Arabic"
			|| language == "Portuguese" || language == "Hungarian" || language == "Polish" || language == "Bulgarian" || language == "Romanian" || language == "Czech" || language == "Greek"|| language == "Turkish"|| language == "Malay"|| language == "Thai"|| language == "Indonesian") {
			// Runs after the English defaults above, so its assignments are the ones that remain.
			Set_buttons ();
		} 

	}//void Awake 


	/// <summary>
	/// Applies the current language in one pass. Separate if blocks each test one name, so at most
	/// one translation block runs, followed by a second Arabic-only block at the end. Nothing is
	/// reset first: any property a block leaves alone keeps its previous value. If the method is
	/// called again after the language changes, sizes and strings from the earlier run remain
	/// wherever the new block does not assign them.
	/// </summary>
	public void Set_buttons() {

		// French changes only one size, coins_earned to (int)(10 * 2) = 20. Every font size in
		// this method is written as a base size times two.
		if (language == "French") {
			tooltip1.text = "• pas de pub\n• perdez les pièces";
			tooltip2.text = "• pub vidéo\n• pièces x3";

			levelreward10.text = "Félicitations d'avoir atteint le niveau 10!";
			levelreward10_str = "Félicitations d'avoir atteint le niveau ";
			plus1000coins.text = "+ 1000 pièces!";
			time_under  = "temps sous ";

			tuto1.text = "Cliquez sur 2 tuiles identiques";
			tuto2.text = "En éliminant des tuiles, vous accédez aux tuiles en dessous.";
			tuto3.text = "Quand des tuiles sont accessibles, elles s'éclairent.";
			tuto4.text = "Une tuile est bloquée tant qu'elle a 2 tuiles à droite et à gauche.";
			game_lost.text = "Perdu";
			no_more_moves.text = "Plus de mouvement possible";
			main_menu.text = "Menu principal";
			restart.text = "Jouer à nouveau";
			level.text = "Niveau";
			sound2.text = "Son";
			autozoom2.text = "Autozoom";
			restart2.text = "Recommencer";
			quit.text = "Quitter";
			resume.text = "Reprendre";
			star1.text = "niveau terminé";
			star2.text = "sans indice ni mélange";
			star3.text = "temps sous les 2 min";
			coins_earned.fontSize = (int) (10 * 2);
			coins_earned.text = "Pièces gagnées";
			gain_more.text = "Souhaitez-vous gagner 200 pièces en plus?";
			no_moves2.text    = "Plus de mouvement possible";
			shuffle.text = "Mélanger";
			special_offer.text = "Offre spéciale!";
			// The offer amount uses a period as thousands separator here, while the coin packs
			// below use commas.
			offer_value.text = "100.000 pièces";
			no_thx2.text = "Non merci";
			no_ads2.text    = "Pas de pub";
			check1.text = "ni bannières ni vidéos";
			check2.text = "x3 pièces à chaque partie";
			remove_ads3.text = "Retirer la pub";
			no_thx3.text = "Non merci";
			how_do_you_like.text = "Comment aimez-vous ce jeu?";
			thx_feedback.text = "Merci pour votre retour!";

			game_of_day 	= "Jeu du jour"; 
			your_mahjong_str    = "Votre Mahjong";
			community_str 	= "Communauté";		
			level_str 		= "Niveau";
			time_up			= "Temps écoulé";
			remove_ads_for_str  = "Retirer la pub pour ";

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
			no_ads.text = "Pas de pubs";

			buy_coins.text = "Achat de pièces";
			coins3.text = "3,000\npièces";
			coins15.text= "15,000\npièces";
			coins35.text = "35,000\npièces";
			coins85.text = "85,000\npièces";
			coins150.text = "150,000\npièces";
			coins250.text = "250,000\npièces";
	
			buy_upgrade.text = "Achetez";

			your_current_balance.text = "Votre solde actuel:";
			balance_too_low.text = "Pas assez de pièces.";
			play_more_or.text = "Jouez plus ou";
			buy_more_coins.text = "Achetez des pièces";
			buy_item.text = "Achetez l'élément";
			remove_ads.text = "Pas de pubs";
			pro_1.text = "pas de bannières ni de vidéos publicitaires";
			pro_2.text = "x3 pièces à chaque fin de partie";
			remove_ads_for.text = "Retirer la pub pour";
			store_unaivalable.text = "Achat indisponible";
			seem_to_be_offline.text = "Il semble que vous ne soyez pas connecté ou que les achats ne soient pas disponibles.\n\nVeuillez essayer ultérieurement.";

			buy_coins2.text = "Achat de pièces";
			most_popular_deal.text = "+ populaire";
			best_deal.text = "Top deal";

			emerald.text = "Emeraude";
			emeraldPackTitle.text = "Partager sur Facebook pour débloquer ces tuiles";
			emeraldPackBtn.text = "Partager pour débloquer ces tuiles";
			emeraldPackConfirmed.text = "Tuiles débloquées!";

			loading_str = "Chargement...";
		}


		// This block writes Arabic in logical order. The RTL conversion of these labels happens in
		// the final Arabic block, which must stay after this one because it reads back the text
		// assigned here.
		if (language == "Arabic") {
			tooltip1.text = "• لا اعلان\n• لا قطع معدنية";
			tooltip2.text = "• اعلان ڤيديو\n• قطع معدنية٣x";

			// levelreward10_str gets the whole sentence here rather than a prefix, so nothing
			// further is expected after it.
			levelreward10.text = "مبروك الوصول للمستوى ١٠! لعب جيد.";
			levelreward10_str = "مبروك الوصول للمستوى ١٠! لعب جيد.";
			plus1000coins.text = "١٠٠٠ قطعة معدنية!";
			time_under  = "المؤقت اقل من 2 دقيقة";

			tuto1.text = "قم بالضغط على قطعتين متماثلتين لمطابقتهما";
			tuto2.text = "عند ازالة القطع يمكنك الوصول الى القطع التي أسفلها ";
			tuto3.text = "عندما تكون القطع متوفرة ستصبح مضاءة ";
			tuto4.text = "القطعة مقفولة الى ان يصبح احد الأطراف الأيمن او الأيسر حراً";
			game_lost.text = "خسرت اللعبة";
			no_more_moves.text = "لم يتبق تحركات";
			main_menu.text = "القائمة الرئيسية";
			restart.text = "اعادة المستوى";
			level.text = " المستوى ";
			sound2.text = "الصوت";
			autozoom2.text = "تكبير اوتوماتيكي";
			restart2.text = "اعادة";
			quit.text = "إنهاء المستوى";
			resume.text = "اكمال";	
			star1.text = "انتهى المستوى";
			star2.text = "لا تلميحات مساعدة و لا خلط للقطع";
			star3.text = "المؤقت اقل من دقيقتين";
			// coins_earned is set to 20 here, as in French, Portuguese, German and Japanese.
			coins_earned.fontSize = (int) (10 * 2);
			coins_earned.text = "ربحت القطع المعدنية";
			gain_more.text = "احصل على ٢٠٠ قطعة معدنية اضافية";
			no_moves2.text    = "لم يتبق تحركات";
			shuffle.text = "خلط القطع";
			special_offer.text = "عرض خاص محدود";
			offer_value.text = "١٠٠٠٠٠ قطعة معدنية";
			no_thx2.text = "لا شكرًا ";
			no_ads2.text    = "لا إعلانات!";
			check1.text = "لا إعلانات شريطية و لا إعلانات فيديو";
			check2.text = "قطع معدنية *٣ لكل لعبة.";
			remove_ads3.text = "أزل الإعلانات ";
			no_thx3.text = "لا شكرًا ";
			how_do_you_like.text = "ما رأيك بهذه اللعبة؟";
			thx_feedback.text = "شكرًا على ابداء رأيك ";

			game_of_day 	= "لعبة اليوم"; 
			your_mahjong_str    = "الماهجونج الخاص بي";
			community_str 	= "المجتمع";		
			level_str 		= "المستوى";
			time_up			= "انتهى الوقت";
			remove_ads_for_str  = " ازالة الإعلانات  ";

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
			backgrounds.text = "خلفية الصورة";
			green.text = "اخضر";
			red.text = "احمر";
			wood.text = "خشب";
			blue.text = "ازرق";
			white.text = "ابيض";
			no_ads.text = "لا إعلانات ";
		
			buy_coins.text = "قم بشراء قطع معدنية";
			coins3.text = "3,000\nقطع معدنية";
			coins15.text = "15,000\nقطع معدنية";
			coins35.text = "35,000\nقطع معدنية";
			coins85.text = "85,000\nقطع معدنية";
			coins150.text = "150,000\nقطع معدنية";
			coins250.text = "250,000\nقطع معدنية";

			buy_upgrade.text = "قم بشراء النسخة المطورة";

			your_current_balance.text = "حسابك الحالي ";
			balance_too_low.text = "حسابك منخفض جداً";
			// Arabic sets balance_too_low to 16 and the two texts after it to 14, then sets
			// pro_2's line spacing to 1 further down.
			balance_too_low.fontSize = (int) (8 * 2);
			play_more_or.text = "قم باللعب اكثر أو ";
			play_more_or.fontSize = (int) (7 * 2); 
			buy_more_coins.text = "قم بشراء مواد";
			buy_more_coins.fontSize = (int) (7 * 2); 
			buy_item.text = "قم بشراء النسخة المطورة";
			remove_ads.text = "قم بازالة الإعلانات ";
			pro_1.text = "لا إعلانات شريطية و لا إعلانات فيديو";
			pro_2.text = "قطع معدنية *٣ لكل لعبة";
			pro_2.lineSpacing = 1f;
			remove_ads_for.text = "قم بازالة الإعلانات ";
			store_unaivalable.text = "المتجر غير مترافر";
			seem_to_be_offline.text = "يبدو انك غير متصل بالإنترنت أو المتجر غير متوفر حالياً. يرجى المحاولة لاحقا";

			buy_coins2.text = "قم بشراء قطع معدنية";
			most_popular_deal.text = "الأكثر شهرة";
			best_deal.text = "أفضل عرض";

			emerald.text = "زمرد";
			emeraldPackTitle.text = "حصة مرة واحدة في الفيسبوك لفتح هذه الكتل";
			emeraldPackBtn.text = "حصة لفتح هذه الكتل";
			emeraldPackConfirmed.text = "كتل مقفلة!";

			loading_str = "جار التحميل...";
		}

		// Portuguese changes only coins_earned's size, to 20. Everything else in this block is
		// text.
		if (language == "Portuguese") {
			tooltip1.text = "• sem anúncio\n• sem fichas";
			tooltip2.text = "• anúncio vídeo\n• fichas x3";

			levelreward10.text = "Parabéns chegou ao nível 10!";
			levelreward10_str = "Parabéns chegou ao nível ";
			plus1000coins.text = "+ 1000 fichas!";
			// time_under here is a prefix for a remaining-time phrase, matching the wording
			// timeUnderString uses for Portuguese.
			time_under  = "Só restam ";

			tuto1.text = "Clique em duas peças idênticas";
			tuto2.text = "Ao apagar as peças pode aceder ao nível superior";
			tuto3.text = "Quando as peças estiverem acessiveís, vão iluminar-se";
			tuto4.text = "Uma peça está bloqueada assim que outras duas estivarem presentes à sua direita e esquerda";
			game_lost.text = "Você perdeu";
			no_more_moves.text = "Sem mais movimentos possíveis";
			main_menu.text = "Menu principal";
			restart.text = "Recomeçar";
			level.text = "Nível";
			sound2.text = "Som";
			autozoom2.text = "Zoom";
			restart2.text = "Recomeçar";
			quit.text = "Abandonar";
			resume.text = "Voltar ao jogo";
			star1.text = "nível acabado";
			star2.text = "sem dica, sem misturas";
			star3.text = "só restam 2 min";
			coins_earned.fontSize = (int) (10 * 2);
			coins_earned.text = "Fichas ganhas";
			gain_more.text = "Deseja ganhar 200 fichas suplementares?";
			no_moves2.text    = "Sem mais movimentos possíveis";
			shuffle.text = "Misture!";
			special_offer.text = "Oferta especial!";
			offer_value.text = "100.000 fichas";
			no_thx2.text = "Não obrigado";
			no_ads2.text    = "Não publique";
			check1.text = "0 banners 0 videos";
			check2.text = "fichas triplas a cada jogo";
			remove_ads3.text = "Pare de publicar";
			no_thx3.text = "Não obrigado";
			how_do_you_like.text = "Gosta do jogo?";
			thx_feedback.text = "Obrigado pela sua opinião";

			game_of_day 	= "Jogo do dia"; 
			your_mahjong_str    = "O seu Mahjong";
			community_str 	= "Comunidade";		
			level_str 		= "Nível";
			time_up			= "Tempo acabou";
			remove_ads_for_str  = "Pare de publicar ";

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
			backgrounds.text = "Ambiente de trabalho";
			green.text = "Verde";
			red.text = "Vermelho";
			wood.text = "Madeira";
			blue.text = "Azul";
			white.text = "Branco";
			no_ads.text = "Não publique";

			buy_coins.text = "Compre fichas";
			coins3.text = "3,000\nfichas";
			coins15.text = "15,000\nfichas";
			coins35.text = "35,000\nfichas";
			coins85.text = "85,000\nfichas";
			coins150.text = "150,000\nfichas";
			coins250.text = "250,000\nfichas";
			buy_upgrade.text = "Comprar";


			your_current_balance.text = "O seu saldo:";
			balance_too_low.text = "O seu saldo é reduzido.";
			play_more_or.text = "Jogue mais ou";
			buy_more_coins.text = "Compre fichas";
			buy_item.text = "Comprar";
			remove_ads.text = "Apague publicação";
			pro_1.text = "apague publicações e videos publicitários";
			pro_2.text = "por cada jogo, o triplo das fichas";
			remove_ads_for.text = "Apagar a publicidade ";
			store_unaivalable.text = "Compra impossível";
			seem_to_be_offline.text = "Você está desconectado por isso a compra não é possível.\n\nTente mais tarde.";

			buy_coins2.text = "Compre fichas";
			most_popular_deal.text = "Os mais populares";
			best_deal.text = "Melhor negócio";

			emerald.text = "Esmeralda";
			emeraldPackTitle.text = "Compartilhe uma vez no Facebook para desbloquear essas peças";
			emeraldPackBtn.text = "Compartilhe para desbloquear essas peças";
			emeraldPackConfirmed.text = "Peças desbloqueadas!";

			loading_str = "Carregar...";
		}


		// Traditional Chinese sets four kinds of size: levelreward10 to 26, the tutorial lines to
		// 22, the star captions to 19 and gain_more to (int)(12.5f * 2) = 25.
		if (language == "ChineseTraditional") {
			tooltip1.text = "• 無廣告\n• 無金幣";
			tooltip2.text = "• 影片廣告\n• 獲得3倍金幣";

			levelreward10.text = "恭喜達到10級！";
			levelreward10_str = "恭喜達到10";
			levelreward10.fontSize = (int) (13 * 2); 
			plus1000coins.text = "+ 1000枚金幣!";
			time_under  = "2分鐘內完成";

			tuto1.text = "點擊兩個相同的牌使其配對";
			tuto2.text = "通過移動麻將牌，您可以使用它下方的牌";
			tuto3.text = "麻將牌可用時將變亮";
			tuto4.text = "當一張牌左右都有其他牌時，它處於卡住狀態。";
			tuto1.fontSize = (int) (11 * 2); 
			tuto2.fontSize = (int) (11 * 2); 
			tuto3.fontSize = (int) (11 * 2); 
			tuto4.fontSize = (int) (11 * 2); 
			game_lost.text = "您輸了";
			no_more_moves.text = "不可再移動";
			main_menu.text = "主選單";
			restart.text = "重新開始本級";
			// level.text is emptied here, and level_str is emptied further down.
			level.text = "";
			sound2.text = "聲音";
			autozoom2.text = "自動縮放";
			restart2.text = "重新開始";
			quit.text = "離開本級";
			resume.text = "返回游戲";
			star1.text = "完成本級";
			star2.text = "無提示，無洗牌";
			star3.text = "2分鐘內完成";
			star1.fontSize = (int) (9.5f * 2);  
			star2.fontSize = (int) (9.5f * 2); 
			star3.fontSize = (int) (9.5f * 2); 
			coins_earned.text = "贏得金幣";
			gain_more.text = "您想贏得額外的200枚金幣嗎?";
			gain_more.fontSize = (int) (12.5f * 2); 
			no_moves2.text    = "不可再移動";
			shuffle.text = "洗牌";
			special_offer.text = "特別贈送!";
			offer_value.text = "10萬金幣";
			no_thx2.text = "不，謝謝";
			no_ads2.text    = "停止廣告！";
			check1.text = "無橫幅廣告\n無影片";
			check2.text = "每局遊戲金幣3倍";
			remove_ads3.text = "移除廣告";
			no_thx3.text = "不，謝謝";
			how_do_you_like.text = "您喜歡這個遊戲嗎？";
			thx_feedback.text = "感謝您的回覆";

			game_of_day 	= "今日遊戲"; 
			your_mahjong_str    = "您的麻將";
			community_str 	= "社區";		
			level_str 		= "";
			time_up			= "時間已用完";
			remove_ads_for_str  = "移除廣告";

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
			backgrounds.text = "背景";
			green.text = "綠色";
			red.text = "紅色";
			wood.text = "木質";
			blue.text = "藍色";
			white.text = "白色";
			no_ads.text = "停止廣告";

			buy_coins.text = "購買金幣";
			coins3.text = "3,000\n枚金幣";
			coins15.text = "15,000\n枚金幣";
			coins35.text = "35,000\n枚金幣";
			coins85.text = "85,000\n枚金幣";
			coins150.text = "150,000\n枚金幣";
			coins250.text = "250,000\n枚金幣";
			buy_upgrade.text = "購買";

			your_current_balance.text = "您目前的餘額 :";
			balance_too_low.text = "您的餘額不足。";
			play_more_or.text = "更多遊戲或r";
			buy_more_coins.text = "購買金幣";
			buy_item.text = "購買金幣";
			remove_ads.text = "移除廣告";
			pro_1.text = "移除橫幅廣告及影片廣告";
			pro_2.text = "每局金幣x3";
			remove_ads_for.text = "移除廣告";
			store_unaivalable.text = "商店關閉";
			seem_to_be_offline.text = "您的網路連線有問題或商店暫時關閉中。\n\n請稍後再試。";

			buy_coins2.text = "購買金幣";
			most_popular_deal.text = "最受歡迎";
			best_deal.text = "最佳交易";

			emerald.text = "翠綠色";
			emeraldPackTitle.text = "在Facebook上分享一次以解鎖這些張牌";
			emeraldPackBtn.text = "分享解鎖這些張牌";
			emeraldPackConfirmed.text = "張牌解鎖";

			loading_str = "下載中...";
		}


		// Simplified Chinese uses the same sizes as the traditional block. Here level.text holds a
		// single character instead of being empty.
		if (language == "ChineseSimplified") {
			tooltip1.text = "• 无广告\n• 无金币";
			tooltip2.text = "• 视频广告\n• 金币x3";

			levelreward10.text = "恭喜达到10级！";
			levelreward10.fontSize = (int) (13 * 2);
			levelreward10_str = "恭喜达到";
			plus1000coins.text = "+ 1000枚金币!";
			time_under  = "2分钟内完成";

			tuto1.text = "点击两个相同的牌使其匹配";
			tuto2.text = "通过移动麻将牌，您可以使用它下方的牌";
			tuto3.text = "麻将牌可用时将变亮";
			tuto4.text = "当一张牌左右都有其他牌时，它处于卡住状态。";
			tuto1.fontSize = (int) (11 * 2); 
			tuto2.fontSize = (int) (11 * 2); 
			tuto3.fontSize = (int) (11 * 2); 
			tuto4.fontSize = (int) (11 * 2); 
			game_lost.text = "您输了";
			no_more_moves.text = "不可再移动";
			main_menu.text = "主菜单";
			restart.text = "重新开始";
			level.text = "级";
			sound2.text = "声音";
			autozoom2.text = "自动缩放";
			restart2.text = "重新开始";
			quit.text = "离开本级";
			resume.text = "返回游戏";
			star1.text = "完成本级";
			star2.text = "无提示，无洗牌";
			star3.text = "2分钟内完成";
			star1.fontSize = (int) (9.5f * 2);  
			star2.fontSize = (int) (9.5f * 2); 
			star3.fontSize = (int) (9.5f * 2); 
			coins_earned.text = "赢得金币";
			gain_more.text = "您想赢得格外的200金币吗?";
			gain_more.fontSize = (int) (12.5f * 2); 
			no_moves2.text    = "不可再移动";
			shuffle.text = "洗牌";
			special_offer.text = "特别赠与!";
			offer_value.text = "10万金币";
			no_thx2.text = "不，谢谢";
			no_ads2.text    = "停止广告！";
			check1.text = "无条形广告\n无视频";
			check2.text = "每局游戏金币x3";
			remove_ads3.text = "移除广告";
			no_thx3.text = "不，谢谢";
			how_do_you_like.text = "您喜欢这个游戏吗？";
			thx_feedback.text = "感谢您的反馈";

			game_of_day 	= "今日游戏"; 
			your_mahjong_str    = "您的麻将";
			community_str 	= "社区";		
			level_str 		= "";
			time_up			= "时间已用完";
			remove_ads_for_str  = "移除广告";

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
			backgrounds.text = "背景";
			green.text = "绿色";
			red.text = "红色";
			wood.text = "木质";
			blue.text = "蓝色";
			white.text = "白色";
			no_ads.text = "停止广告";

			buy_coins.text = "购买金币";
			coins3.text = "3,000\n枚金币";
			coins15.text = "15,000\n枚金币";
			coins35.text = "35,000\n枚金币";
			coins85.text = "85,000\n枚金币";
			coins150.text = "150,000\n枚金币";
			coins250.text = "250,000\n枚金币";
			buy_upgrade.text = "购买";

			your_current_balance.text = "您当前的余额 :";
			balance_too_low.text = "您的余额不足。";
			play_more_or.text = "更多游戏或";
			buy_more_coins.text = "购买金币";
			buy_item.text = "购买金币";
			remove_ads.text = "移除广告";
			pro_1.text = "删除广告条和视频广告";
			pro_2.text = "每局金币x3";
			store_unaivalable.text = "商店关闭";
			seem_to_be_offline.text = "您的网络似乎没有链接或者商店暂时关闭。\n\n请稍后再试。";

			buy_coins2.text = "购买金币";
			most_popular_deal.text = "最受欢迎";
			best_deal.text = "最佳交易";

			emerald.text = "翠绿色";
			emeraldPackTitle.text = "在Facebook上分享一次以解锁这个张牌";
			emeraldPackBtn.text = "分享来解锁这个张牌";
			emeraldPackConfirmed.text = "张牌解锁";

			loading_str = "下载中...";
		}
		// Russian has the most layout changes. It sets font sizes from 12 to 28, and also changes
		// coins_earned's line spacing and rectangle and gain_more's line spacing.
		if (language == "Russian") {
			tooltip1.text = "• Нет рекламы\n• нет монет";
			tooltip2.text = "• Видео реклама\n• x3 монет";

			levelreward10.text = "Поздравляем с достижением Уровень 10!";
			levelreward10.fontSize = (int) (9 * 2);
			levelreward10_str = "Поздравляем с достижением Уровень ";
			plus1000coins.text = "+ 1000 монет!";
			time_under  = "Осталось меньше ";

			tuto1.text = "Кликните на два одинаковых игральных блока, чтобы совместить их";
			tuto2.text = "Если Вы уберете игральные блоки, Вы получите доступ к тем, что под ними";
			tuto3.text = "Когда игральные блоки доступны, они становятся ярче";
			tuto4.text = "Игральный блок заблокирован, пока одна сторона (левая или правая) не освободится";
			game_lost.text = "ИГРА ПРОИГРАНА";
			game_lost.fontSize = (int) (12 * 2); 
			no_more_moves.text = "Нет доступных движений";
			main_menu.text = "главное меню";
			restart.text = "Начать уровень заново";
			level.text = "Уровень";
			sound2.text = "Звук";
			autozoom2.text = "Авто-зум";
			restart2.text = "Начать уровень заново";
			restart2.fontSize = (int) (9.5f * 2);
			quit.text = "Бросить уровень";
			quit.fontSize = (int) (9.5f * 2);
			resume.text = "Продолжить";
			star1.text = "Уровень закончен";
			star2.text = "без подсказок и перемешивания";
			star2.fontSize = (int) (6 * 2); 
			star3.text = "Осталось меньше 2 минут";
			star3.fontSize = (int) (6.5f * 2); 
			coins_earned.fontSize = (int) (9 * 2); 
			coins_earned.lineSpacing = 0.8f;
			// Every UI element has a RectTransform. sizeDelta is the size added to the anchor
			// span, so with the anchors together it equals the width and height: here 160 by 50.
			coins_earned.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(160,50);
			coins_earned.text = "Заработанные монеты";
			gain_more.text = "Хотите получить 200 дополнительных монет ?";
			gain_more.fontSize = (int) (9 * 2); 
			// A line spacing of 0.9 pulls the two lines of the longer sentence closer together
			// than the default of 1.
			gain_more.lineSpacing = 0.9f;


			no_moves2.text    = "Нет доступных движений";
			shuffle.text = "Перемешать";
			special_offer.text = "Ограниченное специальное предложение";
			// special_offer is enlarged to 28 for this longer text. This is the only branch that
			// resizes it.
			special_offer.fontSize = (int) (14 * 2);
			offer_value.text = "100.000 монет";
			no_thx2.text = "Нет, спасибо";
			no_ads2.text    = "Без рекламы!";
			check1.text = "без банеров\nбез видео";
			check2.text = "х3 монет за каждую игру";
			remove_ads3.text = "Убрать рекламу";
			no_thx3.text = "Нет, спасибо";
			how_do_you_like.text = "Вам понравилась игра?";
			thx_feedback.text = "Спасибо за Ваш отзыв!";

			game_of_day 	= "Игра дня"; 
			your_mahjong_str    = "Ваш Маджонг";
			community_str 	= "Сообщество";		
			level_str 		= "Уровень";
			time_up			= "Время вышло";
			remove_ads_for_str  = "Убрать рекламу ";

			tiles_style.text = "Стиль игральных блоков";
			classic.text = "Классический";
			classic.fontSize = (int) (6 * 2);
			flags.text = "Флаги";
			emoji.text = "Смайлики";
			pirates.text = "Пираты";
			egypt.text = "Египет";
			casino.text = "Казино";
			gold.text = "Золото";
			maya.text = "майя";
			usa.text = "Америка";
			numbers.text = "чисел";
			backgrounds.text = "Заставка";
			green.text = "Зеленый";
			red.text = "Красный";
			wood.text = "Деревянный";
			wood.fontSize = (int) (6.5f * 2);
			blue.text = "Голубой";
			white.text = "Белый";
			no_ads.text = "Без рекламы";

			buy_coins2.text = "Купить монеты";
			coins3.text = "3,000\nмонет";
			coins15.text = "15,000\nмонет";
			coins35.text = "35,000\nмонет";
			coins85.text = "85,000\nмонет";
			coins150.text = "150,000\nмонет";
			coins250.text = "250,000\nмонет";
			buy_upgrade.text = "Купить обновление";



			your_current_balance.text = "Ваш текущий баланс:";
			balance_too_low.text = "Ваш баланс недостаточен.";
			balance_too_low.fontSize = (int) (8 * 2);
			play_more_or.text = "Играйте дальше или";
			play_more_or.fontSize = (int) (6.5f * 2);
			buy_more_coins.text = "Купить монеты";
			buy_more_coins.fontSize = (int) (6.5f * 2);
			buy_item.text = "Купите обновление";
			buy_item.fontSize = (int) (11 * 2);
			remove_ads.text = "Убрать рекламу";
			pro_1.text = "Без банеров и видео объявлений";
			pro_2.text = "х3 раза больше монет для каждой игры";
			remove_ads_for.text = "Убрать рекламу ";
			store_unaivalable.text = "Магазин недоступен";
			seem_to_be_offline.text = "Возможно, Вы не подключены к интернету или магазин в настоящее время недоступен.\n\nПожалуйста, попробуйте позже...";

			buy_coins2.text = "Купить монеты";
			most_popular_deal.text = "Наиболее популярно";
			best_deal.text = "Лучшая сделка";


			emerald.text = "Изумруд";
			emeraldPackTitle.text = "Разделяйте один раз на Facebook, чтобы разблокировать эти игральных блоков";
			emeraldPackBtn.text = "Поделиться, чтобы разблокировать эти игральных блоков";
			emeraldPackConfirmed.text = "игральных блоков разблокированы!";

			loading_str = "Идет загрузка....";
		}

		// Korean sets no_thx2, no_thx3 and thx_feedback to 20, and the balance panel texts to 16
		// and 14.
		if (language == "Korean") {
			tooltip1.text = "• 비디오 없다\n• 코인 없다";
			tooltip2.text = "• 동영상 보기\n• 코인 x3";

			levelreward10.text = "레벨10 달성을 축하합니다! 잘하시네요!";
			levelreward10_str = "레벨10 달성을 축하합니다!";
			plus1000coins.text = "+ 1000 코인!";
			time_under  = "남은 시간 ";

			tuto1.text = "똑같은 패 두개를 클릭해서 맞추세요";
			tuto2.text = "패들을 제거하여, 그 아래에 있는 패들을 확인할 수 있습니다";
			tuto3.text = "사용 가능한 패들은 밝게 표시됩니다";
			tuto4.text = "패는 좌우 중 한쪽이 자유로워지기 전까지 막힌 상태입니다";
			game_lost.text = "게임 패배";
			no_more_moves.text = "더이상 움직일 수 없습니다";
			main_menu.text = "메인 메뉴";
			restart.text = "재시작";
			level.text = "레벨";
			sound2.text = "사운드";
			autozoom2.text = "자동 확대";
			restart2.text = "레벨 재시작";
			quit.text = "레벨 그만두기";
			resume.text = "이어하기";
			star1.text = "레벨 완료";
			star2.text = "힌트 및 셔플 없음";
			star3.text = "남은 시간 2분 미만";
			coins_earned.text = "얻은 코인";
			gain_more.text = "추가 200코인을 획득하시겠습니까?";
			no_moves2.text    = "더이상 움직일 수 없습니다";
			shuffle.text = "셔플";
			special_offer.text = "한정상품";
			offer_value.text = "100,000 코인";
			no_thx2.text = "아니요 괜찮습니다";
			no_thx2.fontSize = (int) (10 * 2);
			no_ads2.text    = "광고 그만보기";
			check1.text = "배너 그만보기\n동영상 그만보기";
			check2.text = "매 게임 코인 x3";
			remove_ads3.text = "광고 제거";
			no_thx3.text = "아니요 괜찮습니다";
			no_thx3.fontSize = (int) (10 * 2);
			how_do_you_like.text = "이 게임은 어떠셨나요?";
			thx_feedback.text = "피드백 감사합니다";
			thx_feedback.fontSize = (int) (10 * 2);

			game_of_day 	= "오늘의 게임"; 
			your_mahjong_str    = "당신의 마작";
			community_str 	= "커뮤니티";		
			level_str 		= "레벨";
			time_up			= "시간 종료";
			// The Korean remove_ads_for_str begins with a particle and has no leading space, so
			// text can go directly before it. RemoveAdsFor uses the same order for Korean, putting
			// the price first.
			remove_ads_for_str  = "로 광고를 제거하세요";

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
			backgrounds.text = "배경";
			green.text = "그린";
			red.text = "레드";
			wood.text = "나무";
			blue.text = "블루";
			white.text = "화이트";
			no_ads.text = "광고 그만보기";

			buy_coins.text = "코인 구매하기";
			coins3.text = "3,000\n코인";
			coins15.text = "15,000\n코인";
			coins35.text = "35,000\n코인";
			coins85.text = "85,000\n코인";
			coins150.text = "150,000\n코인";
			coins250.text = "250,000\n코인";
			buy_upgrade.text = "업그레이드 구매"; 


			your_current_balance.text = "현재 잔고:";
			balance_too_low.text = "잔고가 부족합니다.";
			balance_too_low.fontSize = (int) (8 * 2);
			play_more_or.text = "게임 계속하기 또는";
			play_more_or.fontSize = (int) (7 * 2);
			buy_more_coins.text = "코인 구매하기";
			buy_more_coins.fontSize = (int) (7 * 2);
			buy_item.text = "아이템 구매"; 
			remove_ads.text = "광고 제거하기";

			pro_1.text = "배너 및 동영상 광고 그만보기";
			pro_2.text = "게임당 획득코인 3배 증가";
			pro_2.lineSpacing = 1f;
			store_unaivalable.text = "상점 사용불가";
			seem_to_be_offline.text = "사용자가 오프라인이거나 상점이 현재 사용불가 상태입니다.\n\n잠시 후 다시 시도해주세요.";

			buy_coins2.text = "코인 구매하기";
			most_popular_deal.text = "최고 인기";
			best_deal.text = "최고의 거래";


			emerald.text = "에메랄드";
			emeraldPackTitle.text = "이 블록을 잠금 해제하려면 Facebook에서 한 번만 공유하십시오.";
			emeraldPackBtn.text = "이 블록을 잠금 해제하려면 공유하십시오.";
			emeraldPackConfirmed.text = "블록 잠금 해제!";

			loading_str = "불러오는 중...";
		}
		// German sets main_menu and restart to 14, no_ads2 to 28 and remove_ads3 to 20.
		if (language == "German") {
			tooltip1.text = "• kein Video\n• aber keine Münzen";
			tooltip2.text = "• Video- Anzeige\n• x3 Münzen";

			levelreward10.text = "Herzlichen Glückwunsch, du hast Level 10 erreicht! Klasse gespielt!";
			levelreward10_str = "Herzlichen Glückwunsch, du hast Level 10 erreicht! Klasse gespielt!";
			plus1000coins.text = "+ 1000 Münzen!";
			time_under  = "Stoppuhr unter ";

			tuto1.text = "Klicke auf zwei identische Spielsteine um sie zuzuordnen!";
			tuto2.text = "Durch das Entfernen von Spielsteinen kannst du auf die darunterliegenden zugreifen";
			tuto2.fontSize = (int) (9 * 2);
			tuto3.text = "Spielsteine werden heller, wenn sie verfügbar sind.";
			tuto4.text = "Ein Spielstein ist bockiert bis eine Seite frei ist (links oder rechts)";

			game_lost.text = "Spiel verloren";
			no_more_moves.text = "Keine Züge mehr möglich";
			main_menu.text = "Hauptmenü";
			main_menu.fontSize = (int) (7 * 2); 
			restart.text = "Neustart";
			restart.fontSize = (int) (7 * 2); 
			level.text = "Level";
			sound2.text = "Ton";
			autozoom2.text = "Auto-Zoom";
			restart2.text = "Neustart";
			quit.text = "Level beenden";
			resume.text = "Fortsetzen";	
			star1.text = "Level geschafft";
			star2.text = "Keine Hinweis und kein Mischen";
			star3.text = "Stoppuhr unter 2 min";
			coins_earned.fontSize = (int) (10 * 2);
			coins_earned.text = "Münzen erhalten";
			gain_more.text = "Erhalte 200 zusätzliche Münzen?";
			no_moves2.text    = "Keine Züge mehr möglich";
			shuffle.text = "Mischen";
			special_offer.text = "Begrenzte Sonderangebot";
			offer_value.text = "100.000 Münzen";
			no_thx2.text = "Nein Danke";
			no_ads2.text    = "Keine Werbung!";
			no_ads2.fontSize = (int) (14 * 2); 
			check1.text = "Keine Banner\nKeine Videos";
			check2.text = "3x Münzen für jedes Spiel";
			remove_ads3.text = "Anzeigen entfernen";
			remove_ads3.fontSize = (int) (10 * 2);
			no_thx3.text = "Nein Danke";
			how_do_you_like.text = "Wie gefällt dir das Spiel?";
			thx_feedback.text = "Vielen Dank für dein Feedback";

			game_of_day 	= "Spiel des Tages"; 
			your_mahjong_str    = "Dein Mahjong";
			community_str 	= "Gemeinschaft";		
			level_str 		= "Level";
			time_up			= "Zeit ist abgelaufen";
			remove_ads_for_str  = "Entferne Anzeigen für ";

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
			backgrounds.text = "Bildhintergrund";
			green.text = "Grün";
			red.text = "Rot";
			wood.text = "Holz";
			blue.text = "Blau";
			white.text = "Weiß";
			no_ads.text = "Keine Werbung";

			buy_coins.text = "Kaufe Münzen";
			coins3.text = "3,000\nMünzen";
			coins15.text = "15,000\nMünzen";
			coins35.text = "35,000\nMünzen";
			coins85.text = "85,000\nMünzen";
			coins150.text = "150,000\nMünzen";
			coins250.text = "250,000\nMünzen";
			buy_upgrade.text = "Kaufe Upgrade";

			your_current_balance.text = "Dein Guthaben:";
			balance_too_low.text = "Dein Guthaben ist zu niedrig.";
			play_more_or.text = "Spiele weiter oder";
			buy_more_coins.text = "Kaufe Gegenstand";
			buy_item.text = "Anzeigen entfernen";
			// These sizes follow the text assignments above. text and fontSize are separate
			// properties, so the order between them does not change the result.
			balance_too_low.fontSize = (int) (7 * 2);
			play_more_or.fontSize = (int) (7 * 2);
			buy_more_coins.fontSize = (int) (8 * 2);
			buy_item.fontSize = (int) (11 * 2);
			remove_ads.text = "Keine Werbung";
			pro_1.text = "Keine weiteren Banner- und Video-Anzeigen";
			pro_2.text = "3x mehr Münzen für jedes Spiel";
			remove_ads_for.text = "Entferne Anzeigen für ";
			store_unaivalable.text = "Store nicht verfügbar";
			seem_to_be_offline.text = "Du scheinst offline zu sein oder der Store ist derzeit nicht verfügbar.\nBitte versuche es später noch einmal.";

			buy_coins2.text = "Kaufe Münzen";
			most_popular_deal.text = "am beliebtesten";
			best_deal.text = "beste Angebot";

			emerald.text = "Smaragd";
			emeraldPackTitle.text = "Teilen Sie einmal auf Facebook, um diesen Spielsteinstil freizuschalten";
			emeraldPackBtn.text = "Teilen, um diesen Spielsteinstil freizuschalten";
			emeraldPackConfirmed.text = "Spielsteinstil entsperrt";

			loading_str = "Laden...";
		}

		// Spanish sets tuto4's size before its text. The result is the same either way.
		if (language == "Spanish") {
			tooltip1.text = "• no vídeo\n• no hay monedas";
			tooltip2.text = "• publicidad\n• monedas x3";

			levelreward10.text = "¡Felicidades por llegar al nivel 10!";
			levelreward10_str = "¡Felicidades por llegar al nivel ";
			plus1000coins.text = "+ 1000 monedas!";
			time_under  = "tiempo ";

			tuto1.text = "Pulsa sobre dos baldosas idénticas";
			tuto2.text = "Eliminando baldosas puedes acceder a las baldosas de abajo.";
			tuto3.text = "Cuando las baldosas están disponibles, brillan.";
			tuto4.fontSize = (int) (9 * 2);
			tuto4.text = "Una baldosa está bloqueada mientras haya una baldosa a su izquierda y a su derecha.";
			game_lost.text = "Has perdido";
			no_more_moves.text = "No más movimientos posibles";
			main_menu.text = "Menú principal";
			restart.text = "Reiniciar";
			level.text = "Nivel";
			sound2.text = "Sonido";
			autozoom2.text = "Autozoom";
			restart2.text = "Reiniciar";
			quit.text = "Salir de nivel";
			resume.text = "Continuar";	
			star1.text = "nivel completo";
			star2.text = "sin pista ni mezclar";
			star3.text = "tiempo 2 minutos";
			coins_earned.fontSize = (int) (9 * 2);
			coins_earned.text = "Monedas ganadas";
			gain_more.text = "¿Quieres ganar 200 monedas adicionales?";
			no_moves2.text    = "No más movimientos posibles";
			shuffle.text = "Mezclar";
			special_offer.text = "¡Oferta especial!";
			offer_value.text = "100.000 monedas";
			no_thx2.text = "No gracias";
			no_ads2.text    = "Sin publicidad";
			check1.text = "sin banners\nsin vídeos";
			check2.text = "Triple de monedas por cada partida";
			remove_ads3.text = "Sin publicidad";
			no_thx3.text = "No gracias";
			how_do_you_like.text = "¿Te gusta el juego?";
			thx_feedback.text = "Gracias por tu opinión";

			game_of_day 	= "Juego del día"; 
			your_mahjong_str    = "Tu Mahjong";
			community_str 	= "Comunidad";		
			level_str 		= "Nivel";
			time_up			= "Tiempo finalizado";
			remove_ads_for_str  = "Eliminar publicidad por ";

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
			backgrounds.text = "Fondo de pantalla";
			green.text = "Verde";
			red.text = "Rojo";
			wood.text = "Madera";
			blue.text = "Azul";
			white.text = "Blanco";
			no_ads.text = "Sin publicidad";

			buy_coins.text = "Compra de monedas";
			buy_upgrade.text = "Compra"; 
			your_current_balance.text = "Tu saldo actual:";
			// balance_too_low is set to 16 here. Spanish leaves the size of the other balance
			// texts alone.
			balance_too_low.fontSize = (int) (8 * 2);
			balance_too_low.text = "No tienes suficientes monedas.";
			play_more_or.text = "Juega más o";
			buy_more_coins.text = "Compra monedas";
			buy_item.text = "Compra"; 
			remove_ads.text = "Eliminar publicidad";
			pro_1.text = "Eliminar banners y videos publicitarios";
			pro_2.text = "Triple de monedas por cada partida";
			remove_ads_for_str  = "Eliminar publicidad por ";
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

			emerald.text = "Esmeralda";
			emeraldPackTitle.text = "Comparte una vez en Facebook para desbloquear esta baldosa";
			emeraldPackBtn.text = "Comparte para desbloquear esta baldosa";
			emeraldPackConfirmed.text = "Baldosa desbloqueada!";

			loading_str = "Cargando...";	
		}

		// Italian shrinks coins_earned to 16 and gain_more to 18, and enlarges tuto4's rectangle.
		if (language == "Italian") {
			tooltip1.text = "• nessuna pubblicita\n• nessun gettone";
			tooltip2.text = "• pubblicita\n• gettoni x3";

			levelreward10.text = "Congratulazioni, hai raggiunto il livello 10!";
			levelreward10_str = "Congratulazioni, hai raggiunto il livello ";
			plus1000coins.text = "+ 1000 gettoni!";
			time_under  = "tempo rimanente inferiore ai ";

			tuto1.text = "Clicca su 2 tessere uguali";
			tuto2.text = "Eliminando le tessere, puoi accedere alle tessere che si trovano al di sotto";
			tuto3.text = "Quando le tessere sono accessibili diventano chiare";
			// The Text component sits on the same object as its RectTransform, so GetComponent is
			// called on it directly. The rectangle becomes 200 wide and 100 high.
			tuto4.GetComponent<RectTransform>().sizeDelta = new Vector2(200, 100);
			tuto4.text = "Una tessera e' bloccata fintanto che 2 tessere sono presenti alla destra e alla sinistra della stessa";
			game_lost.text = "Hai perso";
			no_more_moves.text = "Non ci sono piu' mosse possibili";
			main_menu.text = "Menu principale";
			restart.text = "Ricominciare";
			level.text = "Livello";
			sound2.text = "Suono";
			autozoom2.text = "Autozoom";
			restart2.text = "Ricominciare";
			quit.text = "Lasciare";
			resume.text = "Ritorna al gioco";
			star1.text = "livello terminato";
			star2.text = "senza indizio ne' mescolamento";
			star3.text = "Tempo rimanente inferiore ai 2 min";
			coins_earned.fontSize = (int) (8 * 2);
			coins_earned.text = "Gettoni guadagnati";
			gain_more.fontSize = (int) (9 * 2);
			gain_more.text = "Vuoi guadagnare 200 gettoni supplementari?";
		
			no_moves2.text    = "Non ci sono piu' mosse possibili";
			shuffle.text = "Mescolare";
			special_offer.text = "Offerta speciale";
			offer_value.text = "100.000 gettoni";
			no_thx2.text = "No grazie";
			no_ads2.text    = "Blocca pubblicita'";
			check1.text = "No banner pubblicitari\nNo video";
			check2.text = "Gettoni triplicati ad ogni partita";
			remove_ads3.text = "Elimina pubblicita'";
			no_thx3.text = "No grazie";
			how_do_you_like.text = "Ti piace questo gioco?";
			thx_feedback.text = "Grazie per il tuo feedback";

			game_of_day 	= "Gioco del giorno"; 
			your_mahjong_str    = "Il tuo Mahjong";
			community_str 	= "Comunita'";		
			level_str 		= "Livello";
			time_up			= "Tempo scaduto";
			remove_ads_for_str  = "Cancella la pubblicita' per ";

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
			backgrounds.text = "Sfondi";
			green.text = "Verde";
			red.text = "Rosso";
			wood.text = "Legno";
			blue.text = "Blu";
			white.text = "Bianco";
			no_ads.text = "No pubblicita'";

			buy_coins.text = "Acquista gettoni";
			buy_upgrade.text = "Fai l'upgrade"; 
			your_current_balance.text = "Il tuo saldo:";
			balance_too_low.text = "Non hai credito sufficiente.";
			play_more_or.text = "Gioca ancora o";
			buy_more_coins.text = "Acquista gettone";
			buy_item.text = "Acquista"; 
			remove_ads.text = "Elimina pubblicita'";
			pro_1.text = "Elimina banner e video";
			pro_2.text = "Triplica i gettoni ad ogni partita";
			remove_ads_for_str  = "Cancella la pubblicita' per ";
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

			emerald.text = "Smeraldo";
			emeraldPackTitle.text = "Condividi una volta su Facebook per sbloccare queste tessere";
			emeraldPackBtn.text = "Condividi per sbloccare queste tessere";
			emeraldPackConfirmed.text = "Tessere sbloccate!";

			loading_str = "Caricamento...";	
		}
		// Japanese changes the seconds unit, writes coin amounts with a space separator, sets
		// levelreward10_str to an empty string and resizes more than a dozen labels.
		if (language == "Japanese") {
			tooltip1.text = "• 広告非表示\n• 0コイン";
			tooltip2.text = "• 広告\n• ×3コイン";

			levelreward10.text = "レベル10到達おめでとう！よくやった！";
			levelreward10_str = "";
			plus1000coins.text = "+1000コイン！";
			time_under  = "2分以内のタイマー";
			second	= "秒";			

			tuto1.text = "同一の牌をマッチするために二つの牌をクリックしてください";
			tuto2.text = "牌を取り除けば以下の牌を使用できます";
			tuto3.text = "利用できる牌は光ります";
			tuto4.text = "どちらかのサイド（左・右）が空かないとタイルはブロックされます";
			game_lost.text = "敗戦";
			no_more_moves.text = "動かせる牌がありません";
			main_menu.text = "メイン メニュー";
			restart.text = "再開";
			level.text = "レベル";
			sound2.text = "サウンド";
			sound2.fontSize = (int) (8 * 2);
			autozoom2.text = "自動ズーム";
			autozoom2.fontSize = (int) (8 * 2);
			restart2.text = "再開";
			quit.text = "このレベルを諦める";
			quit.fontSize = (int) (8 * 2);
			resume.text = "再開する";	
			star1.text = "レベル完了";
			star2.text = "ヒントとシャッフル無し";
			star3.text = "2分以内のタイマー";
			coins_earned.fontSize = (int) (10 * 2);
			coins_earned.text = "獲得コイン";
			gain_more.text = "追加で200コインを獲得しますか？";
			no_moves2.text    = "動かせる牌がありません";
			shuffle.text = "シャッフル";
			special_offer.text = "特別限定オファー";
			// A space serves as thousands separator here and in the Japanese coin-pack labels
			// below.
			offer_value.text = "100 000 コイン";
			no_thx2.text = "いいえ、結構です";
			no_ads2.text    = "広告非表示";
			check1.text = "バナーなし\nビデオなし";
			check2.text = "すべてのゲームでコインが 3 倍";
			remove_ads3.text = "広告を取り除く";
			no_thx3.text = "いいえ、結構です";
			how_do_you_like.text = "このゲームは気に入りましたか？";
			thx_feedback.text = "フィードバックあり\nがとうございます。";
			thx_feedback.fontSize = (int) (10 * 2);

			game_of_day 	= "本日のゲーム"; 
			your_mahjong_str    = "あなたの麻雀";
			community_str 	= "コミュニティ";		
			level_str 		= "レベル";
			time_up			= "時間切れ";
			remove_ads_for_str  = "広告を取り除く";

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
			backgrounds.text = "背景";
			green.text = "緑";
			red.text = "赤";
			wood.text = "木";
			blue.text = "青";
			white.text = "白";
			no_ads.text = "広告非表示";

			buy_coins.text = "コインを購入する";
			coins3.text = "3 000\nコイン";
			coins15.text = "15 000\nコイン";
			coins35.text = "35 000\nコイン";
			coins85.text = "85 000\nコイン";
			coins150.text = "150 000\nコイン";
			coins250.text = "250 000\nコイン";
			buy_upgrade.text = "アップグレード版を購入する"; 
			buy_upgrade.fontSize = (int) (8 * 2);


			your_current_balance.text = "現在の残高";
			balance_too_low.text = "残高が足りません";
			balance_too_low.fontSize = (int) (9 * 2);
			play_more_or.text = "もっとプレイするか、もしくは";
			play_more_or.fontSize = (int) (8 * 2);
			buy_more_coins.text = "コインを購入する";
			buy_more_coins.fontSize = (int) (6 * 2);
			buy_item.text = "アイテムを購入する"; 
			buy_item.fontSize = (int) (11 * 2);
			remove_ads.text = "広告を取り除く";
			pro_1.text = "これ以上バナーや動画広告を表示しない";
			pro_1.fontSize = (int) (9 * 2);
			pro_2.text = "各ゲームにコインを3倍";
			remove_ads_for.text = " で広告を取り除く";
			store_unaivalable.text = "ストアが利用できません";
			store_unaivalable.fontSize = (int) (9 * 2);
			seem_to_be_offline.text = "あなたの端末がオフライン状態かストアが現在利用できません\n\nあとでもう一度お試しください。";

			buy_coins2.text = "コインを購入する";
			most_popular_deal.text = "最も人気";
			best_deal.text = "最高の取引";


			emerald.text = "エメラルド";
			emeraldPackTitle.text = "このスタイルをロック解除するにはFacebookで一度共有する";
			emeraldPackBtn.text = "このスタイルを解除するために共有する";
			emeraldPackConfirmed.text = "スタイルはロックされていません！";

			loading_str = "ロード中...";	
		}

		// Hungarian sets its font sizes before any text. Several string fields are set near the
		// top and again lower down; only the last assignment of each one counts.
		if (language == "Hungarian") {
			play_more_or.fontSize = (int) (7 * 2);
			buy_more_coins.fontSize = (int) (7 * 2);
			your_current_balance.fontSize = (int) (9 * 2);
			tooltip1.fontSize = (int) (7 * 2);
			tooltip2.fontSize = (int) (7 * 2);
			no_ads2.fontSize = (int) (13 * 2);
			check1.fontSize = (int) (10 * 2);
			check2.fontSize = (int) (10 * 2);
			star1.fontSize = (int) (6 * 2);
			star2.fontSize = (int) (6 * 2);
			star3.fontSize = (int) (6 * 2);
			coins_earned.fontSize = (int) (9 * 2);
			gain_more.fontSize = (int) (11 * 2);
			levelreward10.fontSize = (int) (9 * 2);
			sound2.fontSize = (int) (7 * 2);
			autozoom2.fontSize = (int) (7 * 2);

			game_of_day 	= "A nap játéka"; 
			your_mahjong_str    = "Az ön Mahjongja";
			community_str 	= "Közösségi";		
			level_str 		= "Szint";
			levelreward10_str = "Gratulálunk, hogy ilyen messzire jutott a Mahjong Gold-ban. Igazán lenyűgöző!";
			time_up			= "lejárt az idő";
			time_under      = "ennyi idő alatt";
			remove_ads_for_str  = "Hirdetések eltávolítása";
			// The seconds suffix for this language. Where a later timeUnderString result is used
			// instead, this field plays no part.
			second = "m";

			tooltip1.text = "• Reklám nélkül\n• Elveszíti érméit";
			tooltip2.text = "• Videóhirdetés\n• x3érme";


			levelreward10.text = "Gratulálunk, hogy ilyen messzire jutott a Mahjong Gold-ban. Igazán lenyűgöző!";
			levelreward10_str = "Gratulálunk, hogy ilyen messzire jutott a Mahjong Gold-ban. Igazán lenyűgöző!";
			plus1000coins.text = "1000 érme!";
			// time_under gets the same value as a few lines above, so it ends the block with that
			// value.
			time_under  = "ennyi idő alatt";

			tuto1.text = "Két egyforma kő párosításához kattintson rájuk";
			tuto2.text = "A kövek eltávolításával hozzáférhet az alattuk lévőkhöz";
			tuto3.text = "Amikor a kövek használhatóvá válnak, fényesebbek lesznek";
			tuto4.text = "A kövek akkor szabadok, ha legalább egyik oldaluk (bal vagy jobb) nem érintkezik más kővel";
			game_lost.text = "Ön vesztett";
			no_more_moves.text = "Nincs több lehetséges lépés";
			main_menu.text = "főmenü";
			restart.text = "Újraindítás";
			level.text = "Szint";
			sound2.text = "Hang";
			autozoom2.text = "Automatikus nagyítás";
			restart2.text = "Újraindítás";
			quit.text = "Szint elhagyása";
			resume.text = "Folytatás";	
			star1.text = "Szint teljesítve";
			star2.text = "nincs súgó és nincs keverés";
			star3.text = "ennyi idő alatt";
			coins_earned.text = "Szerzett érmék";
			gain_more.text = "Szeretne még 200 érmét?";
			no_moves2.text    = "Nincs több lehetséges lépés";
			shuffle.text = "Keverés";
			special_offer.text = "Korlátozott idejű különleges ajánlat";
			offer_value.text = "100,000 érme";
			no_thx2.text = "Köszönöm, nem.";
			no_ads2.text    = "Reklám nélkül";
			check1.text = "nincs több banner és videóhirdetés";
			check2.text = "3-mal több érme minden játékért";
			remove_ads3.text = "Hirdetések eltávolítása";
			no_thx3.text = "Köszönöm, nem.";
			how_do_you_like.text = "Mi a véleményed erről a játékról?";
			how_do_you_like.fontSize = (int) (13 * 2);
			thx_feedback.text = "Köszönjük a visszajelzést";

			game_of_day     = "A nap játéka"; 
			your_mahjong_str    = "Az ön Mahjongja";
			community_str   = "Közösségi";		
			level_str       = "Szint";
			time_up         = "lejárt az idő";
			remove_ads_for_str  = "Hirdetések eltávolítása";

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
			no_ads.text = "Reklám nélkül";

			buy_coins.text = "Érmék vásárlása";
			coins3.text = "3,000\nérme";
			coins15.text = "15,000\nérme";
			coins35.text = "35,000\nérme";
			coins85.text = "85,000\nérme";
			coins150.text = "150,000\nérme";
			coins250.text = "250,000\nérme";
			buy_upgrade.text = "Módosítás vásárlása";

			your_current_balance.text = "Jelenlegi Egyenlege:";
			balance_too_low.text = "Egyenlege túl kevés.";
			play_more_or.text = "Játsszon tovább, vagy";
			buy_more_coins.text = "Vásároljon több érmét";
			buy_item.text = "Tétel vásárlása";
			remove_ads.text = "Hirdetések eltávolítása";
			pro_1.text = "nincs több banner és videóhirdetés";
			pro_2.text = "3-mal több érme minden játékért";
			remove_ads_for.text = "Hirdetések eltávolítása";
			store_unaivalable.text = "Áruház nem elérhető";
			seem_to_be_offline.text = "Úgy tűnik, ön offline módban van, vagy az áruház jelenleg nem érhető el.\n\nKérem, próbálja újra később…";

			buy_coins2.text = "Érmék vásárlása";
			most_popular_deal.text = "Legnépszerűbb";
			best_deal.text = "Legjobb ajánlat";

			emerald.text = "Smaragd";
			emeraldPackTitle.text = "A csomag megszerzéséhez ossza meg egyszer a Facebookon";
			emeraldPackBtn.text = "A kövek megszerzéséhez ossza meg";
			emeraldPackConfirmed.text = "Megszerezte a köveket!";

			loading_str = "Betöltés";
		}

		// Polish is the only branch that resizes most_popular_deal and best_deal, to 13. Its other
		// sizes closely match Hungarian's.
		if (language == "Polish") {
			pro_1.fontSize = (int) (10 * 2);
			pro_2.fontSize = (int) (10 * 2);
			most_popular_deal.fontSize = (int) (6.5f * 2);
			best_deal.fontSize = (int) (6.5f * 2);
			your_current_balance.fontSize = (int) (9 * 2);
			tooltip1.fontSize = (int) (7 * 2);
			tooltip2.fontSize = (int) (7 * 2);
			no_ads2.fontSize = (int) (13 * 2);
			check1.fontSize = (int) (10 * 2);
			check2.fontSize = (int) (10 * 2);
			star1.fontSize = (int) (6 * 2);
			star2.fontSize = (int) (6 * 2);
			star3.fontSize = (int) (6 * 2);
			coins_earned.fontSize = (int) (9 * 2);
			levelreward10.fontSize = (int) (9 * 2);
			sound2.fontSize = (int) (7 * 2);
			autozoom2.fontSize = (int) (7 * 2);

			game_of_day 	= "Gra dnia"; 
			your_mahjong_str    = "Twój Mahjong";
			community_str 	= "Społeczności";		
			level_str 		= "Poziom";
			levelreward10_str = "Gratulujemy zajścia tak daleko w Mahjong Gold! Imponujące!";
			time_up			= "czas się skończył";
			time_under      = "czas poniżej";
			remove_ads_for_str  = "Usuń reklamy";
			second = "s";

			tooltip1.text = "• Bez reklam\n• Strać swoje monety";
			tooltip2.text = "• Reklama wideo\n• x3monet";


			levelreward10.text = "Gratulujemy zajścia tak daleko w Mahjong Gold! Imponujące!";
			levelreward10_str = "Gratulujemy zajścia tak daleko w Mahjong Gold! Imponujące!";
			plus1000coins.text = "1000 monet!";
			time_under  = "czas poniżej";

			tuto1.text = "Dotknij dwa identyczne klocki, aby je dopasować";
			tuto2.text = "Usuwanie klocków pozwala na dostanie się do tych leżących poniżej";
			tuto3.text = "Gdy są dostępne, klocki stają się jaśniejsze";
			tuto4.text = "Klocek jest zablokowany, dopóki któraś ze stron (lewa lub prawa) nie będzie pusta";
			game_lost.text = "Gra przegrana";
			no_more_moves.text = "Brak możliwości ruchu";
			main_menu.text = "menu główne";
			restart.text = "Restartuj";
			level.text = "Poziom";
			sound2.text = "Dźwięk";
			autozoom2.text = "Automatyczne powiększenie";
			restart2.text = "Restartuj";
			quit.text = "Opuść poziom";
			resume.text = "Kontynuuj";	
			star1.text = "Poziom ukończony";
			star2.text = "Bez wskazówki i bez losowania";
			star3.text = "czas poniżej";
			coins_earned.text = "Monety zdobyte";
			gain_more.text = "Czy chcesz zdobyć dodatkowe 200 monet?";
			no_moves2.text    = "Brak możliwości ruchu";
			shuffle.text = "Losuj";
			special_offer.text = "Limitowana oferta specjalna";
			offer_value.text = "100,000 monet";
			no_thx2.text = "Nie, dziękuję";
			no_ads2.text    = "Bez reklam";
			check1.text = "koniec z banerami i reklamami wideo";
			check2.text = "Dodatkowe 3 monety za każdą grę";
			remove_ads3.text = "Usuń reklamy";
			no_thx3.text = "Nie, dziękuję";
			how_do_you_like.text = "Czy podoba Ci się ta gra?";
			thx_feedback.text = "dziękujemy za opinię";

			game_of_day     = "Gra dnia"; 
			your_mahjong_str    = "Twój Mahjong";
			community_str   = "Społeczności";		
			level_str       = "Poziom";
			time_up         = "czas się skończył";
			remove_ads_for_str  = "Usuń reklamy";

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
			no_ads.text = "Bez reklam";

			buy_coins.text = "Kup monety";
			coins3.text = "3,000\nmonet";
			coins15.text = "15,000\nmonet";
			coins35.text = "35,000\nmonet";
			coins85.text = "85,000\nmonet";
			coins150.text = "150,000\nmonet";
			coins250.text = "250,000\nmonet";
			buy_upgrade.text = "Kup ulepszenie";

			your_current_balance.text = "Twój obecny stan konta:";
			balance_too_low.text = "Twój stan konta jest zbyt niski.";
			play_more_or.text = "Graj dalej lub";
			buy_more_coins.text = "Kup więcej monet";
			buy_item.text = "Kup przedmiot";
			remove_ads.text = "Usuń reklamy";
			pro_1.text = "koniec z banerami i reklamami wideo";
			pro_2.text = "Dodatkowe 3 monety za każdą grę";
			remove_ads_for.text = "Usuń reklamy";
			store_unaivalable.text = "Sklep niedostępny";
			seem_to_be_offline.text = "Wygląda na to, że jesteś offline albo sklep jest niedostępny.\n\nProsimy spróbować ponownie później.";

			buy_coins2.text = "Kup monety";
			most_popular_deal.text = "Najpopularniejsze";
			best_deal.text = "Najlepsza okazja";

			emerald.text = "Szmaragdowe";
			emeraldPackTitle.text = "Udostępnij raz na Facebooku, aby odblokować ten zestaw";
			emeraldPackBtn.text = "Udostępnij, aby odblokować te klocki";
			emeraldPackConfirmed.text = "Klocki odblokowane!";

			loading_str = "Ładowanie…";
		}

		// Bulgarian sets a second group of sizes after loading_str. None of them repeats a label
		// sized earlier in the block, so splitting them into two groups changes nothing.
		if (language == "Bulgarian") {
			game_of_day 	= "Играта на деня"; 
			your_mahjong_str    = "Вашият Маджонг";
			community_str 	= "общността";		
			level_str 		= "Ниво";
			levelreward10_str = "Поздравления, че стигнахте толкова далеч в Mahjong Gold! Наистина впечатляващо!";
			time_up			= "време е";
			time_under      = "време под";
			remove_ads_for_str  = "Махнете рекламите";
			second = "с";

			tooltip1.text = "• Без реклами\n• Изгубихте монетите си";
			tooltip2.text = "• Видео реклама\n• x3монети";


			levelreward10.text = "Поздравления, че стигнахте толкова далеч в Mahjong Gold! Наистина впечатляващо!";
			// levelreward10 is set to 16 here, as in Malay. These two are the smallest sizes this
			// label gets.
			levelreward10.fontSize = (int) (8 * 2);
			levelreward10_str = "Поздравления, че стигнахте толкова далеч в Mahjong Gold! Наистина впечатляващо!";
			plus1000coins.text = "1000 монети!";
			time_under  = "време под";

			tuto1.text = "Щракнете върху две еднакви плочки, за да ги съберете";
			tuto2.text = "Като премахвате плочки, ще получавате достъп до плочките под тях";
			tuto3.text = "Когато са достъпни, плочките ще стават по-светли";
			tuto4.text = "Плочката е блокирана, докато едната страна (лява или дясна) се освободи";
			game_lost.text = "Играта е изгубена";
			no_more_moves.text = "Няма повече ходове";
			main_menu.text = "главно меню";
			restart.text = "Рестартиране";
			level.text = "Ниво";
			sound2.text = "Звук";
			autozoom2.text = "Автоматично мащабиране";
			sound2.fontSize = (int) (7 * 2);
			autozoom2.fontSize = (int) (7 * 2);
			restart2.text = "Рестартиране";
			quit.text = "Изход от нивото";
			resume.text = "Подновяване";	
			star1.text = "Нивото е завършено";
			star2.text = "без подсказка и без разбъркване";
			star3.text = "време под";
			coins_earned.text = "Спечелени монети";
			coins_earned.fontSize = (int) (8 * 2);
			gain_more.fontSize = (int) (9 * 2);
			gain_more.text = "Получаване на 200 допълнителни монети?";
			no_moves2.text    = "Няма повече ходове";
			shuffle.text = "Разбъркване";
			special_offer.text = "Ограничена специална оферта";
			offer_value.text = "100,000 монети";
			no_thx2.text = "Не, благодаря";
			no_ads2.text    = "Без реклами";
			check1.text = "без повече банери и видео реклами";
			check2.text = "още 3 монети за всяка игра";
			remove_ads3.text = "Махнете рекламите";
			no_thx3.text = "Не, благодаря";
			how_do_you_like.text = "Какво мислите за тази игра?";
			thx_feedback.text = "благодарим за вашия отзив";

			game_of_day     = "Играта на деня"; 
			your_mahjong_str    = "Вашият Маджонг";
			community_str   = "общността";		
			level_str       = "Ниво";
			time_up         = "време е";
			remove_ads_for_str  = "Махнете рекламите";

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
			no_ads.text = "Без реклами";

			buy_coins.text = "Купете монети";
			coins3.text = "3,000\nмонети";
			coins15.text = "15,000\nмонети";
			coins35.text = "35,000\nмонети";
			coins85.text = "85,000\nмонети";
			coins150.text = "150,000\nмонети";
			coins250.text = "250,000\nмонети";
			buy_upgrade.text = "Купете надстройка";

			your_current_balance.text = "Вашият текущ баланс:";
			balance_too_low.text = "Вашият баланс е твърде нисък.";
			play_more_or.text = "Играйте още или";
			buy_more_coins.text = "Купете още монети";
			buy_item.text = "Купете предмет";
			remove_ads.text = "Махнете рекламите";
			pro_1.text = "без повече банери и видео реклами";
			pro_2.text = "още 3 монети за всяка игра";
			remove_ads_for.text = "Махнете рекламите";
			store_unaivalable.text = "Магазинът не е наличен";
			seem_to_be_offline.text = "Изглежда сте офлайн или магазинът не е наличен в момента.\n\nМоля, опитайте отново по-късно.";

			buy_coins2.text = "Купете монети";
			most_popular_deal.text = "Най-популярни";
			best_deal.text = "Най-изгодно";

			emerald.text = "Изумруден";
			emeraldPackTitle.text = "Споделете един път във Фейсбук, за да отключите този пакет";
			emeraldPackBtn.text = "Споделете, за да отключите тези плочки";
			emeraldPackConfirmed.text = "Плочките са отключени!";

			loading_str = "Зареждане…";
			// The closing group sets balance_too_low to 16, the tooltips to 14, the star captions
			// to 12 and the check lines to 18.
			balance_too_low.fontSize = (int) (8 * 2);
			play_more_or.fontSize = (int) (7 * 2);
			buy_more_coins.fontSize = (int) (7 * 2);
			tooltip1.fontSize = (int) (7 * 2);
			tooltip2.fontSize = (int) (7 * 2);
			star1.fontSize = (int) (6 * 2);
			star2.fontSize = (int) (6 * 2);
			star3.fontSize = (int) (6 * 2);
			check1.fontSize = (int) (9 * 2);
			check2.fontSize = (int) (9 * 2);
		}


		if (language == "Romanian") {
			game_of_day 	= "Jocul zilei"; 
			your_mahjong_str    = "Mahjong-ul tău";
			community_str 	= "Comunității";		
			level_str 		= "Nivel";
			levelreward10_str = "Felicitări pentru că ai jucat până aici Mahjong Gold! Impresionant!";
			time_up			= "timpul a expirat";
			time_under      = "timp sub";
			remove_ads_for_str  = "Elimină reclamele";
			second = "s";

			tooltip1.text = "• Fără reclame\n• Pierde-ți monedele";
			tooltip2.text = "• Reclamă video\n• x3de monede";
			tooltip1.fontSize = (int) (7 * 2);
			tooltip2.fontSize = (int) (7 * 2);


			levelreward10.text = "Felicitări pentru că ai jucat până aici Mahjong Gold! Impresionant!";
			levelreward10_str = "Felicitări pentru că ai jucat până aici Mahjong Gold! Impresionant!";
			plus1000coins.text = "1000 de monede!";
			time_under  = "timp sub";

			tuto1.text = "Apasă două piese identice pentru a le potrivi";
			tuto2.text = "Eliminând piesele, poți ajunge la cele aflate sub ele";
			tuto3.text = "Când sunt disponibile, piesele se luminează";
			tuto4.text = "O piesă este blocată până când o parte (stânga sau dreapta) este liberă";
			game_lost.text = "Joc pierdut";
			no_more_moves.text = "Nu mai sunt mișcări posibile";
			main_menu.text = "meniu principal";
			restart.text = "Repornește";
			level.text = "Nivel";
			sound2.text = "Sunet";
			autozoom2.text = "Auto-zoom";
			restart2.text = "Repornește";
			quit.text = "Renunță la nivel";
			resume.text = "Reia";	
			star1.text = "Nivel terminat";
			star2.text = "fără indiciu și fără amestecare";
			star3.text = "timp sub";
			star1.fontSize = (int) (6 * 2);
			star2.fontSize = (int) (6 * 2);
			star3.fontSize = (int) (6 * 2);
			coins_earned.fontSize = (int) (9*2);
			coins_earned.text = "Monede câștigate";
			gain_more.text = "Vrei să câștigi încă 200 de monede?";
			no_moves2.text    = "Nu mai sunt mișcări posibile";
			shuffle.text = "Amestecare";
			special_offer.text = "Ofertă specială limitată";
			offer_value.text = "100,000 de monede";
			no_thx2.text = "Nu, mulțumesc";
			no_ads2.text    = "Fără reclame";
			check1.text = "fără bannere și reclame video";
			check2.text = "3 monede în plus pentru fiecare joc";
			check1.fontSize = (int) (9 * 2); 
			check2.fontSize = (int) (9 * 2); 
			remove_ads3.text = "Elimină reclamele";
			no_thx3.text = "Nu, mulțumesc";
			how_do_you_like.text = "Îți place jocul acesta?";
			thx_feedback.text = "mulțumim pentru feedback";

			game_of_day     = "Jocul zilei"; 
			your_mahjong_str    = "Mahjong-ul tău";
			community_str   = "Comunității";		
			level_str       = "Nivel";
			time_up         = "timpul a expirat";
			remove_ads_for_str  = "Elimină reclamele";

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
			no_ads.text = "Fără reclame";

			buy_coins.text = "Cumpără monede";
			coins3.text = "3,000\nde monede";
			coins15.text = "15,000\nde monede";
			coins35.text = "35,000\nde monede";
			coins85.text = "85,000\nde monede";
			coins150.text = "150,000\nde monede";
			coins250.text = "250,000\nde monede";
			buy_upgrade.text = "Cumpără upgrade";
			// These two sizes are set before the matching text assignments below, which is
			// equivalent to setting them after.
			play_more_or.fontSize = (int) (8 * 2);
			buy_more_coins.fontSize = (int) (8 * 2);

			your_current_balance.text = "Soldul tău actual:";
			balance_too_low.text = "Soldul tău este prea mic.";
			play_more_or.text = "Joacă mai mult sau";
			buy_more_coins.text = "Cumpără mai multe monede";
			buy_item.text = "Cumpără obiectul";
			remove_ads.text = "Elimină reclamele";
			pro_1.text = "fără bannere și reclame video";
			pro_2.text = "3 monede în plus pentru fiecare joc";
			remove_ads_for.text = "Elimină reclamele";
			store_unaivalable.text = "Magazin indisponibil";
			seem_to_be_offline.text = "Se pare că ești offline sau magazinul este momentan indisponibil.\n\nTe rugăm să reîncerci mai târziu.";

			buy_coins2.text = "Cumpără monede";
			most_popular_deal.text = "Cele mai populare";
			best_deal.text = "Cea mai bună ofertă";

			emerald.text = "Smarald";
			emeraldPackTitle.text = "Distribuie o dată pe Facebook pentru a debloca acest pachet";
			emeraldPackBtn.text = "Distribuie pentru a debloca aceste piese";
			emeraldPackConfirmed.text = "Piese deblocate!";

			loading_str = "Se încarcă...";
		}

		// Czech sets the tooltips to 12, levelreward10 to 18, the toggles to 14, no_ads2 to 26 and
		// the check lines to 20.
		if (language == "Czech") {
			game_of_day 	= "Hra dne"; 
			your_mahjong_str    = "Váš Mahjong";
			community_str 	= "Veřejnosti";		
			level_str 		= "Úroveň";
			levelreward10_str = "Gratulujeme vám, že jste dostali tak daleko v Mahjong Gold! Velmi působivé!";
			time_up			= "čas vypršel";
			time_under      = "čas pod";
			remove_ads_for_str  = "Odstranit reklamy";
			second = "s";

			tooltip1.text = "• Žádné reklamy\n• Ztratit mince";
			tooltip2.text = "• Videoreklama\n• x3mincí";

			tooltip1.fontSize = (int) (6 * 2);
			tooltip2.fontSize = (int) (6 * 2);
			levelreward10.fontSize = (int) (9 * 2);
			levelreward10.text = "Gratulujeme vám, že jste dostali tak daleko v Mahjong Gold! Velmi působivé!";
			levelreward10_str = "Gratulujeme vám, že jste dostali tak daleko v Mahjong Gold! Velmi působivé!";
			plus1000coins.text = "1000 mincí!";
			time_under  = "čas pod";

			tuto1.text = "Klepnutím na dvě identické kostičky je dáte dohromady";
			tuto2.text = "Odstraněním určitých kostiček se můžete dostat k těm pod nimi";
			tuto3.text = "Kostičky se zesvětlí, když jsou k dispozici";
			tuto4.text = "Kostička je zablokována, dokud jedna k jejích stran (levá nebo pravá) není volná";
			game_lost.text = "Prohra";
			no_more_moves.text = "Další tahy již nejsou možné";
			main_menu.text = "hlavní nabídka";
			restart.text = "Restart";
			level.text = "Úroveň";
			sound2.text = "Zvuk";
			autozoom2.text = "Automatické přiblížení";
			sound2.fontSize = (int) (7 * 2);
			autozoom2.fontSize = (int) (7 * 2);
			restart2.text = "Restart";
			quit.text = "Ukončit úroveň";
			resume.text = "Pokračovat";	
			star1.text = "Úroveň dokončena";
			star2.text = "žádné nápovědy a žádné míchání";
			star3.text = "čas pod";
			coins_earned.text = "Získané mince";
			gain_more.text = "Získat 200 dalších mincí?";
			no_moves2.text    = "Další tahy již nejsou možné";
			shuffle.text = "Zamíchat";
			special_offer.text = "Omezená speciální nabídka";
			offer_value.text = "100,000 mincí";
			no_thx2.text = "Ne, děkuji";
			no_ads2.text    = "Žádné reklamy";
			no_ads2.fontSize = (int) (13 * 2);
			check1.fontSize = (int) (10 * 2); 
			check2.fontSize = (int) (10 * 2);
			check1.text = "žádné další bannery a videoreklamy";
			check2.text = "3 další mince do každé hry";
			remove_ads3.text = "Odstranit reklamy";
			no_thx3.text = "Ne, děkuji";
			how_do_you_like.text = "Jak se vám tato hra líbí?";
			thx_feedback.text = "děkujeme za vaši odezvu";

			game_of_day     = "Hra dne"; 
			your_mahjong_str    = "Váš Mahjong";
			community_str   = "Veřejnosti";		
			level_str       = "Úroveň";
			time_up         = "čas vypršel";
			remove_ads_for_str  = "Odstranit reklamy";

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
			no_ads.text = "Žádné reklamy";

			buy_coins.text = "Koupit mince";
			coins3.text = "3,000\nmincí";
			coins15.text = "15,000\nmincí";
			coins35.text = "35,000\nmincí";
			coins85.text = "85,000\nmincí";
			coins150.text = "150,000\nmincí";
			coins250.text = "250,000\nmincí";
			buy_upgrade.text = "Koupit upgrade";

			your_current_balance.text = "Váš aktuální zůstatek:";
			balance_too_low.text = "Váš zůstatek je příliš nízký.";
			play_more_or.text = "Přehrát více nebo";
			buy_more_coins.text = "Koupit další mince";
			buy_item.text = "Koupit položku";
			remove_ads.text = "Odstranit reklamy";
			pro_1.text = "žádné další bannery a videoreklamy";
			pro_2.text = "3 další mince do každé hry";
			remove_ads_for.text = "Odstranit reklamy";
			store_unaivalable.text = "Obchod není k dispozici";
			seem_to_be_offline.text = "Zdá se, že jste offline nebo je obchod právě nedostupný.\n\nProsím, zkuste to znovu později.";

			buy_coins2.text = "Koupit mince";
			most_popular_deal.text = "Nejoblíbenější";
			best_deal.text = "Nejvýhodnější";

			emerald.text = "Smaragd";
			emeraldPackTitle.text = "Sdílejte jednou na Facebooku pro odemknutí tohoto balíčku";
			emeraldPackBtn.text = "Sdílejte, chcete-li odemknout tyto kostičky";
			emeraldPackConfirmed.text = "Kostičky jsou odemknuty!";

			loading_str = "Načítání…";
		}
		// Greek has the most font changes. The tooltips go down to 11, levelreward10 uses
		// (int)(8.5f * 2) = 17 and restart uses (int)(7.5f * 2) = 15.
		if (language == "Greek") {
			game_of_day 	= "Παιχνίδι της ημέρας"; 
			your_mahjong_str    = "Το Μαγιόνγκ σας";
			community_str 	= "Κοινότητας";		
			level_str 		= "Επίπεδο";
			levelreward10_str = "Συγχαρητήρια που παίξατε ως εδώ στο Mahjong Gold! Πολύ εντυπωσιακό!";
			remove_ads_for_str  = "Αφαίρεση Διαφημίσεων";
			time_up			= "ο χρόνος έληξε";
			time_under      = "χρόνος κάτω από";
			second = "δ";

			tooltip1.text = "• Χωρίς Διαφημίσεις\n• Χάστε τα κέρματα σας";
			tooltip1.fontSize = (int) (5.5f * 2); 
			tooltip2.fontSize = (int) (5.5f * 2);
			tooltip2.text = "• Διαφημιστικό βίντεο\n• x3κέρματα";


			levelreward10.text = "Συγχαρητήρια που παίξατε ως εδώ στο Mahjong Gold! Πολύ εντυπωσιακό!";
			levelreward10.fontSize = (int) (8.5f * 2);
			levelreward10_str = "Συγχαρητήρια που παίξατε ως εδώ στο Mahjong Gold! Πολύ εντυπωσιακό!";
			plus1000coins.text = "1000 κέρματα";
			time_under  = "χρόνος κάτω από";

			tuto1.text = "Πατήστε δύο ίδια πλακίδια για να τα ταιριάξετε";
			tuto2.text = "Απομακρύνοντας πλακίδια, μπορείτε να αποκτήσετε πρόσβαση σε αυτά που βρίσκονται από κάτω";
			tuto3.text = "Όταν είναι διαθέσιμα, τα πλακίδια γίνονται πιο φωτεινά";
			tuto4.text = "Κάθε πλακίδιο παραμένει μπλοκαρισμένο έως ότου ελευθερωθεί μία πλευρά (είτε η αριστερή είτε η δεξιά)";
			tuto2.fontSize = (int) (9 * 2);
			tuto4.fontSize = (int) (9 * 2);
			game_lost.text = "Χάσατε";
			no_more_moves.text = "Δεν είναι δυνατές άλλες κινήσεις";
			main_menu.text = "κεντρικό μενού";
			restart.text = "Επανεκκίνηση";
			restart.fontSize = (int) (7.5f * 2);
			level.text = "Επίπεδο";
			level.fontSize = (int) (10 * 2);
			sound2.text = "Ήχος";
			sound2.fontSize = (int) (7 * 2);
			autozoom2.fontSize = (int) (7 * 2);
			restart2.fontSize = (int) (9 * 2);
			quit.fontSize = (int) (9 * 2);
			resume.fontSize = (int) (9 * 2);
			autozoom2.text = "Αυτόματο ζουμ";
			restart2.text = "Επανεκκίνηση";
			quit.text = "Έξοδος από το επίπεδο";
			resume.text = "Συνέχεια";	
			star1.text = "Το Επίπεδο Ολοκληρώθηκε";
			star1.fontSize = (int) (6 * 2);
			star2.fontSize = (int) (6 * 2);
			star3.fontSize = (int) (6 * 2);
			star2.text = "χωρίς βοήθεια ή ανακάτεμα";
			star3.text = "χρόνος κάτω από";
			coins_earned.text = "Κερδισμένα κέρματα";
			coins_earned.fontSize = (int) (7.5f * 2);
			gain_more.text = "Λήψη 200 επιπλέον κερμάτων;";
			no_moves2.text    = "Δεν είναι δυνατές άλλες κινήσεις";
			shuffle.text = "Ανακάτεμα";
			special_offer.text = "Περιορισμένη ειδική προσφορά";
			offer_value.text = "100,000 κέρματα";
			no_thx2.text = "Όχι ευχαριστώ";
			no_ads2.text    = "Χωρίς Διαφημίσεις";
			no_ads2.fontSize = (int) (11 * 2);
			check1.fontSize = (int) (9 * 2);
			check2.fontSize = (int) (9 * 2);
			check1.text = "όχι άλλα μπάνερ και διαφημιστικά βίντεο";
			check2.text = "3 επιπλέον κέρματα για κάθε παιχνίδι";
			remove_ads3.text = "Αφαίρεση Διαφημίσεων";
			no_thx3.text = "Όχι ευχαριστώ";
			how_do_you_like.text = "Σας άρεσε το παιχνίδι;";
			thx_feedback.text = "ευχαριστούμε για τα σχόλιά σας";

			game_of_day     = "Παιχνίδι της ημέρας"; 
			your_mahjong_str    = "Το Μαγιόνγκ σας";
			community_str   = "Κοινότητας";		
			level_str       = "Επίπεδο";
			time_up         = "ο χρόνος έληξε";
			remove_ads_for_str  = "Αφαίρεση Διαφημίσεων";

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
			no_ads.text = "Χωρίς Διαφημίσεις";

			buy_coins.text = "Αγορά κερμάτων";
			coins3.text = "3,000\nκέρματα";
			coins15.text = "15,000\nκέρματα";
			coins35.text = "35,000\nκέρματα";
			coins85.text = "85,000\nκέρματα";
			coins150.text = "150,000\nκέρματα";
			coins250.text = "250,000\nκέρματα";
			buy_upgrade.text = "Αγορά αναβάθμισης";

			your_current_balance.text = "Το τρέχον υπόλοιπό σας:";
			balance_too_low.text = "Το υπόλοιπό σας είναι πολύ χαμηλό.";
			play_more_or.text = "Συνεχίστε το παιχνίδι ή";
			buy_more_coins.text = "αγοράστε περισσότερα κέρματα";
			buy_item.text = "Αγορά αντικειμένου";
			remove_ads.text = "Αφαίρεση Διαφημίσεων";
			pro_1.text = "όχι άλλα μπάνερ και διαφημιστικά βίντεο";
			pro_2.text = "3 επιπλέον κέρματα για κάθε παιχνίδι";
			remove_ads_for.text = "Αφαίρεση Διαφημίσεων";
			store_unaivalable.text = "Το κατάστημα δεν είναι διαθέσιμο";
			seem_to_be_offline.text = "Φαίνεται πως δεν είστε συνδεδεμένοι στο διαδίκτυο ή πως το κατάστημα είναι προσωρινά μη διαθέσιμο.\n\nΠαρακαλούμε προσπαθήστε ξανά αργότερα.";

			buy_coins2.text = "Αγορά κερμάτων";
			most_popular_deal.text = "Πιο δημοφιλή";
			best_deal.text = "Καλύτερη προσφορά";

			emerald.text = "Σμαράγδι";
			emeraldPackTitle.text = "Κοινοποιήστε μία φορά στο Facebook για να ξεκλειδώσετε αυτό το πακέτο";
			emeraldPackBtn.text = "Κοινοποιήστε για να ξεκλειδώσετε αυτά τα πλακίδια";
			emeraldPackConfirmed.text = "Τα πλακίδια ξεκλειδώθηκαν!";

			loading_str = "Φόρτωση…";
			// A closing group of sizes for the store and balance panels. no_ads is 16, and pro_1
			// and pro_2 are 20.
			no_ads.fontSize = (int) (8 * 2);
			your_current_balance.fontSize = (int) (9 *2);
			balance_too_low.fontSize = (int) (7 * 2);
			play_more_or.fontSize = (int) (6.5f * 2);
			buy_more_coins.fontSize = (int) (6.5f * 2);
			remove_ads.fontSize = (int) (9 * 2);
			pro_1.fontSize = (int) (10 * 2);
			pro_2.fontSize = (int) (10 * 2);
		}


		// Turkish sets coins_earned to 15 and splits its text over two lines with \n.
		// plus1000coins is set to 24 here and in Malay, and in no other branch.
		if (language == "Turkish") {
			game_of_day 	= "Günün oyunu"; 
			your_mahjong_str    = "Mahjongunuz";
			community_str 	= "Topluluk";		
			level_str 		= "Seviye";
			levelreward10_str = "Buraya kadar Mahjong Gold oynadığınız için tebrik ederiz! Çok etkileyici!";
			time_up			= "süre doldu";
			time_under      = "şunun altında süre:";
			remove_ads_for_str  = "Reklamları kaldırın";
			second = "s";

			tooltip1.text = "• Reklam yok\n• Madeni paralarını kaybet";
			tooltip2.text = "• Video reklam\n• x3madeni para";
			tooltip1.fontSize = (int) (7 * 2);
			tooltip2.fontSize = (int) (7 * 2);


			levelreward10.text = "Buraya kadar Mahjong Gold oynadığınız için tebrik ederiz! Çok etkileyici!";
			levelreward10_str = "Buraya kadar Mahjong Gold oynadığınız için tebrik ederiz! Çok etkileyici!";
			plus1000coins.text = "1000 madeni para!";
			levelreward10.fontSize = (int) (9 * 2);
			plus1000coins.fontSize = (int) (12 * 2);
			time_under  = "şunun altında süre:";

			tuto1.text = "İki benzer taşı eşleştirmek için üzerlerine tıklayın.";
			tuto2.text = "Taşları kaldırarak, alttaki taşlara erişebilirsiniz.";
			tuto3.text = "Kullanılabilir olduğunda, taşlar daha parlak olur";
			tuto4.text = "Bir taş, bir kenarı (sol veya sağ) boş olana kadar bloke olmuştur";
			game_lost.text = "Oyun Kaybedildi";
			no_more_moves.text = "Daha fazla hamle mümkün değil";
			main_menu.text = "ana menü";
			restart.text = "Yeniden başlat";
			level.text = "Seviye";
			sound2.text = "Ses";
			autozoom2.text = "Otomatik yakınlaştırma";
			sound2.fontSize = (int) (7 * 2);
			autozoom2.fontSize = (int) (7 * 2);
			restart2.text = "Yeniden başlat";
			quit.text = "Seviyeden çık";
			resume.text = "Devam et";	
			star1.text = "Seviye Tamamlandı";
			star2.text = "İpucu ve karışıklık yok";
			star3.text = "şunun altında süre:";
			coins_earned.fontSize = (int) (7.5f * 2);
			coins_earned.text = "Kazanılan madeni\nparalar";
			gain_more.text = "200 ek madeni para kazanabilir misiniz?";
			no_moves2.text    = "Daha fazla hamle mümkün değil";
			shuffle.text = "Karıştır";
			special_offer.text = "Sınırlı özel teklif";
			offer_value.text = "100,000 madeni para";
			no_thx2.text = "Hayır teşekkürler";
			no_ads2.text    = "Reklam yok";
			check1.text = "artık afişler ve video reklamları yok";
			check2.text = "Her oyun için 3 tane daha fazla madeni para";
			check1.fontSize = (int) (10 * 2); 
			check2.fontSize = (int) (10 * 2);
			remove_ads3.text = "Reklamları kaldırın";
			no_thx3.text = "Hayır teşekkürler";
			how_do_you_like.text = "Bu oyunu nasıl sevdiniz?";
			thx_feedback.text = "geri bildiriminiz için teşekkürler";
			thx_feedback.fontSize = (int) (10 * 2);

			game_of_day     = "Günün oyunu"; 
			your_mahjong_str    = "Mahjongunuz";
			community_str   = "Topluluk";		
			level_str       = "Seviye";
			time_up         = "süre doldu";
			remove_ads_for_str  = "Reklamları kaldırın";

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
			no_ads.text = "Reklam yok";

			buy_coins.text = "Madeni para satın alın";
			coins3.text = "3,000\nmadeni para";
			coins15.text = "15,000\nmadeni para";
			coins35.text = "35,000\nmadeni para";
			coins85.text = "85,000\nmadeni para";
			coins150.text = "150,000\nmadeni para";
			coins250.text = "250,000\nmadeni para";
			buy_upgrade.text = "Yükseltme satın al";

			your_current_balance.text = "Geçerli bakiyeniz:";
			balance_too_low.text = "Bakiyeniz çok düşük.";
			play_more_or.text = "Daha fazla oynayın veya";
			buy_more_coins.text = "Daha fazla madeni para satın alın";
			buy_item.text = "Öğe alın";
			remove_ads.text = "Reklamları kaldırın";
			pro_1.text = "artık afişler ve video reklamları yok";
			pro_2.text = "Her oyun için 3 tane daha fazla madeni para";
			remove_ads_for.text = "Reklamları kaldırın";
			store_unaivalable.text = "Mağaza kullanılamıyor.";
			seem_to_be_offline.text = "Çevrimdışı gibi görünüyorsunuz veya mağaza şu anda kullanılamıyor.\n\nLütfen daha sonra tekrar deneyin.";

			buy_coins2.text = "Madeni para satın alın";
			most_popular_deal.text = "En popüler";
			best_deal.text = "En iyi fırsat";

			emerald.text = "Zümrüt Yeşili";
			emeraldPackTitle.text = "Bu paketin kilidini açmak için Facebook'ta bir kez paylaşın";
			emeraldPackBtn.text = "Bu taşların kilidini açmak için paylaşın";
			emeraldPackConfirmed.text = "Taşların kilidi açıldı!";

			loading_str = "Yükleniyor…";
			// These three sizes come after the balance texts were assigned above. The final values
			// are 16, 12 and 12.
			balance_too_low.fontSize = (int) (8 * 2);
			play_more_or.fontSize = (int) (6 * 2);
			buy_more_coins.fontSize = (int) (6 * 2);
		}


		// Malay sets levelreward10 to 16, plus1000coins to 24, and near the end coins_earned to
		// 14, the check lines to 20 and thx_feedback to 20.
		if (language == "Malay") {
			game_of_day 	= "Permainan Hari Ini"; 
			your_mahjong_str    = "Mahjong Anda";
			community_str 	= "Komuniti";		
			level_str 		= "Tahap";
			levelreward10_str = "Tahniah kerana bermain sejauh ini dalam Mahjong Emas! Sangat mengagumkan!";
			time_up			= "masa telah tamat";
			time_under      = "masa di bawah";
			remove_ads_for_str  = "Singkirkan Iklan";
			second = "s";

			tooltip1.text = "• Tiada Iklan\n• Hilang duit syiling anda";
			tooltip2.text = "• Iklan Video\n• x3 duit syiling";


			levelreward10.text = "Tahniah kerana bermain sejauh ini dalam Mahjong Emas! Sangat mengagumkan!";
			levelreward10.fontSize = (int) (8 * 2);
			levelreward10_str = "Tahniah kerana bermain sejauh ini dalam Mahjong Emas! Sangat mengagumkan!";
			plus1000coins.text = "1000 duit syiling!";
			plus1000coins.fontSize = (int) (12 * 2);
			time_under  = "masa di bawah";

			tuto1.text = "Klik pada dua jubin yang serupa untuk memadankannya";
			tuto2.text = "Dengan menyingkirkan jubin, anda boleh akses kepada jubin yang terletak di bawahnya";
			tuto3.text = "Apabila jubin boleh digunakan, ia akan menjadi lebih cerah";
			tuto4.text = "Jubin disekat sehingga satu sisi (kiri atau kanan) dibebaskan";
			game_lost.text = "Permainan Yang Kalah";
			no_more_moves.text = "Tiada langkah lagi";
			main_menu.text = "menu utama";
			restart.text = "Mula Sekali Lagi";
			level.text = "Tahap";
			sound2.text = "Bunyi";
			autozoom2.text = "Zum auto";
			restart2.text = "Mula Sekali Lagi";
			quit.text = "Berhenti tahap ini";
			resume.text = "Teruskan";	
			star1.text = "Tahap Dilengkapkan";
			star2.text = "tiada petunjuk dan tiada kocok";
			star3.text = "masa di bawah";
			coins_earned.text = "Duit syiling diperolehi";
			gain_more.text = "Dapatkan 200 duit syiling tambahan?";
			no_moves2.text    = "Tiada langkah lagi";
			shuffle.text = "Kocok";
			special_offer.text = "Tawaran istimewa terhad";
			offer_value.text = "100,000 duit syiling";
			no_thx2.text = "Tidak, terima kasih";
			no_ads2.text    = "Tiada Iklan";
			check1.text = "tiada lagi perentang atau video iklan";
			check2.text = "3 lagi duit syiling untuk setiap permainan";
			remove_ads3.text = "Singkirkan Iklan";
			no_thx3.text = "Tidak, terima kasih";
			how_do_you_like.text = "Adakah anda suka permainan ini?";
			thx_feedback.text = "terima kasih di atas maklum balas anda";

			game_of_day     = "Permainan Hari Ini"; 
			your_mahjong_str    = "Mahjong Anda";
			community_str   = "Komuniti";		
			level_str       = "Tahap";
			time_up         = "masa telah tamat";
			remove_ads_for_str  = "Singkirkan Iklan";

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
			no_ads.text = "Tiada Iklan";

			buy_coins.text = "Beli duit syiling";
			coins3.text = "3,000\nduit syiling";
			coins15.text = "15,000\nduit syiling";
			coins35.text = "35,000\nduit syiling";
			coins85.text = "85,000\nduit syiling";
			coins150.text = "150,000\nduit syiling";
			coins250.text = "250,000\nduit syiling";
			buy_upgrade.text = "Beli kenaikan taraf";

			your_current_balance.text = "Baki semasa anda:";
			balance_too_low.text = "Baki anda amat rendah.";
			play_more_or.text = "Main lagi atau";
			buy_more_coins.text = "Beli duit syiling lagi";
			buy_item.text = "Beli Item";
			remove_ads.text = "Singkirkan Iklan";
			pro_1.text = "tiada lagi perentang atau video iklan";
			pro_2.text = "3 lagi duit syiling untuk setiap permainan";
			remove_ads_for.text = "Singkirkan Iklan";
			store_unaivalable.text = "Kedai tidak tersedia";
			seem_to_be_offline.text = "Anda kelihatannya berada di luar talian atau kedai tidak tersedia pada ketika ini.\n\nSila cuba semula sebentar lagi.";

			buy_coins2.text = "Beli duit syiling";
			most_popular_deal.text = "Paling popular";
			best_deal.text = "Tawaran terbaik";

			emerald.text = "Zamrud";
			emeraldPackTitle.text = "Kongsikan hanya sekali di Facebook untuk membuka kunci pek ini";
			emeraldPackBtn.text = "Kongsi untuk membuka kunci jubin ini";
			emeraldPackConfirmed.text = "Jubin dibuka kunci!";

			loading_str = "Memuatkan...";
			coins_earned.fontSize = (int) (7 * 2);
			check1.fontSize = (int) (10*2);
			check2.fontSize = (int) (10*2);
			thx_feedback.fontSize = (int) (10 * 2);
		}


		// Thai sets the seconds suffix to a whole word, and time_under to a phrase that already
		// includes the two-minute limit.
		if (language == "Thai") {
			game_of_day 	= "เกมประจำวันนี้"; 
			your_mahjong_str    = "Mahjong ของคุณ";
			community_str 	= "กระดานของกลุ่ม";		
			level_str 		= "ระดับ";
			levelreward10_str = "ยินดีด้วยที่คุณเล่น Mahjong Gold มาได้ไกลขนาดนี้ น่าประทับใจมาก! ";
			time_up			= "หมดเวลา";
			time_under     = "จับเวลาภายใน 2 นาที";
			remove_ads_for_str  = "เอาโฆษณาออก";
			second = "วินาที";

			tooltip1.text = "• ไม่มีโฆษณา\n• เสียเหรียญ";
			tooltip2.text = "• ดูโฆษณา\n• x3เหรียญ";


			levelreward10.fontSize = (int) (9 * 2);
			levelreward10.text = "ยินดีด้วยที่คุณเล่น Mahjong Gold มาได้ไกลขนาดนี้ น่าประทับใจมาก! ";
			levelreward10_str = "ยินดีด้วยที่คุณเล่น Mahjong Gold มาได้ไกลขนาดนี้ น่าประทับใจมาก! ";
			plus1000coins.text = "1000 เหรียญ!";
			time_under  = "จับเวลาภายใน 2 นาที";

			tuto1.text = "คลิกที่ไพ่ที่เหมือนกันสองใบเพื่อจับคู่";
			tuto2.text = "เมื่อไพ่ถูกนำออก คุณสามารถเข้าถึงไพ่ที่อยู่ด้านล่างไพ่เหล่านั้น";
			tuto3.text = "เมื่อไพ่สามารถใช้ได้ ไพ่นั้นจะสว่างขึ้น";
			tuto4.text = "ไพ่จะถูกบล็อกจนกว่าข้างใดข้างหนึ่ง (ซ้ายหรือขวา) เป็นอิสระ";
			game_lost.text = "จบเกม";
			no_more_moves.text = "ไม่สามารถเคลื่อนย้ายได้อีก";
			main_menu.text = "เมนูหลัก";
			restart.text = "เริ่มต้นระดับใหม่";
			level.text = "ระดับ";
			sound2.text = "เสียง";
			autozoom2.text = "ซูมอัตโนมัติ";
			restart2.text = "เริ่มต้นระดับใหม่";
			quit.text = "ออกจากระดับ";
			resume.text = "กลับคืนใหม่";	
			star1.text = "จบระดับ";
			star2.text = "ไม่มีคำแนะนำและไม่มีการสับเปลี่ยน";
			star3.text = "จับเวลาภายใน 2 นาที";
			coins_earned.text = "ได้รับเหรียญ";
			gain_more.text = "รับเหรียญเพิ่ม 200 เหรียญไหม? ";
			no_moves2.text    = "ไม่สามารถเคลื่อนย้ายได้อีก";
			shuffle.text = "สับเปลี่ยน";
			special_offer.text = "ข้อเสนอพิเศษจำกัด";
			offer_value.text = "100,000 เหรียญ";
			no_thx2.text = "ไม่ ขอบคุณ";
			no_ads2.text    = "ไม่มีโฆษณา";
			check1.text = "ไม่มีโฆษณารูปภาพหรือวีดีโอแล้ว";
			check2.text = "เหรียญมากขึ้น 3 เท่าสำหรับแต่ละเกม";
			remove_ads3.text = "เอาโฆษณาออก";
			no_thx3.text = "ไม่ ขอบคุณ";
			how_do_you_like.text = "คุณชอบเกมนี้แค่ไหน";
			thx_feedback.text = "ขอบคุณสำหรับคำติชม";

			game_of_day     = "เกมประจำวันนี้"; 
			your_mahjong_str    = "Mahjong ของคุณ";
			community_str   = "กระดานของกลุ่ม";		
			level_str       = "ระดับ";
			time_up         = "หมดเวลา";
			remove_ads_for_str  = "เอาโฆษณาออก";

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
			no_ads.text = "ไม่มีโฆษณา";

			buy_coins.text = "ซื้อเหรียญ";
			coins3.text = "3,000\nเหรียญ";
			coins15.text = "15,000\nเหรียญ";
			coins35.text = "35,000\nเหรียญ";
			coins85.text = "85,000\nเหรียญ";
			coins150.text = "150,000\nเหรียญ";
			coins250.text = "250,000\nเหรียญ";
			buy_upgrade.text = "ซื้ออัพเกรด";

			your_current_balance.text = "ยอดคงเหลือในบัญชี";
			balance_too_low.text = "ยอดคงเหลือในบัญชีต่ำเกินไป";
			play_more_or.text = "เล่นอีกครั้ง หรือ";
			buy_more_coins.text = "ซื้อเหรียญ";
			buy_item.text = "ซื้อไอเทม";
			remove_ads.text = "เอาโฆษณาออก";
			pro_1.text = "ไม่มีโฆษณารูปภาพหรือวีดีโอแล้ว";
			pro_2.text = "เหรียญมากขึ้น 3 เท่าสำหรับแต่ละเกม";
			remove_ads_for.text = "เอาโฆษณาออก";
			store_unaivalable.text = "ร้านค้าไม่พร้อมใช้งาน";
			seem_to_be_offline.text = "คุณไม่มีการเชื่อมต่อหรือร้านค้าในขณะนี้ไม่พร้อมใช้งาน\n\nกรุณาลองใหม่อีกครั้งในภายหลัง";

			buy_coins2.text = "ซื้อเหรียญ";
			most_popular_deal.text = "ที่นิยมมากที่สุด";
			best_deal.text = "โปรโมชั่นที่ดีที่สุด";

			emerald.text = "มรกต";
			loading_str = "กำลังโหลด...";
			// Thai resizes only play_more_or, to 18, and no_ads, also to 18.
			play_more_or.fontSize = (int) (9 * 2);
			no_ads.fontSize = (int) (9 * 2);
			emeraldPackTitle.text = "แบ่งปันบน Facebook เพื่อรับชุดนี้";
			emeraldPackBtn.text = "แชร์เพื่อปลดล็อก";
			emeraldPackConfirmed.text = "ปลดล็อค!";
		}


		// Indonesian uses a "<" sign in its time texts. It sets the star captions to 12, the check
		// lines to 14, how_do_you_like to 24 and thx_feedback to 22.
		if (language == "Indonesian") {
			game_of_day 	= "Permainan hari ini"; 
			your_mahjong_str    = "Mahjong-mu";
			community_str 	= "Komunitas";		
			level_str 		= "Level";
			levelreward10_str = "Selamat telah memainkan Mahjong Gold sejauh ini! Hebat!";
			time_up			= "waktu habis";
			time_under      = "Waktu tersisa < 2 menit";
			remove_ads_for_str  = "Hilangkan iklan";
			second = "d";

			tooltip1.text = "• Tapna Iklan\n• Hilang koin";
			tooltip2.text = "• Tonton iklan\n• x3 koin";


			levelreward10.text = "Selamat telah memainkan Mahjong Gold sejauh ini! Hebat!";
			levelreward10_str = "Selamat telah memainkan Mahjong Gold sejauh ini! Hebat!";
			plus1000coins.text = "1000 koin!";
			time_under  = "Waktu tersisa < 2 menit";

			tuto1.text = "Sentuh dua batu yang sama untuk mencocokkannya";
			tuto2.text = "Dengan menyingkitkan batu, kamu bisa mengakses batu-batu dibawahnya";
			tuto3.text = "Saat tersedia, batu akan menjadi lebih terang";
			tuto4.text = "Batu tertutup sampai salah satu sisi (kiri/kanan) terbuka";
			game_lost.text = "KALAH";
			no_more_moves.text = "Tidak ada gerakan yang tersedia";
			main_menu.text = "menu utama";
			restart.text = "Ulangi level";
			level.text = "Level";
			sound2.text = "Suara";
			autozoom2.text = "Auto-zoom";
			restart2.text = "Ulangi level";
			quit.text = "Keluar level";
			resume.text = "Lanjutkan";	
			star1.text = "Level selesai";
			star2.text = "Tanpa Tip maupun mengocok";
			star3.text = "Waktu tersisa < 2 menit";
			star1.fontSize = (int) (6 * 2);
			star2.fontSize = (int) (6 * 2);
			star3.fontSize = (int) (6 * 2);
			coins_earned.fontSize = (int) (9 * 2);
			coins_earned.text = "Koin yang didapat";
			gain_more.text = "Dapatkan 200 koin lebih?";
			no_moves2.text    = "Tidak ada gerakan yang tersedia";
			shuffle.text = "Kocok";
			special_offer.text = "Promo terbatas";
			offer_value.text = "100,000 koin";
			no_thx2.text = "Tidak";
			no_ads2.text    = "Tapna Iklan";
			check1.text = "Iklan banner dan video akan hilang";
			check2.text = "x3 lebih banyak koin setiap permainan";
			check1.fontSize = (int) (7 * 2);
			check2.fontSize = (int) (7 * 2);
			remove_ads3.text = "Hilangkan iklan";
			no_thx3.text = "Tidak";
			how_do_you_like.text = "Bagaimana pendapatmu tentang permainan ini?";
			thx_feedback.text = "terimakasih untuk masukannya";
			how_do_you_like.fontSize = (int) (12 * 2);
			thx_feedback.fontSize = (int) (11 * 2);

			game_of_day     = "Permainan hari ini"; 
			your_mahjong_str    = "Mahjong-mu";
			community_str   = "Komunitas";		
			level_str       = "Level";
			time_up         = "waktu habis";
			remove_ads_for_str  = "Hilangkan iklan";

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
			no_ads.text = "Tapna Iklan";

			buy_coins.text = "Beli Koin";
			coins3.text = "3,000\nkoin";
			coins15.text = "15,000\nkoin";
			coins35.text = "35,000\nkoin";
			coins85.text = "85,000\nkoin";
			coins150.text = "150,000\nkoin";
			coins250.text = "250,000\nkoin";
			buy_upgrade.text = "Beli tambahan";

			your_current_balance.text = "Saldo sekarang:";
			balance_too_low.text = "Saldo terlalu rendah.";
			play_more_or.text = "Main lagi atau";
			buy_more_coins.text = "Beli Koin";
			buy_item.text = "Beli barang";
			remove_ads.text = "Hilangkan iklan";
			pro_1.text = "Iklan banner dan video akan hilang";
			pro_2.text = "x3 lebih banyak koin setiap permainan";
			remove_ads_for.text = "Hilangkan iklan";
			store_unaivalable.text = "Toko tidak tersedia";
			seem_to_be_offline.text = "Kamu sedang offline, atau toko sedang tidak tersedia.\n\nSilahkan coba beberapa saat lagi.";

			buy_coins2.text = "Beli Koin";
			most_popular_deal.text = "Terpopuler";
			best_deal.text = "Promo terbaik";

			emerald.text = "Zamrud";
			loading_str = "Memuat...";
			emeraldPackTitle.text = "Bagikan di Facebook untuk mendapatkan paket ini";
			emeraldPackBtn.text = "Bagikan untuk membuka batu ini";
			emeraldPackConfirmed.text = "Batu terbuka!";
		}


		// Runs after every translation block, so it converts the Arabic text just assigned. Each
		// RTLSupport call converts whatever its label currently holds. Running this block twice
		// would pass already converted text through the fixer again.
		if (language == "Arabic") {
			//Store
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
			RTLSupport(backgrounds);
			RTLSupport(green);
			RTLSupport(red);
			RTLSupport(wood);
			RTLSupport(blue);
			RTLSupport(white);
			RTLSupport(no_ads);
			RTLSupport(buy_coins);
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

			// The board and pop-up labels, converted the same way as the store labels above. Their
			// Arabic text was set in the earlier Arabic block.
			RTLSupport(tooltip1);
			RTLSupport(tooltip2);
			RTLSupport(levelreward10);
			RTLSupport(plus1000coins);
			RTLSupport(tuto1);
			RTLSupport(tuto2);
			RTLSupport(tuto3);
			RTLSupport(tuto4);
			RTLSupport(game_lost);
			RTLSupport(no_more_moves);
			RTLSupport(main_menu);
			RTLSupport(restart);
			RTLSupport(sound2);
			RTLSupport(autozoom2);
			RTLSupport(restart2);
			RTLSupport(quit);
			RTLSupport(resume);
			RTLSupport(star1);
			RTLSupport(star2);
			RTLSupport(star3);
			RTLSupport(coins_earned);
			RTLSupport(gain_more);
			RTLSupport(no_moves2);
			RTLSupport(shuffle);
			RTLSupport(special_offer);
			RTLSupport(offer_value);
			RTLSupport(no_thx2);
			RTLSupport(no_ads2);
			RTLSupport(check1);
			RTLSupport(check2);
			RTLSupport(remove_ads3);
			RTLSupport(no_thx3);
			RTLSupport(how_do_you_like);
			RTLSupport(thx_feedback);
			RTLSupport(level);
			RTLSupport(remove_ads_for);

			RTLSupport(emerald);
			RTLSupport(emeraldPackTitle);
			RTLSupport(emeraldPackBtn);
			RTLSupport(emeraldPackConfirmed);


			// The plain string fields get the same conversion through ReturnRTLString, because
			// they are not held by a Text component.
			time_under  = ReturnRTLString(time_under);
			second	= ReturnRTLString(second);			

			game_of_day     = ReturnRTLString(game_of_day);		
			your_mahjong_str    = ReturnRTLString(your_mahjong_str);		
			community_str   = ReturnRTLString(community_str);		
			time_up         = ReturnRTLString(time_up);	
			remove_ads_for_str  = ReturnRTLString(remove_ads_for_str);	
			loading_str = ReturnRTLString(loading_str);	
			levelreward10_str = ReturnRTLString(levelreward10_str);
		}

	}//void Set_buttons()



	//ARABE
	private void RTLSupport(Text target) {
		// Replaces the label's text with the output of ArabicFixer.Fix. Both library options are
		// passed as true: tashkeel keeps the diacritic marks, and hinduNumbers writes digits as
		// Arabic-Indic numerals. In coin-pack labels, for example, the digits of "3,000" change as
		// well.
		var tashkeel 		=	true;
		var hinduNumbers 	=	true;
		target.text 		= 	ArabicFixer.Fix (target.text, tashkeel, hinduNumbers);		
	}

	/// <summary>
	/// The same conversion as RTLSupport, but it returns the result instead of writing it to a
	/// label. Msg_strings, Gain_More, RemoveAdsFor, CongratulationOnReaching and timeUnderString
	/// call it for their Arabic cases after inserting their values, so those numbers are converted
	/// along with the words.
	/// </summary>
	public string ReturnRTLString(string text) {
		var tashkeel 		=	true;
		var hinduNumbers 	=	true;
		return ArabicFixer.Fix (text, tashkeel, hinduNumbers);		
	}


	/// <summary>
	/// Chooses a milestone message. Each block first sets a general line, then replaces it for
	/// exactly 10, 50, 100, 200, 300, 400 or 500; any other level, such as 75, gets the general
	/// line. The English text is computed first and remains only when no language block matches.
	/// Arabic returns from inside its block; every other path reaches the final return.
	/// </summary>
	public string Msg_strings(int level, string game_title) {

		// game_title is inserted into this general line and the level-400 line. Concatenating a
		// null title gives an empty string in its place, not an error.
		string str = "Congratulations on playing this far " + game_title + "! Very impressive!";
		// Separate ifs rather than else-if. Since the levels differ, at most one of them matches.
		if (level == 10) str = "Congratulations on reaching level 10! Well played!";
		if (level == 50) str = "Level 50! Nice! :)";
		if (level == 100) str = "Wow! Level 100! Only a few players manage to go this far!";
		if (level == 200) str = "You are officially a Mahjong Master! Congratulations on reaching level 200!!";
		if (level == 300) str = "Only a few dozen people reach this far! Level 300! Again, all our congratulations!";
		if (level == 400) str = "Stunning, level 400! You are the king of " + game_title + "!";
		if (level == 500) str = "Ok, now we are truly speechless... Level 500! That's seriously impressive!!";

		// Each language block reassigns str in full, discarding the English result. Example:
		// French with level 200 and title "X" gives "Vous êtes officiellement un maitre de X!
		// Félicitations pour avoir atteint le niveau 200 !".
		if (language == "French") {   
			str = "Félicitations d'être arrivé aussi loin! Joli!";
			if (level == 10) str = "Félicitations, vous avez atteint le niveau 10!";
			if (level == 50) str = "Vous avez atteint le niveau 50 ! Félicitations :)";
			if (level == 100) str = "Vous avez atteint le niveau 100 ! Impressionnant !";
			if (level == 200) str = "Vous êtes officiellement un maitre de " + game_title + "! Félicitations pour avoir atteint le niveau 200 !";
			if (level == 300) str = "Seule une infime minorité arrive à atteindre le niveau 300. Félicitations pour cet exploit ! ";
			if (level == 400) str = "Chapeau bas ! Vous avez atteint le niveau 400! Vous êtes le Roi ou la Reine du Mahjong !!!";
			if (level == 500) str = "Vous l'avez fait!! Le niveau 500 est atteint. Toute l'équipe " + game_title + " vous félicite!!";
		}

		if (language == "Arabic") {   
			str = "مبروك على اللعب لهذه المرحلة من ماهجونج الذهب. مدهش جداً.";
			if (level == 10) str = "مبروك الوصول للمستوى ١٠! لعب جيد.";
			if (level == 50) str = "المستوى ٥٠!! جميل!!";
			if (level == 100) str = "روعة! المستوى ١٠٠!!القليل من اللاعبين يستطيعون الوصول لهذه المرحلة";
			if (level == 200) str = "انت رسميا سيد ماهجونج. مبروك الوصول الى المستوى ٢٠٠!!";
			if (level == 300) str = "القليل من الناس يصلون الى هذه المرحلة، المستوى ٣٠٠! نجدد تهنئتنا لك.";
			if (level == 400) str = "مذهل، المستوى ٤٠٠!! انت ملك/ملكة ماهجونج الذهب.";
			if (level == 500) str = "نحن بالفعل عاجزون عن الكلام. المستوى ٥٠٠!! هذا مثير للإعجاب.";
			// The only early return in this method. The Arabic sentence is converted here, so
			// callers receive display-ready text.
			return ReturnRTLString (str);
		}

		// Portuguese, like most blocks from here on, inserts no game_title and uses only the level
		// to pick its line.
		if (language == "Portuguese") {  
			str = "Parabéns!";
			if (level == 10) str = "Parabéns chegou ao nível 10!";
			if (level == 50) str = "Parabéns chegou ao nível 50! Parabéns :)";
			if (level == 100) str = "Parabéns chegou ao nível 100! Fantástico!";
			if (level == 200) str = "Você é um jogador oficial do Mahjong! Parabéns por ter chegado ao nível 200!";
			if (level == 300) str = "Só uma minoria chega ao nível 300. Muitos parabéns por esta prova!";
			if (level == 400) str = "Impressionante! Chegou ao nível 400! Você é o rei ou a rainha do Mahjong!";
			if (level == 500) str =   "Você consegiu! Atingiu o nível 500. A equipa do Mahjong da-lhe os parabéns!";
		}

		if (language == "ChineseTraditional") {  
			str = "恭喜您達到這麼高的級別！";
			if (level == 10) str = "恭喜達到10級！";
			if (level == 50) str = "50級了!厲害！恭喜!";
			if (level == 100) str = "哇！100級了！難以置信！";
			if (level == 200) str = "您已成為麻將大師! 恭喜達到200級！";
			if (level == 300) str =    "只有少數人達到您現在的級別！ 300級！膜拜！";
			if (level == 400) str = "真的嗎？ 400級！您是金麻將的霸主！";
			if (level == 500) str = "天哪...500級！真是難以置信，金麻將團隊全體向您致敬！ ！";
		}

		if (language == "ChineseSimplified") {  
			str = "恭喜您达到这么高的级别！";
			if (level == 10) str = "恭喜达到10级！";
			if (level == 50) str = "50级了!厉害！恭喜!";
			if (level == 100) str = "哇！100级了！难以置信！";
			if (level == 200) str = "您已成为麻将大师! 恭喜达到200级！";
			if (level == 300) str =    "只有少数人达到您现在的级别！300级！膜拜！";
			if (level == 400) str = "真的吗？400级！您是金麻将的霸主！";
			if (level == 500) str = "天哪，无语...500级！真是难以置信，金麻将团队全体向您致敬！！";
		}

		if (language == "Russian") {
			str = "Поздравляем с достижением высокого уровня в маджонг золото! Это впечатляет !";
			if (level == 10) str = "Поздравляем с достижением десятого уровня  ! Отлично сыграно !";
			if (level == 50) str = "Уровень 50! Отлично :)";
			if (level == 100) str = "Wow ! Уровень 100 ! Немногие игроки дошли досюда!";
			if (level == 200) str = "Вы официально мастер Маджонг! Поздравления с достижением уровня 200!!";
			if (level == 300) str =    "Только несколько дюжен игроков дошли до этого уровня ! Уровень 300 ! Примите наши поздравления !";
			if (level == 400) str = "Невероятно, уровень 400 ! Вы - король / королева маджонг золото!";
			if (level == 500) str = "Ок, на сейчас у нас пропал дар речи... Уровень 500! Это реально впечатляет !";
		}

		if (language == "Korean") {    
			str = "여기까지 마종골드를 플레이하신 것을 축하드립니다! 대단하군요!";
			if (level == 10) str = "레벨10 달성을 축하합니다! 잘하시네요!";
			if (level == 50) str =    "레벨 50! 훌륭합니다! :)";
			if (level == 100) str =    "와우! 레벨 100! 여기까지 온 플레이어는 꽤 적은데요!";
			if (level == 200) str =    "당신은 공식적으로 마작 마스터입니다! 레벨 200 달성을 축하합니다!!";
			if (level == 300) str =    "몇십명의 유저만이 여기까지 도달합니다! 레벨 300 달성을 축하합니다!";
			if (level == 400) str = "놀랍습니다, 레벨 400! 당신은 마종 골드의 왕입니다.";
			if (level == 500) str = "이제 정말 할말이 없네요... 레벨 500! 정말 대단하네요!";
		}

		// German inserts game_title only at level 400. Spanish inserts it only at level 500.
		if (language == "German") {
			str = "Herzlichen Glückwunsch dass du so weit in Mahjong Gold gekommen bist!\nSehr beeindruckend!";
			if (level == 10) str = "Herzlichen Glückwunsch, du hast Level 10 erreicht! Klasse gespielt!";
			if (level == 50) str = "Level 50! Hervorragend :)";
			if (level == 100) str = "Wow! Level 100! Das haben nur einige Spieler bis jetzt geschafft!";
			if (level == 200) str = "Du bist offiziell ein Mahjong Master! Herzlichen Glückwunsch! Du hast Level 200 erreicht!";
			if (level == 300) str =    "Nur ein paar Spieler haben es bis hierhin geschafft! Level 300! Herzlichen Glückwunsch!";
			if (level == 400) str =    "Beeindruckend! Level 400! Du bist die Königin oder der König von " + game_title + "!";
			if (level == 500) str =    "Ok, jetzt sind wir wirklich sprachlos.. Level 500! Das ist absolut beeindruckend!";
		}

		if (language == "Spanish") {
			str = "¡Felicidades por llegar tan lejos! ¡Impresionante!";
			if (level == 10) str = "¡Felicidades por llegar al nivel 10! ¡Bien hecho!";
			if (level == 50) str = "¡Ha llegado al nivel 50! ¡Felicidades! :)";
			if (level == 100) str =    "¡Ha llegado al nivel 100! ¡Impresionante!";
			if (level == 200) str      = "¡Felicidades por llegar al nivel 200! ¡Oficialmente eres un maestro de Mahjong!";
			if (level == 300) str = "¡Sólo unos pocos han llegado al nivel 300! ¡Felicidades por este logro!";
			if (level == 400) str = "¡Maravilloso! ¡Nivel 400! ¡Eres el Rey o la Reina de Mahjong!";
			if (level == 500) str = "¡Lo has conseguido! ¡Nivel 500 alcanzado! ¡Felicitaciones de todo el equipo de " + game_title + "!";
		}

		if (language == "Italian") {
			str = "Congratulazioni per questa partita! Davvero impressionante!";
			if (level == 10) str = "Congratulazioni, hai raggiunto il livello 10! Ben fatta!";
			if (level == 50) str = "Livello 50! Bene! :)";
			if (level == 100) str =    "Wow! Livello 100! In pochi hanno raggiunto questo livello!";
			if (level == 200) str = "Sei ufficialmente un Maestro Mahjong. Congratulazioni per aver raggiunto il livello 200!";
			if (level == 300) str = "Solo poche dozzine di persone l'hanno raggiunto! Livello 300! Ancora una volta congratulazioni!";
			if (level == 400) str =    "Incredibile! Hai raggiunto il livello 400! Sei il Re del Mahjong!!";
			if (level == 500) str =    "OK, stavolta siamo senza parole. Livello 500! Incredibile!!";
		}

		if (language == "Japanese") {
			str = "麻雀ゴールドをプレイしてくれてありがとう！";
			if (level == 10) str = "レベル10到達おめでとう！よくやった！";
			if (level == 50) str = "レベル50！ナイス！:)";
			if (level == 100) str = "なんと！レベル100！ここまで来るとは大したものだ！";
			if (level == 200) str = "麻雀マスターに認定します！レベル200到達おめでとう！";
			if (level == 300) str = "レベル300まで来た！指折りの雀士だ、本当におめでとう！";
			if (level == 400) str = "すごい、レベル400！あなたは麻雀ゴールドキングだ！";
			if (level == 500) str = "OK、何と言えばいいだろう…レベル500！すごすぎる！！";
		}

		if (language == "Hungarian") {
			str = "Gratulálunk, hogy ilyen messzire jutott a Mahjong Gold-ban. Igazán lenyűgöző!";
			if (level == 10) str = "Gratulálunk a 10. szint eléréshez! Ügyesen játszott!";
			if (level == 50) str = "50. Szint! Szép!";
			if (level == 100) str =    "Az igen! 100. szint. Csak néhány játékos tudja elérni!";
			if (level == 200) str = "Ön hivatalosan is egy Mahjong Mester! Gratulálunk a 200. szint eléréséhez!!";
			if (level == 300) str =    "Csak néhány tucat ember jut el eddig! 300. Szint! Fogadja minden elismerésünket!";
			if (level == 400) str = "Elképesztő, 400. szint! Ön a Mahjong királya!";
			if (level == 500) str = "Rendben, most már tényleg elakad a szavunk… 500. szint! Ez káprázatos teljesítmény!!";
		}

		if (language == "Polish") {  
			str = "Gratulujemy zajścia tak daleko w Mahjong Gold! Imponujące!";
			if (level == 10) str = "Gratulujemy osiągnięcia poziomu 10! Dobra robota!";
			if (level == 50) str = "Poziom 50! Nieźle! :)";
			if (level == 100) str = "Wow! Poziom 100! Tylko garstka graczy doszła tak daleko!";
			if (level == 200) str =   "Jesteś oficjalnie Mistrzem Mahjong! Gratulujemy osiągnięcia poziomu 200!!";
			if (level == 300) str =    "Tylko kilkadziesiąt osób doszło tak daleko! Poziom 300! Jeszcze raz, gratulacje!";
			if (level == 400) str =    "Oszałamiające, poziom 400! Jesteś królem Mahjong!";
			if (level == 500) str =    "Ok, teraz naprawdę zabrakło nam słów... Poziom 500! To naprawdę imponujące!!";
		}

		if (language == "Bulgarian") {
			str = "Поздравления, че стигнахте толкова далеч в Mahjong Gold! Наистина впечатляващо!";
			if (level == 10) str = "Поздравления за 10-то ниво! Добра игра!";
			if (level == 50) str = "Ниво 50! Страхотно!";
			if (level == 100) str =    "Еха! Ниво 100! Само някои играчи успяват да стигнат толкова далеч!";
			if (level == 200) str =    "Вие вече официално сте майстор на Маджонг! Поздравления за ниво 200!!";
			if (level == 300) str =    "Само няколкостотин души успяват да стигнат толкова далеч! Ниво 300! Отново, приемете нашите поздравления!";
			if (level == 400) str = "Невероятно, ниво 400! Вие сте царят на Маджонг!";
			if (level == 500) str = "Ок, сега вече наистина останахме без думи. Ниво 500! Това е изключително впечатляващо!";
		}

		if (language == "Romanian") {  
			str = "Felicitări pentru că ai jucat până aici Mahjong Gold! Impresionant!";
			if (level == 10) str = "Felicitări pentru că ai ajuns la nivelul 10! Bine jucat!";
			if (level == 50) str = "Nivelul 50! Frumos! :)";
			if (level == 100) str = "Uau! Nivelul 100! Numai câțiva jucători reușesc să ajungă până aici!";
			if (level == 200) str =   "Ești oficial un Maestru al Mahjong-ului! Felicitări pentru că ai ajuns la nivelul 200!!";
			if (level == 300) str =    "Numai câteva zeci de persoane ajung până aici! Nivelul 300! Din nou, toate felicitările noastre!";
			if (level == 400) str =    "Uluitor, nivelul 400! Ești regele Mahjong-ului!";
			if (level == 500) str =    "Bun, acum chiar că nu mai avem cuvinte... Nivelul 500! Serios, e impresionant!!";
		}

		if (language == "Czech") {  
			str = "Gratulujeme vám, že jste dostali tak daleko v Mahjong Gold! Velmi působivé!";
			if (level == 10) str = "Gratulujeme k dosažení úrovně 10! Jste dobří!";
			if (level == 50) str = "Úroveň 50! Paráda! :)";
			if (level == 100) str = "Páni! Úroveň 100! Jen několik hráčů se dostane tak daleko!";
			if (level == 200) str =   "Jste oficiálně mistrem hry Mahjong! Gratulujeme vám k dosažení úrovně 200!";
			if (level == 300) str =    "Jen pár desítek lidí se dostalo až tak daleko! Úroveň 300! Znovu máte všechny naše gratulace!";
			if (level == 400) str =    "Ohromující, úroveň 400! Jste král hry Mahjong!";
			if (level == 500) str =    "Ok, teď nám opravdu došla slova... Úroveň 500! To je opravdu působivé!!";
		}

		if (language == "Greek") {  
			str = "Συγχαρητήρια που παίξατε ως εδώ στο Mahjong Gold! Πολύ εντυπωσιακό!";
			if (level == 10) str = "Συγχαρητήρια που φθάσατε στο επίπεδο 10! Παίξατε σωστά!";
			if (level == 50) str = "Επίπεδο 50! Μπράβο! :)";
			if (level == 100) str = "Ωωω! Επίπεδο 100! Μόνο λίγοι παίκτες καταφέρνουν να φθάσουν τόσο ψηλά!";
			if (level == 200) str =   "Είστε και επισήμως ο Κυρίαρχος του Μαγιόνκ! Συγχαρητήρια που φθάσατε στο επίπεδο 200!!";
			if (level == 300) str =    "Μόλις μερικές δεκάδες άλλοι παίκτες έχουν φθάσει τόσο ψηλά! Επίπεδο 300! Και πάλι θερμά συγχαρητήρια!";
			if (level == 400) str =    "Απίστευτο, επίπεδο 400! Είστε ο βασιλιάς του Μαγιόνγκ!";
			if (level == 500) str =    "Μάλιστα, τώρα μείναμε πραγματικά άφωνοι... Επίπεδο 500! Αυτό είναι όντως εντυπωσιακό!!";
		}

		if (language == "Turkish") {
			str = "Buraya kadar Mahjong Gold oynadığınız için tebrik ederiz! Çok etkileyici!";
			if (level == 10) str = "Seviye 10'a ulaştığınız için tebrik ederiz! İyi oynadınız!";
			if (level == 50) str = "Seviye 50! Güzel! :)";
			if (level == 100) str = "Wow! Seviye 100! Buraya sadece birkaç oyuncu buraya kadar gelebiliyor!";
			if (level == 200) str =   "Resmen bir Mahjong ustasısınız! 200. seviyeye ulaştığınız için tebrikler!!";
			if (level == 300) str =    "Buna sadece birkaç düzine kişi ulaşıyor! Seviye 300! Yine, tüm kalbimizle tebrikler!";
			if (level == 400) str =    "Çarpıcı, seviye 400! Mahjong'un kralısın!";
			if (level == 500) str =    "Tamam, şimdi gerçekten söyleyecek söz kalmadı... Seviye 500! Bu cidden etkileyici!";
		}

		if (language == "Malay") {
			str = "Tahniah kerana bermain sejauh ini dalam Mahjong Emas! Sangat mengagumkan!";
			if (level == 10) str = "Tahniah kerana mencapai tahap10! Permainan yang baik";
			if (level == 50) str = "Tahap 50! Bagus! :)";
			if (level == 100) str = "Wow! Tahap 100! Hanya beberapa orang pemain berjaya sampai ke tahap ini!";
			if (level == 200) str =   "Anda secara rasminya ialah Mahjong Master! Tahniah kerana mencapai tahap 200!!";
			if (level == 300) str =    "Hanya segelintir pemain yang berjaya sampai ke tahap ini! Tahap 300! Sekali lagi, tahniah kami ucapkan!";
			if (level == 400) str =    "Mengagumkan, tahap 400! Anda ini Raja Mahjong!";
			if (level == 500) str =    "Ok, sekarang kami benar-benar kelu... Tahap 500! Ia memang mengagumkan!!";
		}

		if (language == "Thai") {
			str = "ยินดีด้วยที่คุณเล่น Mahjong Gold มาได้ไกลขนาดนี้ น่าประทับใจมาก! ";
			if (level == 10) str = "ยินดีด้วยที่คุณมาถึงระดับ 10! คุณเก่งมาก! ";
			if (level == 50) str = "ระดับ 50! เจ๋ง! :) ";
			if (level == 100) str = "โอโห! ระดับ 100! มีผู้เล่นน้อยคนที่มาถึงระดับนี้ได้! ";
			if (level == 200) str =    "คุณเป็น Mahjong Master อย่างเป็นทางการแล้ว! ยินดีด้วยคุณถึงระดับ 200!!";
			if (level == 300) str =    "มีผู้เล่นเพียงไม่กี่คนเท่านั้นที่มาถึงระดับนี้ได้! ระดับ 300! เรายินดีด้วยอีกครั้ง!";
			if (level == 400) str =    "ช่างน่าทึ่ง ระดับ 400! คุณเป็นราชา/ราชินีของ Mahjong Gold!";
			if (level == 500) str =    "โอเค ตอนนี้เราไม่มีคำพูดใดๆจะกล่าว ระดับ 500! นี่มันสุดยอดแล้วความน่าประทับใจ!!";
		}

		if (language == "Indonesian") {
			str = "Selamat telah memainkan Mahjong Gold sejauh ini! Hebat!";
			if (level == 10) str = "Selamat! Kamu telah mencapai level 10. ";
			if (level == 50) str = "Level 50! Mantap! :)";
			if (level == 100) str = "Wow! Level 100! Hanya beberapa pemain yang bisa mencapai level ini!";
			if (level == 200) str =   "Kamu memang Mahjong Master! Selamat telah mencapai level 200!";
			if (level == 300) str =    "Hanya belasan orang yang mencapai level 300! Sekali lagi, kami ucapkan selamat!";
			if (level == 400) str =    "Luar biasam level 400! Kamu tentunya raja Mahjong Gold!";
			if (level == 500) str =    "OK, kita kehabisan kata-kata... Level 500! Benar-benar mengesankan!";
		}

		// Reached by every language except Arabic. This holds the translated line if a block
		// matched, otherwise the English one.
		return str;
	}



	/// <summary>
	/// Returns the extra-coins offer with twice the given count. c = 100 gives "gain 200 additional
	/// coins?" in English and "Erhalte 200 zusätzliche Münzen?" in German. The first matching
	/// language returns. English and any other language reach the lowercase line at the end.
	/// </summary>
	public string Gain_More( int c) {
		if (language == "French") {   
			// c * 2 is int arithmetic. In C#'s default unchecked context, a c above 1,073,741,823
			// wraps to a negative number, and a negative c gives a negative amount. int.ToString()
			// without a format adds no thousands separator.
			return "Gagner " + (c * 2).ToString () + " pièces supplémentaires?";
		}
		if (language == "Portuguese") {  
			return "Deseja ganhar " + (c*2).ToString() + " fichas suplementares?";
		}	
		if (language == "Spanish") {   
			return "¿Quieres ganar " + (c*2).ToString() + " monedas adicionales?";
		}		
		if (language == "Italian") {   
			return "Vuoi guadagnare " + (c*2).ToString() + " gettoni supplementari?";
		}
		if (language == "Japanese") {   
			return "追加で" + (c*2).ToString() + "コインを獲得しますか？";
		}
		if (language == "German") {  
			return "Erhalte " + (c*2).ToString() + " zusätzliche Münzen?";
		}
		if (language == "Korean") {  
			return "추가 " + (c*2).ToString() + "코인을 획득하시겠습니까?";
		}
		if (language == "Russian") {  
			return "Хотите получить " + (c*2).ToString() + " дополнительных монет ?";
		}
		if (language == "ChineseSimplified") {  
			return "您想赢得格外的" + (c*2).ToString() + "金币吗?";
		}
		if (language == "ChineseTraditional") {  
			return "您想贏得額外的" + (c*2).ToString() + "枚金幣嗎?";
		}
		if (language == "Arabic") {  
			// The number is inserted before conversion, so the fixer turns its digits into
			// Arabic-Indic numerals along with the rest of the sentence.
			return ReturnRTLString("احصل على " + (c*2).ToString() + " قطعة معدنية اضافية");
		}
		if (language == "Hungarian") {   
			return "Szeretne még " + (c*2).ToString() + " érmét?";
		}
		if (language == "Polish") {  
			return "Czy chcesz zdobyć dodatkowe " + (c*2).ToString() + " monet?";
		}
		if (language == "Bulgarian") {   
			return "Получаване на " + (c*2).ToString() + " допълнителни монети?";
		}
		if (language == "Romanian") {  
			return "Vrei să câștigi încă " + (c*2).ToString() + " de monede?";
		}
		if (language == "Czech") {   
			return "Získat " + (c*2).ToString() + " dalších mincí?";
		}
		if (language == "Greek") {  
			return "Λήψη " + (c*2).ToString() + " επιπλέον κερμάτων;";
		}
		if (language == "Turkish") {  
			// Turkish puts the amount at the start of the sentence.
			return (c*2).ToString() + "ek madeni para kazanabilir misiniz?";
		}
		if (language == "Malay") {  
			return "Dapatkan " + (c*2).ToString() + " duit syiling tambahan?";
		}
		if (language == "Thai") {   
			return "รับเหรียญเพิ่ม " + (c*2).ToString() + " เหรียญไหม?";
		}
		if (language == "Indonesian") {  
			return "Dapatkan " + (c*2).ToString() + " koin lebih?";
		}

		// The fallback for every language not listed above, English included. It starts in
		// lowercase, unlike the translated forms.
		return "gain " + (c*2).ToString() + " additional coins?";	
	}



	/// <summary>
	/// Returns the remove-ads caption with the price string inserted unchanged, so the price must
	/// already carry its currency formatting. Word order decides placement: Japanese, Korean and
	/// both Chinese forms put the price first, Hungarian adds a suffix after it, and Turkish places
	/// it mid-sentence. The price "1.99" gives "Remove ads for\n1.99".
	/// </summary>
	public string RemoveAdsFor(string price) {		
		if (language == "French") {   
			// The \n in several forms, English included, breaks the caption so the price or its
			// preposition starts a second line.
			return "Retirer la pub pour\n" + price;
		}	
		if (language == "Portuguese") {  
			return "Apagar a publicidade\npor " + price;
		}	
		if (language == "Italian") {  
			return "Cancella la pubblicita'\nper " + price;
		}	
		if (language == "Spanish") {  
			return "Eliminar publicidad\npor " + price;
		}
		if (language == "Japanese") {   
			return price + " で広告を取り除く";
		}
		if (language == "German") {  
			return "Entferne Anzeigen\nfür " + price;
		}
		if (language == "Korean") {  
			return price + "\n로 광고를 제거하세요";
		}
		if (language == "Russian") {  
			return "Убрать рекламу\nза " + price;
		}
		if (language == "ChineseSimplified") {  
			return price + "移除广告";
		}
		if (language == "ChineseTraditional") {  
			return price + "移除廣告";
		}
		if (language == "Arabic") {  
			// The price is placed inside the sentence before conversion, so its digits are
			// converted too.
			return ReturnRTLString("قم بازالة الإعلانات ب\n" + price);
		}
		if (language == "Hungarian") {   
			// Hungarian attaches "-ért" directly after the price, with no space.
			return "Hirdetések eltávolítása " + price + "-ért";
		}
		if (language == "Polish") {   
			return "Usuń reklamy za " + price;
		}
		if (language == "Bulgarian") {   
			return "Премахнете рекламите за " + price;
		}
		if (language == "Romanian") {  
			return "Elimină reclamele cu " + price;
		}
		if (language == "Czech") {  
			return "Odebrat reklamy za " + price;
		}
		if (language == "Greek") {  
			return "Αφαιρέστε τις διαφημίσεις με " + price;
		}
		if (language == "Turkish") {  
			return "Reklamları " + price + " karşılığında kaldırın";
		}
		if (language == "Malay") {  
			return "Singkirkan iklan dengan hanya " + price;
		}
		if (language == "Thai") {  
			return "เอาโฆษณาออกด้วย " + price;
		}
		if (language == "Indonesian") {   
			return "Hilangkan iklan untuk " + price;
		}
		// The fallback for English and any language with no case above.
		return "Remove ads for\n" + price;
	}

		/// <summary>
		/// Takes the level as a string and inserts it unchanged. "25" yields "Congratulations on
		/// reaching level 25!" in English and "Herzlichen Glückwunsch, du hast Level 25 erreicht!"
		/// in German. Unlike Msg_strings, it has one form for every level. Unmatched languages get
		/// English.
		/// </summary>
		public string CongratulationOnReaching(string level) {
			if (language == "French") {  
				return "Félicitations, vous avez atteint le niveau " + level + "!";
			}
			if (language == "Portuguese") {  
				return "Parabéns chegou ao nível " + level + "!";
			}
			if (language == "Italian") {  
				return "Congratulazioni, hai raggiunto il livello " + level + "!";
			}
			if (language == "Spanish") {  
				return "¡Felicidades por llegar al nivel " + level + "!";
			}
			if (language == "Japanese") {  
				return "レベル" + level + "到達おめでとう！よくやった！";
			}
			if (language == "German") {  
				return "Herzlichen Glückwunsch, du hast Level " + level + " erreicht!";
			}
			if (language == "Korean") {  
				return "레벨" + level + " 달성을 축하합니다!";
			}
			if (language == "Russian") {  
				return "Поздравляем с достижением Уровень " + level + "!";
			}
			if (language == "ChineseSimplified") {  
				return "恭喜达到" + level + "级！";
			}
			if (language == "ChineseTraditional") {  
				return "恭喜達到" + level + "級！";
			}
			if (language == "Arabic") {  
				// The level is inserted before RTL conversion, so its digits come out as
				// Arabic-Indic numerals.
				return ReturnRTLString("مبروك الوصول للمستوى " + level + "! لعب جيد.");
			}
			if (language == "Hungarian") {  
				return "Gratulálunk a " + level + ". szint eléréshez!";
			}
			if (language == "Polish") {  
				return "Gratulujemy osiągnięcia poziomu " + level + "!";
			}
			if (language == "Bulgarian") {  
				return "Поздравления за " + level + "-то ниво!";
			}
			if (language == "Romanian") {  
				return "Felicitări pentru că ai ajuns la nivelul " + level + "!";
			}
			if (language == "Czech") {  
				return "Gratulujeme k dosažení úrovně " + level + "!";
			}
			if (language == "Greek") {  
				return "Συγχαρητήρια που φθάσατε στο επίπεδο " + level + "!";
			}
			if (language == "Turkish") {  
				// Turkish places the level mid-sentence, followed by a suffix.
				return "Seviye " + level + "'a ulaştığınız için tebrik ederiz!";
			}
			if (language == "Malay") {  
				return "Tahniah kerana mencapai tahap" + level + "!";
			}
			if (language == "Thai") {  
				return "ยินดีด้วยที่คุณมาถึงระดับ " + level + "!";
			}
			if (language == "Indonesian") {  
				return "Kamu telah mencapai level " + level + ". ";
			}
			return "Congratulations on reaching level " + level + "!";
		}

	/// <summary>
	/// Builds a time-limit caption from minutes and seconds strings inserted unchanged. French,
	/// Portuguese, Spanish, German and the English fallback spell out the units: min "1" and sec
	/// "30" give "time under 1min30s". Most others join the two with a colon, giving Polish "czas
	/// poniżej 1:30". No padding is added, so sec "5" yields "1:5"; a caller wanting "1:05" must
	/// pass "05".
	/// </summary>
	public string timeUnderString(string min, string sec) {
		if (language == "French")
			return "temps sous " + min + "min" + sec + "s";
		if (language == "Portuguese")
			return "só restam " + min  + "min" + sec + "s";
		if (language == "Italian")
			return "tempo inferiore ai " + min + ":" + sec;
		if (language == "Spanish")
			return "tiempo " + min  + "min" + sec + "s";
		// Japanese and both Chinese forms put the values first and add native unit characters
		// after each.
		if (language == "Japanese")
			return min + "分" + sec + "秒以内のタイマー";
		if (language == "German")
			return "Stoppuhr unter " + min + "min" + sec + "s";
		if (language == "Korean")
			return "남은 시간 " + min  + "분 " + sec + "초 미만";
		if (language == "Russian")
			return "Осталось меньше " + min + ":" + sec;
		if (language == "ChineseSimplified")
			return min + "分" + sec + "秒钟内完成";
		if (language == "ChineseTraditional")
			return min + "分" + sec + "秒鐘內完成";
		// min and sec are placed inside the sentence before conversion. No separator is added
		// between the minutes word and the seconds.
		if (language == "Arabic")
			return ReturnRTLString("المؤقت اقل من " + min + " دقيقة" + sec);
		if (language == "Hungarian")
			return "ennyi idő alatt " + min  + ":" + sec;
		if (language == "Polish")
			return "czas poniżej " + min  + ":" + sec;
		if (language == "Bulgarian")
			return "време под " + min  + ":" + sec;
		if (language == "Romanian")
			return "timp sub " + min  + ":" + sec;
		if (language == "Czech")
			return "čas pod " + min  + ":" + sec;
		if (language == "Greek")
			return "χρόνος κάτω από " + min  + ":" + sec;
		if (language == "Turkish")
			return "şunun altında süre: " + min  + ":" + sec;
		if (language == "Malay")
			return "masa di bawah " + min  + ":" + sec;
		if (language == "Thai")
			return "จับเวลาภายใน " + min  + ":" + sec;
		if (language == "Indonesian")
			return "Waktu tersisa < " + min  + ":" + sec;

		// The English fallback with spelled units, used for any language not matched above.
		return "time under " + min + "min" + sec + "s";
	}



}
