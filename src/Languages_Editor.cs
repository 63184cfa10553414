/*
 * Localizes the labels and messages of an editor screen. Awake picks a language code, taken from
 * PlayerPrefs or, on first run, from the device's system language. It then fills the run-time
 * string fields with English defaults and, when the code is one of 21 supported names, calls
 * Set_buttons. Set_buttons overwrites the text of the referenced Text labels, and sometimes their
 * font size, line spacing or position, then replaces the string fields with translations. Other
 * scripts read those string fields and call tileLeftString or tilesLeftString to phrase a tile
 * count. For Arabic, every label and string is passed through ArabicFixer after it is assigned.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every Text field must be assigned in the Inspector. The block that runs for a supported language
/// writes to each of them without null checks, so a missing reference throws a
/// NullReferenceException as soon as that language is active. With English or an unsupported code,
/// none of the labels is touched and missing references go unnoticed.
/// </summary>
public class Languages_Editor : MonoBehaviour {

	/// <summary>
	/// Holds the language code, either a SystemLanguage enum name such as "French" or whatever was
	/// saved under the "language" PlayerPrefs key. It is hidden from the Inspector because Awake
	/// always overwrites it. Every comparison in this class is an exact, case-sensitive string
	/// match, so "french" or "Chinese" would not select any translation.
	/// </summary>
	[HideInInspector]
	public string language;
	/// <summary>
	/// These four labels and the help labels below are scene objects. Their English text comes from
	/// the scene itself, because Awake assigns English only to the string fields and never to a
	/// Text component.
	/// </summary>
	public Text step1;
	public Text step2;
	public Text step3;
	public Text step4;

	/// <summary>
	/// The button, dialog and counter labels. Some language blocks also set fontSize, lineSpacing
	/// or anchoredPosition on a few of these. Those values are absolute and replace what the scene
	/// set, and nothing in this class restores the scene values afterwards.
	/// </summary>
	public Text delete;
	public Text save_quit;
	/// <summary>
	/// The saving label and the saving_str field hold the same phrase, but each is assigned
	/// separately. This class never copies text between a label and its string field, so a
	/// translation change has to be made in both places.
	/// </summary>
	public Text saving;
	public Text saved;
	public Text no_thx;
	public Text yes_please;
	public Text help1;
	public Text help2;
	public Text help3;
	public Text help;
	public Text play_this_board;
	public Text sure_restart;
	public Text tiles;
	public Text tiles_left;
	public Text out_of_borders;

	/// <summary>
	/// These strings are composed into messages at run time by other scripts rather than shown on a
	/// fixed label. They are hidden from the Inspector because Awake assigns them unconditionally,
	/// so any Inspector value would be overwritten. The tile_/tiles_ pairs hold singular and plural
	/// wording, and many languages use identical text for both.
	/// </summary>
	[HideInInspector]
	public string tile_str;
	[HideInInspector]
	public string tiles_str;
	[HideInInspector]
	public string tile_left_str;
	[HideInInspector]
	public string tiles_left_str;
	[HideInInspector]
	public string out_of_border_str;
	[HideInInspector]
	public string too_high;
	[HideInInspector]
	public string too_many;
	[HideInInspector]
	public string saving_str;
	[HideInInspector]
	public string downloading_thumb;
	[HideInInspector]
	public string publishing;
	[HideInInspector]
	public string published;

	/// <summary>
	/// Runs once when the component loads, before any Start method in the scene. Scripts that read
	/// the string fields from Start or later therefore see the localized values.
	/// </summary>
	void Awake () {

		// On first run there is no stored choice, so the device language becomes the choice and is
		// saved. Later runs reuse the stored value even if the device language has changed since.
		if (!PlayerPrefs.HasKey ("language")) {
			// SystemLanguage.ToString gives the enum member name, so SystemLanguage.French becomes
			// "French". That is the spelling every comparison below expects.
			language = Application.systemLanguage.ToString ();
			// The generic Chinese value is mapped to the simplified variant because only
			// ChineseSimplified and ChineseTraditional have blocks in Set_buttons. Without this
			// mapping, a device reporting plain Chinese would fall through to English.
			if (language == "Chinese") {
				language = "ChineseSimplified";
			}
			// SetString only updates the in-memory prefs. Unity writes them to disk on a normal
			// quit or on an explicit PlayerPrefs.Save.
			PlayerPrefs.SetString ("language", language);
		} else {
			// The stored value is used verbatim. An unrecognized value does not raise an error; it
			// just leaves the labels as the scene set them and the strings in English.
			language = PlayerPrefs.GetString ("language");
		}
			
		// The English defaults are assigned before the language check for two reasons. Every
		// string field then has a value for unsupported languages, and any field a language block
		// does not set keeps its English text instead of staying null.
		tile_str = "tile";
		tiles_str = "tiles";
		tile_left_str = "tile left";
		tiles_left_str = "tiles left";
		out_of_border_str = "Out of borders";
		too_high = "Too high!";
		too_many = "Too many tiles on board!";
		saving_str = "Saving...";
		downloading_thumb = "Downloading thumbnail...";
		publishing = "Publishing board...";
		published = "Your board has been published and will be visibled shortly to all users!";
			
		// The 21 names here match the 21 blocks in Set_buttons one to one. Adding a language needs
		// an entry here, a block there and a branch in both counter methods; a part that is missed
		// silently stays English.
		if (language == "Spanish" || language == "Italian" || language == "French" || language == "Japanese" || language == "German" || language == "Korean" || language == "Russian" 
			|| language == "ChineseSimplified" || language == "ChineseTraditional" || language == "Arabic" || language == "Portuguese" || language == "Hungarian" || language == "Polish"
		   	|| language == "Bulgarian" || language == "Romanian" || language == "Czech" || language == "Greek" || language == "Turkish" || language == "Malay" || language == "Thai" || language == "Indonesian") {
			
			// Runs only for a supported language. For any other code, the scene's own label text,
			// font sizes and positions are left exactly as designed.
			Set_buttons ();
			
		}

	}
	
	/// <summary>
	/// Applies one language's translations. The blocks are separate if statements rather than an
	/// else-if chain, but language can equal only one name, so at most one block runs. Calling it
	/// again later reassigns the same values. If language changed between calls, only what the new
	/// block sets is replaced, and earlier font, spacing and position changes stay in place.
	/// </summary>
	public void Set_buttons () {


		// The French block changes only the size of the tiles_left label; every other label keeps
		// its scene font size.
		if (language == "French")
		{
			
			step1.text = "Tappez 2 fois avec votre doigt n'importe où sur l'écran pour créer une tuile";

			step2.text = "Cliquez sur la tuile en la maintenant pour la bouger sur l'écran";
			
			step3.text = "Selectionnez une tuile en cliquant dessus puis choisissez \"Supprimer la tuile\" pour la supprimer.";

			step4.text = "Félicitations, vous avez terminé ! Cliquez n'importe où pour continuer...";

			delete.text = "Supprimer la tuile";

			save_quit.text = "Sauver\n& Quitter";

			saving.text = "Sauvegarde en cours...";

			saved.text = "Niveau sauvegardé!\n\nSouhaitez-vous rendre public ce niveau à l'ensemble des joueurs?";

			no_thx.text = "Non merci";

			yes_please.text = "Oui, publier maintenant";

			help1.text = "Tappez 2 fois avec votre doigt n'importe où sur l'écran pour créer une tuile";

			help2.text = "Cliquez sur la tuile en la maintenant pour la bouger sur l'écran";

			help3.text =	"Cliquez sur une tuile puis sur \"Supprimer\"";

			help.text = "Aide";

			play_this_board.text = "Jouer ce niveau";

			sure_restart.text = "Etes-vous sûr de vouloir recommencer?\n\nVous ne pourrez pas revenir en arrière.";

			tiles.text = "tuiles";


			// fontSize is an absolute point size, not a scale. Setting 12 replaces the scene value
			// outright, whatever it was.
			tiles_left.fontSize = 12;
			tiles_left.text = "tuiles restantes";
			out_of_borders.text = "En dehors des limites";


			// The run-time strings follow the labels. tile_left_str and tiles_left_str are
			// uncounted phrases; phrases that include a count come from tileLeftString and
			// tilesLeftString instead.
			tile_str = "tuile";
				tiles_str = "tuiles";
				tile_left_str = "tuile restante";
				tiles_left_str = "tuiles restantes";
				out_of_border_str = "En dehors des limites";
				too_high = "Trop haut!";
				too_many = "Trop de tuiles!";
				saving_str = "Enregistrement...";
				downloading_thumb = "Téléchargement de la vignette...";
				publishing = "Publication du niveau...";
				published = "Votre niveau a été publié et sera visible dans un instant par les autres joueurs.";

        }


		// The Portuguese block follows the same pattern as French, with the same label set and the
		// same 12-point tiles_left label.
		if (language == "Portuguese")
		{
			step1.text = "Clique duas vezes para criar uma peça";
			step2.text = "Clique na peça. E mantenha para a mover no ecrã";
			step3.text = "Seleccione uma peça clicando sobre e depois clique em apagar";
			step4.text = "Parabéns! Clique para continuar...";
			delete.text = "Apagar as peças";
			save_quit.text = "Guarde\ne saia";
			saving.text = "A guardar...";
			saved.text = "Nível guardado!\n\nDeseja publicar o seu nível a todos os jogadores?";
			no_thx.text = "Não obrigado";
			yes_please.text = "Sim publicar agora";
			help1.text = "Clique duas vezes para criar uma peça";
			help2.text = "Clique na peça. E mantenha para a mover no ecrã";
			help3.text = "Clique numa peça depois apague";
			help.text = "Ajuda";
			play_this_board.text = "Jogar neste nível";
			sure_restart.text = "Deseja recomeçar?\n\nNão pode voltar a trás";
			tiles.text = "peças";
			tiles_left.fontSize = 12;
			tiles_left.text = "peças restantes";
			out_of_borders.text = "Fora dos limites";
			tile_str = "peça";
			tiles_str = "peças";
			tile_left_str = "peça restante";
			tiles_left_str = "peças restantes";
			out_of_border_str = "Fora dos limites";
			too_high = "Muito elevado!";
			too_many = "Muitas telhas!";
			saving_str = "A guardar...";
			downloading_thumb = "A guardar...";
			publishing = "Publicação do nível...";
			published = "O seu nível foi publicado e será vísivel em breve pelos outros jogadores.";
		}


		// Beyond text, the Traditional Chinese block also moves the delete and save_quit labels,
		// and it leaves every font size at its scene value.
		if (language == "ChineseTraditional") {
			
			step1.text = "雙擊任何位置創建一個牌";
			step2.text = "點擊一張牌可在銀幕上拖動";
			step3.text =	"單擊一張牌以選擇，點擊“刪除此牌”可將此牌刪除";

			step4.text = "恭喜，您已完成！單擊任何位置繼續...";

			delete.text = "刪除此牌";

			// anchoredPosition is the label's offset from its anchors in the parent RectTransform.
			// (0, -14) places it 14 units below the anchor point and also forces the horizontal
			// offset to 0, replacing both scene values.
			delete.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, -14);
			save_quit.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, -14);

			save_quit.text = "保存並離開";

			saving.text = "保存中...";

			saved.text = "麻將已保存!\n\n您是否希望發布此麻將版给所有金麻將的玩家?";

			no_thx.text = "不，謝謝";

			yes_please.text = "是的，現在發布";

			help1.text = "雙擊任何位置創建一個牌";

			help2.text = "點擊一張牌可在銀幕上拖動";

			help3.text =	"點擊一張牌然後點擊“刪除”";

			help.text = "幫助";

			play_this_board.text = "玩此麻將板";

			sure_restart.text = "您是否確認要重新開始?\n\n本操作無法取消。";

			tiles.text = "張牌";
			tiles_left.text = "剩1張牌";

			out_of_borders.text = "超出麻將板邊界";

			// The singular and plural counter words are identical here, so code that chooses
			// between tile_str and tiles_str gets the same text either way.
			tile_str = "張牌";
				tiles_str = "張牌";
				tile_left_str = "剩1張牌";
				tiles_left_str = "剩1張牌";
				out_of_border_str = "超出麻將板邊界";
				too_high = "太高了！";
				too_many = "麻將牌太多了！";
				saving_str = "保存中...";
				downloading_thumb = "下載圖片中...";
				publishing = "發布麻將版...";
				published = "您的麻將板已發布，稍後將對所有玩家開放";

		}

		// The Simplified Chinese block mirrors the Traditional one with simplified characters,
		// including the -14 offset for delete and save_quit. Here the move comes after save_quit's
		// text is set; the order has no effect because text and position are independent
		// properties.
		if (language == "ChineseSimplified") {

            step1.text = "双击任何位置创建一个牌";
            step2.text = "点击一张牌可在屏幕上拖动";
            step3.text =	"单击一张牌选中，点击“删除此牌”可将牌删除";

			step4.text = "恭喜，您已完成！单击任何位置继续...";

			delete.text = "删除此牌";


			save_quit.text = "保存并离开";

            // Uses the same offset as the Traditional block, so both Chinese variants lay out
            // these two labels identically.
            delete.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -14);
            save_quit.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -14);

			saving.text = "保存中...";

			saved.text = "麻将已保存!\n\n您是否希望发布此麻将版给所有金麻将的玩家?";

			no_thx.text = "不，谢谢";

			yes_please.text = "是的，现在发布";

			help1.text = "双击任何位置创建一个牌";

			help2.text = "点击一张牌可在屏幕上拖动";

			help3.text =	"点击一张牌然后点击“删除”";

			help.text = "帮助";

			play_this_board.text = "玩此麻将板";

			sure_restart.text = "您是否确认要重新开始?\n\n本操作无法撤销。";

			tiles.text = "张牌";
			tiles_left.text = "剩1张牌";

			out_of_borders.text = "超出麻将板边界";



				tile_str = "张牌";
				tiles_str = "张牌";
				tile_left_str = "剩1张牌";
				tiles_left_str = "剩1张牌";
				out_of_border_str = "超出麻将板边界";
				too_high = "太高了！";
				too_many = "麻将牌太多了！";
				saving_str = "保存中...";
				downloading_thumb = "下载图片中...";
				publishing = "发布麻将版...";
				published = "您的麻将板已发布，稍后将对所有玩家开放";

		}

		// The Russian block changes the most layout of any block. It shrinks the step3, delete,
		// tiles, tiles_left and out_of_borders fonts, reduces line spacing on tiles and
		// tiles_left, and moves the tiles label.
		if (language == "Russian") {
			step1.text = "Кликните два раза, чтобы быстро создать игральный блок";

			step2.text = "Кликните на игральный блок и перетащите его на доску";
			
			step3.text =	"Выделите игральный блок кликом по нему, после этого кликните \"Удалить этот блок\", чтобы удалить его";

			// Only step3 among the step labels gets a size here; step1, step2 and step4 keep their
			// scene sizes.
			step3.fontSize = 20;
			
			step4.text = "Поздравляем, Вы готовы к игре ! Кликните чтобы продолжить";

			delete.text = "Удалить этот игральный блок";

			delete.fontSize = 16;

			save_quit.text = "Сохранить\nи выйти";

			saving.text = "Сохранение....";

			saved.text = "Маджонг сохранен!\nВы хотите поделиться этой доской со всеми пользователями маджонг золото?";

			no_thx.text = "Нет, спасибо";

			yes_please.text = "Да, опубликовать сейчас";

			help1.text = "Кликните два раза, чтобы быстро создать игральный блок";

			help2.text = "Кликните на игральный блок и перетащите его на доску";

			help3.text =	"кликните на игральный блок и \"удалить\", чтобы удалить";

			help.text = "Помощь";

			play_this_board.text = "Играть на этой Маджонг доске";

			sure_restart.text = "Вы уверены что хотите начать с начала ?\nВы не сможете отменить это действие";

			tiles.text = "игральных блоков";
			tiles.fontSize = 14;

			// Moves the tiles label to 7 units above its anchor point, with the horizontal offset
			// forced to 0.
			tiles.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 7);

			// lineSpacing multiplies the font's normal line height. At 0.8, wrapped lines of this
			// label sit closer together than at the default of 1.
			tiles.lineSpacing = 0.8f;

			tiles_left.text = "Остался 10 игральный блок";
			tiles_left.fontSize = 12;
			tiles_left.lineSpacing = 0.8f;

			out_of_borders.text = "Вне пределов доски";
			out_of_borders.fontSize = 14;



				// The run-time strings here come in singular and plural genitive forms.
				// tilesLeftString uses a further, separate plural form for counted phrases.
				tile_str = "игральный блок";
				tiles_str = "игральных блоков";
				tile_left_str = "Остался 1 игральный блок";
				tiles_left_str = "Остался 1 игральный блок";
				out_of_border_str = "Вне пределов доски";
				too_high = "Слишком высоко !";
				too_many = "Слишком много игральных блоков на доске!";
				saving_str = "Сохранение....";
				downloading_thumb = "Загрузка краткого описания...";
				publishing = "Публикация доски...";
				published = "Ваша доска была опубликована и скоро будет доступна для всех пользователей !";

		}

		// Besides the usual 12-point tiles_left label, the Korean block enlarges only no_thx, to
		// 20 points.
		if (language == "Korean") {
			step1.text = "패를 만들려면 화면을 빠르게 두번 터치하세요";
			
			step2.text = "패를 클릭하고 드래그해서 보드 위에 올려보세요";
			
			step3.text =	"패를 클릭하여 선택한 뒤, \"패 제거하기\"를 툴러 삭제하세요";
			
			step4.text = "축하합니다. 모든 준비가 완료되었습니다! 화면을 클릭해서 계속 진행하세요...";
			
			delete.text = "패 제거하기";
			
			save_quit.text = "저장\n후 종료";
			
			saving.text = "저장 중...";
			
			saved.text = "마작이 저장되었습니다!\n\n모든 마종 골드 유저들에게 이 보드를 공유하시겠습니까?";
			
			no_thx.text = "아니요 괜찮습니다";
			// 20 is an absolute size and is applied only in this block. No other language changes
			// no_thx's size.
			no_thx.fontSize = 20;
			
			yes_please.text = "예, 지금 공유해주세요";
			
			help1.text = "패를 만들려면 화면을 빠르게 두번 터치하세요";
			
			help2.text = "패를 클릭하고 드래그해서 보드 위에 올려보세요";
			
			help3.text =	"조각을 클릭한 뒤 \"제거하기\"를 클릭해서 삭제하세요";
			
			help.text = "도움말";
			
			play_this_board.text = "보드 플레이하기";
			
			sure_restart.text = "정말로 보드를 재시작하시겠습니까?\n\n재시작할 경우, 되돌릴 수 없습니다.";
			
			tiles.text = "패";
			tiles_left.fontSize = 12;
			tiles_left.text = "패 남음";
			out_of_borders.text = "보드 경계 초과";
			
			
			
			tile_str = "패";
			tiles_str = "패";
			tile_left_str = "패 남음";
			tiles_left_str = "패 남음";
			out_of_border_str = "보드 경계 초과";
			too_high = "너무 높습니다!";
			too_many = "보드 위에 패가 너무 많습니다!";
			saving_str = "저장 중...";
			downloading_thumb = "썸네일 다운로드중...";
			publishing = "보드 공유중...";
			published = "보드가 공유되어 모든 유저들에게 공개됩니다!";
		}

		// The German block sets explicit sizes on step3 (22), delete (18), tiles (16), tiles_left
		// (12) and out_of_borders (14). Every other label keeps its scene size.
		if (language == "German") {
			step1.text = "Doppel-Klick beliebig um schnell einen Spielstein zu erstellen";

			step2.text = "Klicke auf einen Spielstein und ziehe ihn um ihn auf dem Spiel zu platzieren.";

			step3.text =	"Wähle einen Spielstein aus indem du auf ihn klickst. Dann klicke den Button \"Entferne diesen Spielstein\"";

			step3.fontSize = 22;

			step4.text = "Herzlichen Glückwunsch, du bist startbereit! Klicke beliebig um fortzufahren...";

			delete.text = "Entferne diesen Spielstein";

			delete.fontSize = 18;

			save_quit.text = "Speichern\nund beenden";

			saving.text = "Speichern...";

			saved.text = "Mahjong gespeichert!\nMöchtest du das Spielbrett für alle Mahjong Gold Nutzer sichtbar machen?";

			no_thx.text = "Nein Danke";

			yes_please.text = "Ja, jetzt veröffentlichen";

			help1.text = "Doppel-Klick beliebig um schnell einen Spielstein zu erstellen";

			help2.text = "Klicke auf einen Spielstein und ziehe ihn um ihn auf dem Spiel zu platzieren.";

			help3.text =	"Klicke auf einen Spielstein und wähle \"Entfernen\" aus.";

			help.text = "Hilfe";

			play_this_board.text = "Spielen Sie dieses Spielbrett";

			sure_restart.text = "Bist du sicher, dass du dieses Spielbrett neu starten möchtest?\nDu danach nicht zurück.";

			tiles.text = "Spielsteine";
			// The size is set right after the text, but the order does not matter because Text
			// applies both when it next rebuilds its layout.
			tiles.fontSize = 16;
			
			tiles_left.fontSize = 12;

			tiles_left.text = "Spielsteine übrig";

			out_of_borders.text = "Außerhalb der Spielbrettgrenzen";
			out_of_borders.fontSize = 14;



				tile_str = "Spielstein";
				tiles_str = "Spielsteine";
				tile_left_str = "Spielstein übrig";
				tiles_left_str = "Spielsteine übrig";
				out_of_border_str = "Außerhalb der Spielbrettgrenzen";
				too_high = "Zu hoch!";
				too_many = "Zu viele Spielsteine!";
				saving_str = "Speichern...";
				downloading_thumb = "Herunterladen des Thumbnail...";
				publishing = "Veröffentlichen des Spielbretts...";
				published = "Dein Spielbrett wurde veröffentlicht und ist in Kürze für alle Nutzer sichtbar!";
		}

		// The Spanish block follows the French pattern: new text everywhere, and a size change
		// only on tiles_left.
		if (language == "Spanish") {
			
			step1.text = "Pulsa dos veces en cualquier lugar de la pantalla para crear una baldosa";

			step2.text = "Mantén pulsado sobre la baldosa para desplazarla por la pantalla";
			
			step3.text =	"Selecciona una baldosa pulsando sobre ella y selecciona \"Eliminar esta baldosa\" para eliminarla.";

			step4.text = "¡Felicidades, has terminado! Pulsa en cualquier lugar para continuar...";

			delete.text = "Eliminar esta baldosa";

			save_quit.text = "Guardar\ny salir";

			saving.text = "Guardando...";

			saved.text = "¡Nivel guardado!\n\n¿Quieres hacer este nivel disponible para todos los usuarios?";

			no_thx.text = "No gracias";

			yes_please.text = "Sí, publicar ahora";

			help1.text = "Pulsa dos veces en cualquier lugar de la pantalla para crear una baldosa";

			help2.text = "Mantén pulsado sobre la baldosa para desplazarla por la pantalla";

			help3.text =	"Pulsa sobre una baldosa y después en \"Eliminar\"";

			help.text = "Ayuda";

			play_this_board.text = "Jugar este nivel";

			// This sure_restart text has a single paragraph, while several other languages include
			// a blank line and a second sentence.
			sure_restart.text = "¿Estás seguro de reiniciar este nivel?";

			tiles.text = "baldosas";

			tiles_left.fontSize = 12;
			tiles_left.text = "baldosas restantes";
			out_of_borders.text = "Fuera de los límites";


				tile_str = "baldosa";
				tiles_str = "baldosas";
				tile_left_str = "baldosa restante";
				tiles_left_str = "baldosas restantes";
				out_of_border_str = "Fuera de los límites";
				too_high = "¡Demasiado alto!";
				too_many = "¡Demasiadas baldosas!";
				saving_str = "Guardando...";
				downloading_thumb = "Descargando miniatura...";
				publishing = "Publicando nivel...";
				published = "Tu nivel ha sido publicado y será visible para otros jugadores en breve.";
				
				
		}

		// The Italian block follows the same pattern as French and Spanish, with only the
		// tiles_left size changed.
		if (language == "Italian") {

			step1.text = "Clicca 2 volte ovunque sullo schermo per creare una tessera";

			step2.text = "Clicca sulla tessera e trascinala per spostarla sulla tavola";
			
			step3.text =	"Seleziona una tessera cliccandoci sopra e poi premi \"Elimina questa tessera\" per eliminarla";

			step4.text = "Congratulazioni, tutto e' pronto! Clicca dove vuoi per continuare";

			delete.text = "Elimina questa tessera";

			save_quit.text = "Salva\ne chiudi";

			saving.text = "Salvataggio in corso...";

			saved.text = "Mahjong salvato!\n\nVuoi rendere questa tavola accessibile a tutti gli utenti Mahjong Gold?";

			no_thx.text = "No grazie";

			yes_please.text = "Si, pubblica ora";

			help1.text = "Clicca 2 volte ovunque sullo schermo per creare una tessera";

			help2.text = "Clicca sulla tessera e trascinala per spostarla sulla tavola";

			help3.text =	"Clicca su una tessera e poi su \"Elimina\"";

			help.text = "Aiuto";

			play_this_board.text = "Gioca questa tavola";

			sure_restart.text = "Sei sicuro di voler ricominciare?\n\nNon potrai piu' tornare indietro";

			tiles.text = "tessere";

			tiles_left.fontSize = 12;
			tiles_left.text = "tessere rimanenti";
			out_of_borders.text = "Fuori dai limiti";


				tile_str = "tessera";
				tiles_str = "tessere";
				tile_left_str = "tessera rimanente";
				tiles_left_str = "tessere rimanenti";
				out_of_border_str = "Fuori dai limiti";
				too_high = "Troppo alto!";
				too_many = "Troppe tessere!";
				saving_str = "Salvataggio in corso...";
				downloading_thumb = "Download della vignetta...";
				publishing = "Pubblicazione della tavola...";
				published = "La tua tavola e' stata pubblicata e sara' visibile agli altri giocatori.";
				
				

		}

		// In the Japanese block only yes_please is resized, to 18. Unlike most blocks, tiles_left
		// keeps its scene size here.
		if (language == "Japanese") {
			
			step1.text = "牌を作るために画面を素早くダブルタップしてください";

			step2.text = "牌をクリックして、ボード上にそれをドラッグしながら動かしてください";
			
			step3.text =	"クリックで牌を選択し、その牌を削除するために”この牌を取り除く”をクリックしてください";
			
			step4.text = "おめでとうございます, アガリです！続けるには画面をクリックしてください。";
			
			delete.text = "この牌を取り除く";
			
			save_quit.text = "保存して\nやめる";
			
			saving.text = "保存中…";
			
			saved.text = "麻雀が保存されました！\n\nこのボードを麻雀ゴールドのユーザーに公開したいですか？";
			
			no_thx.text = "いいえ、結構です";
			
			yes_please.text = "はい、今すぐ公開します";
			// This is the only block that changes yes_please's size.
			yes_please.fontSize = 18;
			
			help1.text = "牌を作るために画面を素早くダブルタップしてください";
			
			help2.text = "牌をクリックして、ボード上にそれをドラッグしながら動かしてください";
			
			help3.text =	"牌をクリックして、削除するために \"取り除く\" をクリックしてください";
			
			help.text = "ヘルプ";
			
			play_this_board.text = "このボードで遊ぶ";
			
			sure_restart.text = "このボードで再開したいですか？\n\nこの操作後は元に戻ることができません";
			
			tiles.text = "牌";
			tiles_left.text = "あと10牌";
			
			out_of_borders.text = "ボード枠外";
			
			
				tile_str = "牌";
				tiles_str = "牌";
				tile_left_str = "あと10牌";
				tiles_left_str = "あと10牌";
				out_of_border_str = "ボード枠外";
				too_high = "高すぎる！";
				too_many = "ボードに牌が多すぎます！";
				saving_str = "保存中…";
				downloading_thumb = "サムネイルをダウンロード中…";
				publishing = "ボードを公開中…";
				published = "あなたのボードは公開されました。すぐにすべてのユーザーで見れるようになります。";
				
		}

		// The Hungarian block assigns its run-time strings before the labels and again after them,
		// with identical values, so the final state is the same as assigning them once. The help
		// labels are set to 14 points, and the counters to 16 and 12.
		if (language == "Hungarian")
		{

			tile_str = "kövek";
			tiles_str = "kövek";
			tile_left_str = "kő maradt";
			tiles_left_str = "kő maradt";
			tiles.fontSize = 16;
			tiles_left.fontSize = 12;
			out_of_border_str = "Túllép a határon";
			too_high = "Túl magas!";
			too_many = "Túl sok a kő a táblán!";
			saving_str = "Mentés…";
			downloading_thumb = "Miniatűr letöltése…";
			publishing = "Tábla közzététele…";
			published = "Tábláját közzétettük és hamarosan minden felhasználó látni fogja!";
			step1.text = "Egy kő készítéséhez koppintson duplán bárhova";
			step2.text = "A kövek kattintással és húzással mozgathatók a táblán";
			step3.text = "Egy kő törléséhez kattintson rá, hogy kiválassza, majd kattintson a \"Kő eltávolítása\" gombra.";
			step4.text = "Gratulálunk, készen áll! A folytatáshoz kattintson bárhova…";
			delete.text = "Kő eltávolítása";
			save_quit.text = "Ment\nés Kilép";
			saving.text = "Mentés…";
			saved.text = "Mahjong elmentve!\n\nSzeretné ezt a táblát minden Mahjong Gold felhasználó rendelkezésére bocsájtani?";
			no_thx.text = "Köszönöm, nem.";
			yes_please.text = "Igen, tegye közzé most.";
			help1.text = "Egy kő készítéséhez koppintson duplán bárhova";
			help2.text = "A kövek kattintással és húzással mozgathatók a táblán";
			help3.text = "Egy kő törléséhez kattintson rá, hogy kiválassza, majd kattintson a \"Kő eltávolítása\" gombra.";
			// These sizes go on the help labels only. The step labels in this block keep their
			// scene sizes even though they carry the same sentences.
			help1.fontSize = 14;
			help2.fontSize = 14;
			help3.fontSize = 14;
			help.text = "Súgó";
			play_this_board.text = "Játsszon ezen a táblán";
			sure_restart.text = "Biztosan újraindítja ezt a táblát?\n\nA műveletet nem lehet visszafordítani.";
			tiles.text = "kövek";
			tiles_left.text = "kő maradt";
			out_of_borders.text = "Túllép a határon";
			tile_str = "kövek";
			tiles_str = "kövek";
			tile_left_str = "kő maradt";
			tiles_left_str = "kő maradt";
			out_of_border_str = "Túllép a határon";
			too_high = "Túl magas!";
			too_many = "Túl sok a kő a táblán!";
			saving_str = "Mentés…";
			downloading_thumb = "Miniatűr letöltése…";
			publishing = "Tábla közzététele…";
			published = "Tábláját közzétettük és hamarosan minden felhasználó látni fogja!";

		}
		
		// The Polish block follows the Hungarian layout and adds a 20-point step3 and an 18-point
		// delete label.
		if (language == "Polish") {
			
			tile_str = "klocki";
			tiles_str = "klocki";
			tile_left_str = "Pozostało klocków";
			tiles_left_str = "Pozostało klocków";
			tiles.fontSize = 16;
			tiles_left.fontSize = 12;
			out_of_border_str = "Poza granicami";
			too_high = "Za wysoko!";
			too_many = "Zbyt wiele klocków na planszy!";
			saving_str = "Zapisywanie…";
			downloading_thumb = "Pobieranie miniaturki…";
			publishing = "Publikowanie planszy…";
			published = "Twoja plansza została opublikowana i wkrótce będzie widoczna dla wszystkich graczy!";
			step1.text = "Szybko dotknij dwukrotnie w jakimkolwiek miejscu, aby utworzyć klocek";
			step2.text = "Naciśnij klocek i przeciągnij go, aby pojawił się na planszy";
			step3.text = "Wybierz klocek poprzez kliknięcie, a następnie naciśnij \"Usuń ten klocek\", aby go usunąć";
            step3.fontSize = 20;
			step4.text = "Gratulacje, wszystko gotowe! Kliknij gdziekolwiek, aby kontynuować…";
			delete.text = "Usuń ten klocek";
			delete.fontSize = 18;
			save_quit.text = "Zapisz\ni wyjdź";
			saving.text = "Zapisywanie…";
			saved.text = "Mahjong zapisany!\n\nCzy chcesz, aby ta plansza była dostępna dla wszystkich użytkowników Mahjong Gold?";
			no_thx.text = "Nie, dziękuję";
			yes_please.text = "Tak, opublikuj teraz";
			help1.text = "Szybko dotknij dwukrotnie w jakimkolwiek miejscu, aby utworzyć klocek";
			help2.text = "Naciśnij klocek i przeciągnij go, aby pojawił się na planszy";
			help3.text = "Wybierz klocek poprzez kliknięcie, a następnie naciśnij \"Usuń ten klocek\", aby go usunąć";
			help1.fontSize = 14;
			help2.fontSize = 14;
			help3.fontSize = 14;
			help.text = "Pomoc";
			play_this_board.text = "Graj na tej planszy";
			sure_restart.text = "Czy na pewno chcesz zresetować tę planszę?\n\nNie można tego cofnąć.";
			tiles.text = "klocki";
			tiles_left.text = "Pozostało klocków";
			out_of_borders.text = "Poza granicami";
			tile_str = "klocki";
			tiles_str = "klocki";
			tile_left_str = "Pozostało klocków";
			tiles_left_str = "Pozostało klocków";
			out_of_border_str = "Poza granicami";
			too_high = "Za wysoko!";
			too_many = "Zbyt wiele klocków na planszy!";
			saving_str = "Zapisywanie…";
			downloading_thumb = "Pobieranie miniaturki…";
			publishing = "Publikowanie planszy…";
			published = "Twoja plansza została opublikowana i wkrótce będzie widoczna dla wszystkich graczy!";
		}

		// The Bulgarian block sets all four step labels to 18 and delete to 16, plus the same help
		// and counter sizes used by Hungarian.
		if (language == "Bulgarian")
		{
			
			tile_str = "плочки";
			tiles_str = "плочки";
			tile_left_str = "остават плочки";
			tiles_left_str = "остават плочки";
			tiles.fontSize = 16;
			tiles_left.fontSize = 12;
			out_of_border_str = "Извън границите";
			too_high = "Твърде високо!";
			too_many = "Твърде много плочки на дъската!";
			saving_str = "Запазване…";
			downloading_thumb = "Изтегляне на умален вариант на изображението...";
			publishing = "Публикуване на дъската…";
			published = "Вашата дъска беше публикувана и след малко ще бъде видима за всички потребители!";
			step1.text = "Бързо натиснете някъде два пъти, за да създадете плочка";
			step2.text = "Натиснете върху плочката и я провлачете, за да я преместите върху дъската";
			step3.text = "Изберете плочка като натиснете върху нея, след това натиснете \"Премахване на тази плочка\", за да я изтриете";
			step4.text = "Поздравления, вече сте готови! Натиснете някъде, за да продължите…";
			step1.fontSize = 18;
			step2.fontSize = 18;
			step3.fontSize = 18;
			step4.fontSize = 18;
			delete.fontSize = 16;
			delete.text = "Премахнете тази плочка";
			save_quit.text = "Запазване\nи изход";
			saving.text = "Запазване…";
			saved.text = "Маджонг запазен!\n\nИскате ли тази дъска да е достъпна за всички Маджонг потребители?";
			no_thx.text = "Не, благодаря";
			yes_please.text = "Да, публикувай сега";
			help1.text = "Бързо натиснете някъде два пъти, за да създадете плочка";
			help2.text = "Натиснете върху плочката и я провлачете, за да я преместите върху дъската";
			help3.text = "Изберете плочка като натиснете върху нея, след това натиснете \"Премахване на тази плочка\", за да я изтриете";
			help1.fontSize = 14;
			help2.fontSize = 14;
			help3.fontSize = 14;
			help.text = "Помощ";
			play_this_board.text = "Играйте на тази дъска";
			sure_restart.text = "Сигурни ли сте, че искате да рестартирате тази дъска?\n\nНе можете да се върнете назад след това действие.";
			tiles.text = "плочки";
			tiles_left.text = "остават плочки";
			out_of_borders.text = "Извън границите";
			tile_str = "плочки";
			tiles_str = "плочки";
			tile_left_str = "остават плочки";
			tiles_left_str = "остават плочки";
			out_of_border_str = "Извън границите";
			too_high = "Твърде високо!";
			too_many = "Твърде много плочки на дъската!";
			saving_str = "Запазване…";
			downloading_thumb = "Изтегляне на умален вариант на изображението...";
			publishing = "Публикуване на дъската…";
			published = "Вашата дъска беше публикувана и след малко ще бъде видима за всички потребители!";
		}

		// The Romanian block sets delete to 16, the help labels to 14, and the counters to 16 and
		// 12; the step labels keep their scene sizes.
		if (language == "Romanian")
		{
			tile_str = "piese";
			tiles_str = "piese";
			tile_left_str = "piese rămase";
			tiles_left_str = "piese rămase";
			tiles.fontSize = 16;
			tiles_left.fontSize = 12;
			out_of_border_str = "Ieșit din chenar";
			too_high = "Prea sus!";
			too_many = "Prea multe piese pe tabla de joc!";
			saving_str = "Se salvează...";
			downloading_thumb = "Se descarcă miniatura...";
			publishing = "Se publică tabla de joc...";
			published = "Tabla ta de joc a fost publicată și va fi vizibilă în curând pentru toți utilizatorii!";
			step1.text = "Atinge rapid de două ori, oriunde, pentru a crea o piesă";
			step2.text = "Apasă pe o piesă și trage-o pentru a o deplasa pe tabla de joc";
			step3.text = "Selectează o piesă apăsând pe ea, apoi atinge \"Elimină această piesă\" pentru a o șterge";
			step4.text = "Felicitări, ești gata! Apasă oriunde pentru a continua...";
			delete.text = "Elimină această piesă";
			delete.fontSize = 16;
			save_quit.text = "Salvează\nși ieși";
			saving.text = "Se salvează...";
			saved.text = "Mahjong salvat!\n\nVrei să pui această tablă de joc la dispoziția tuturor utilizatorilor Mahjong Gold?";
			no_thx.text = "Nu, mulțumesc";
			yes_please.text = "Da, publică acum";
			help1.text = "Atinge rapid de două ori, oriunde, pentru a crea o piesă";
			help2.text = "Apasă pe o piesă și trage-o pentru a o deplasa pe tabla de joc";
			help3.text = "Selectează o piesă apăsând pe ea, apoi atinge \"Elimină această piesă\" pentru a o șterge";
			help1.fontSize = 14;
			help2.fontSize = 14;
			help3.fontSize = 14;
			help.text = "Ajutor";
			play_this_board.text = "Joacă pe această tablă de joc";
			sure_restart.text = "Ești sigur că vrei să repornești această tablă de joc?\n\nNu poți reveni asupra acestei acțiuni.";
			tiles.text = "piese";
			tiles_left.text = "piese rămase";
			out_of_borders.text = "Ieșit din chenar";
			tile_str = "piese";
			tiles_str = "piese";
			tile_left_str = "piese rămase";
			tiles_left_str = "piese rămase";
			out_of_border_str = "Ieșit din chenar";
			too_high = "Prea sus!";
			too_many = "Prea multe piese pe tabla de joc!";
			saving_str = "Se salvează...";
			downloading_thumb = "Se descarcă miniatura...";
			publishing = "Se publică tabla de joc...";
			published = "Tabla ta de joc a fost publicată și va fi vizibilă în curând pentru toți utilizatorii!";
		}

		// The Czech block sets step3 to 20 and delete to 18, with help and counter sizes as in the
		// other Central European blocks. Several sizes here are assigned after their text, which
		// works the same as assigning them before.
		if (language == "Czech")
		{
			tile_str = "kostičky";
			tiles_str = "kostičky";
			tile_left_str = "Zbývá kostiček";
			tiles_left_str = "Zbývá kostiček";
			out_of_border_str = "Mimo hranice";
			too_high = "Příliš vysoko!";
			too_many = "Příliš mnoho kostiček na desce!";
			saving_str = "Ukládání...";
			downloading_thumb = "Stahování miniatury...";
			publishing = "Zveřejňování desky...";
			published = "Vaše deska byla zveřejněna a brzy ji uvidí všichni uživatelé!";
			step1.text = "Dvojitým klepnutím na libovolné místo rychle vytvoříte kostičku";
			step2.text = "Klikněte na kostičku a přetáhněte ji, abyste ji přesunuli na desku";
			step3.text = "Vyberte kostičku tak, že na ni kliknete, a poté klepněte na \"Odstranit tuto kostičku\" pro její odstranění";
			step4.text = "Gratulujeme, všichni jste připraveni! Klikněte kdekoliv pro pokračování...";
			step3.fontSize = 20;
			delete.fontSize = 18;
			delete.text = "Odstranit tuto kostičku";
			save_quit.text = "Uložit\na ukončit";
			saving.text = "Ukládání...";
			saved.text = "Mahjong uložen!\n\nChcete tuto desku zpřístupnit všem uživatelům Mahjong Gold?";
			no_thx.text = "Ne, děkuji";
			yes_please.text = "Ano, zveřejnit nyní";
			help1.text = "Dvojitým klepnutím na libovolné místo rychle vytvoříte kostičku";
			help2.text = "Klikněte na kostičku a přetáhněte ji, abyste ji přesunuli na desku";
			help3.text = "Vyberte kostičku tak, že na ni kliknete, a poté klepněte na \"Odstranit tuto kostičku\" pro její odstranění";
			help.text = "Pomoc";
			help1.fontSize = 14;
			help2.fontSize = 14;
			help3.fontSize = 14;
			play_this_board.text = "Hrát tuto desku";
			sure_restart.text = "Opravdu chcete tuto desku restartovat?\n\nTuto akci nemůžete vrátit zpět.";
			tiles.text = "kostičky";
			tiles_left.text = "Zbývá kostiček";
			tiles.fontSize = 16;
			tiles_left.fontSize = 12;
			out_of_borders.text = "Mimo hranice";
			tile_str = "kostičky";
			tiles_str = "kostičky";
			tile_left_str = "Zbývá kostiček";
			tiles_left_str = "Zbývá kostiček";
			out_of_border_str = "Mimo hranice";
			too_high = "Příliš vysoko!";
			too_many = "Příliš mnoho kostiček na desce!";
			saving_str = "Ukládání...";
			downloading_thumb = "Stahování miniatury...";
			publishing = "Zveřejňování desky...";
			published = "Vaše deska byla zveřejněna a brzy ji uvidí všichni uživatelé!";
		}

		// The Greek block sets all four step labels to 19 and shrinks delete, save_quit,
		// play_this_board and out_of_borders as well. It is the only block that writes save_quit
		// without a line break.
		if (language == "Greek")
		{
			tile_str = "πλακίδια";
			tiles_str = "πλακίδια";
			tile_left_str = "απομένουν πλακίδια";
			tiles_left_str = "απομένουν πλακίδια";
			out_of_border_str = "Εκτός ορίων";
			too_high = "Υπερβολικό ύψος!";
			too_many = "Υπερβολικά πολλά πλακίδια στο ταμπλό!";
			saving_str = "Αποθήκευση…";
			downloading_thumb = "Λήψη εικονιδίου...";
			publishing = "Δημοσίευση ταμπλό…";
			published = "Το ταμπλό σας δημοσιεύτηκε και θα είναι σύντομα ορατό σε όλους τους χρήστες!";
			step1.fontSize = 19;
			step2.fontSize = 19;
			step3.fontSize = 19;
			step4.fontSize = 19;
			step1.text = "Πατήστε οπουδήποτε γρήγορα δύο φορές για να δημιουργήσετε ένα πλακίδιο";
			step2.text = "Πατήστε και σύρετε ένα πλακίδιο για να το μετακινήσετε πάνω στο ταμπλό";
			step3.text = "Επιλέξτε ένα πλακίδιο πατώντας το και έπειτα επιλέξτε \"Απομάκρυνση πλακιδίου\" για να το διαγράψετε";
			step4.text = "Συγχαρητήρια, είστε έτοιμοι! Πατήστε οπουδήποτε για να συνεχίσετε…";
			delete.text = "Απομάκρυνση πλακιδίου";
			save_quit.text = "Αποθήκευση & Έξοδος";
			delete.fontSize = 16;
			save_quit.fontSize = 16;
			saving.text = "Αποθήκευση…";
			saved.text = "Το Μαγιόνγκ αποθηκεύτηκε!\n\nΘα θέλατε να κάνετε αυτό το ταμπλό διαθέσιμο σε όλους τους χρήστες του Mahjong Gold;";
			no_thx.text = "Όχι ευχαριστώ";
			yes_please.text = "Ναι, δημοσίευση τώρα";
			help1.text = "Πατήστε οπουδήποτε γρήγορα δύο φορές για να δημιουργήσετε ένα πλακίδιο";
			help2.text = "Πατήστε και σύρετε ένα πλακίδιο για να το μετακινήσετε πάνω στο ταμπλό";
			help3.text = "Επιλέξτε ένα πλακίδιο πατώντας το και έπειτα επιλέξτε \"Απομάκρυνση πλακιδίου\" για να το διαγράψετε";
			help1.fontSize = 14;
			help2.fontSize = 14;
			help3.fontSize = 14;
			help.text = "Βοήθεια";
			play_this_board.text = "Παίξτε σε αυτό το ταμπλό";
			play_this_board.fontSize = 14;
			sure_restart.text = "Είστε σίγουροι ότι θέλετε να κάνετε επανεκκίνηση του ταμπλό;\n\nΔεν μπορείτε να ακυρώσετε αυτή την ενέργεια.";
			tiles.text = "πλακίδια";
			tiles_left.text = "απομένουν πλακίδια";
			tiles.fontSize = 16;
			tiles_left.fontSize = 12;
			// Sets out_of_borders to 12, smaller than the 14 used by the Russian and German blocks
			// for the same label.
			out_of_borders.fontSize = 12;
			out_of_borders.text = "Εκτός ορίων";
			tile_str = "πλακίδια";
			tiles_str = "πλακίδια";
			tile_left_str = "απομένουν πλακίδια";
			tiles_left_str = "απομένουν πλακίδια";
			out_of_border_str = "Εκτός ορίων";
			too_high = "Υπερβολικό ύψος!";
			too_many = "Υπερβολικά πολλά πλακίδια στο ταμπλό!";
			saving_str = "Αποθήκευση…";
			downloading_thumb = "Λήψη εικονιδίου...";
			publishing = "Δημοσίευση ταμπλό…";
			published = "Το ταμπλό σας δημοσιεύτηκε και θα είναι σύντομα ορατό σε όλους τους χρήστες!";
		}

		// The Turkish block uses 16-point help labels and changes no counter or step sizes.
		if (language == "Turkish")
		{
			tile_str = "taşlar";
			tiles_str = "taşlar";
			tile_left_str = "taş kaldı";
			tiles_left_str = "taş kaldı";
			out_of_border_str = "Sınırların dışında";
			too_high = "Çok yüksek!";
			too_many = "Tahtada çok fazla taş var!";
			saving_str = "Kaydediliyor...";
			downloading_thumb = "Küçük resim indiriliyor...";
			publishing = "Tahta yayınlanıyor...";
			published = "Tahtanız yayınlandı ve kısa bir süre içinde tüm kullanıcılar tarafından görülecektir!";
			step1.text = "Bir taş oluşturmak için herhangi bir yere hızlıca hafifçe iki kez dokunun";
			step2.text = "Bir taş üzerine tıklayın ve tahtaya taşımak için sürükleyin.";
			step3.text = "Üzerine tıklayarak bir taş seçin, ardından silmek için \"Bu karoyu kaldır\"a tıklayın";
			step4.text = "Tebrikler, her şeyiniz hazır! Devam etmek için herhangi bir yere tıklayın...";
			delete.text = "Bu taşı kaldır";
			save_quit.text = "Kaydet\nve Çık";
			saving.text = "Kaydediliyor...";
			saved.text = "Mahjong kaydedildi!\n\nBu tahtayı tüm Mahjong Gold kullanıcıları için kullanılabilir duruma getirmek ister misiniz?";
			no_thx.text = "Hayır teşekkürler";
			yes_please.text = "Evet, şimdi yayınla";
			help1.text = "Bir taş oluşturmak için herhangi bir yere hızlıca hafifçe iki kez dokunun";
			help2.text = "Bir taş üzerine tıklayın ve tahtaya taşımak için sürükleyin.";
			help3.text = "Üzerine tıklayarak bir taş seçin, ardından silmek için \"Bu karoyu kaldır\"a tıklayın";
			help.text = "Yardım";
			help1.fontSize = 16;
			help2.fontSize = 16;
			help3.fontSize = 16;
			play_this_board.text = "Bu tahtayı oynat";
			sure_restart.text = "Bu tahtayı yeniden başlatmak istediğinizden emin misiniz?\n\nBu eylemden geri dönemezsiniz.";
			tiles.text = "taşlar";
			tiles_left.text = "taş kaldı";
			out_of_borders.text = "Sınırların dışında";
			tile_str = "taşlar";
			tiles_str = "taşlar";
			tile_left_str = "taş kaldı";
			tiles_left_str = "taş kaldı";
			out_of_border_str = "Sınırların dışında";
			too_high = "Çok yüksek!";
			too_many = "Tahtada çok fazla taş var!";
			saving_str = "Kaydediliyor...";
			downloading_thumb = "Küçük resim indiriliyor...";
			publishing = "Tahta yayınlanıyor...";
			published = "Tahtanız yayınlandı ve kısa bir süre içinde tüm kullanıcılar tarafından görülecektir!";
		}
		
		// The Malay block sets step3 to 20 and the help labels to 14; the counter labels keep
		// their scene sizes.
		if (language == "Malay")
		{
			tile_str = "jubin";
			tiles_str = "jubin";
			tile_left_str = "Baki jubin";
			tiles_left_str = "Baki jubin";
			out_of_border_str = "Di luar sempadan";
			too_high = "Terlalu tinggi!";
			too_many = "Terlalu banyak jubin di atas papan!";
			saving_str = "Simpan...";
			downloading_thumb = "Memuatkan gambar kecil...";
			publishing = "Menyiarkan papan...";
			published = "Papan anda telah disiarkan dan akan dapat dilihat oleh semua pengguna sebentar lagi!";
			step1.text = "Dwi-tekan di mana-mana secara pantas untuk membuat jubin";
			step2.text = "Klik pada jubin dan seretnya untuk menggerakkannya di atas papan";
			step3.text = "Pilih satu jubin dengan cara mengklik padanya, kemudian tekan \"Singkir jubin ini\" untuk memadamnya";
			step3.fontSize = 20;
			step4.text = "Tahniah, anda kini telah bersedia! Klik di mana-mana untuk meneruskan...";
			delete.text = "Singkir jubin ini";
			save_quit.text = "Simpan\n& Berhenti";
			saving.text = "Simpan...";
			saved.text = "Mahjong telah disimpan!\n\nAdakah anda ingin menjadikan papan ini tersedia kepada semua pengguna Mahjong Emas?";
			no_thx.text = "Tidak, terima kasih";
			yes_please.text = "Ya, siarkan sekarang";
			help1.text = "Dwi-tekan di mana-mana secara pantas untuk membuat jubin";
			help2.text = "Klik pada jubin dan seretnya untuk menggerakkannya di atas papan";
			help3.text = "Pilih satu jubin dengan cara mengklik padanya, kemudian tekan \"Singkir jubin ini\" untuk memadamnya";
			help1.fontSize = 14;
			help2.fontSize = 14;
			help3.fontSize = 14;
			help.text = "Bantu";
			play_this_board.text = "Mainkan papan ini";
			sure_restart.text = "Adakah anda pasti yang anda ingin mulakan papan ini sekali lagi?\n\nTindakan ini tidak boleh dibatalkan.";
			tiles.text = "jubin";
			tiles_left.text = "Baki jubin";
			out_of_borders.text = "Di luar sempadan";
			tile_str = "jubin";
			tiles_str = "jubin";
			tile_left_str = "Baki jubin";
			tiles_left_str = "Baki jubin";
			out_of_border_str = "Di luar sempadan";
			too_high = "Terlalu tinggi!";
			too_many = "Terlalu banyak jubin di atas papan!";
			saving_str = "Simpan...";
			downloading_thumb = "Memuatkan gambar kecil...";
			publishing = "Menyiarkan papan...";
			published = "Papan anda telah disiarkan dan akan dapat dilihat oleh semua pengguna sebentar lagi!";
			
		}

		// The Thai block changes only step4's size, to 20. The saved and sure_restart labels are
		// assigned at the end of the block, after the run-time strings; since they are independent
		// fields, this order has no effect.
		if (language == "Thai")
		{
			tile_str = "ใบ";
			tiles_str = "ใบ";
			tile_left_str = "เหลือ ใบ";
			tiles_left_str = "เหลือ ใบ";
			out_of_border_str = "ออกจากขอบกระดาน";
			too_high = "สูงเกินไป!";
			too_many = "มีไพ่เยอะเกินไปบนกระดาน";
			saving_str = "กำลังบันทึก...";
			downloading_thumb = "ดาวน์โหลด thumbnail...";
			publishing = "เผยแพร่กระดาน";
			published = "กระดานของคุณได้รับการเผยแพร่แล้วและผู้เ";
			step1.text = "แตะสองครั้งที่ใดก็ได้อย่างรวดเร็วเพื่อสร้างใบไพ่";
			step2.text = "คลิกที่ใบไพ่แล้วลากไพ่มาบนกระดาน";
			step3.text = "เลือกไพ่โดยคลิกที่ไพ่ แล้วเลือก 'เอาไพ่ใบนี้ออก' เพื่อลบไพ่";
			step4.text = "ขอแสดงความยินดีที่คุณเรียนรู้วิธีการเล่นทั้งหมดแล้ว! คลิกที่ใดก็ได้เพื่อดำเนินการต่อ ...";
			step4.fontSize = 20;
			delete.text = "เอาไพ่ใบนี้ออก";
			save_quit.text = "บันทึกแล้วออกจากเกม";
			saving.text = "กำลังบันทึก...";
			no_thx.text = "ไม่ ขอบคุณ";
			yes_please.text = "ใช่ เผยแพร่เลย";
			help1.text = "แตะสองครั้งที่ใดก็ได้อย่างรวดเร็วเพื่อสร้างใบไพ่";
			help2.text = "คลิกที่ใบไพ่แล้วลากไพ่มาบนกระดาน";
			help3.text = "เลือกไพ่โดยคลิกที่ไพ่ แล้วเลือก 'เอาไพ่ใบนี้ออก' เพื่อลบไพ่";
			help.text = "ความช่วยเหลือ";
			play_this_board.text = "เล่นกระดานนี้";
			tiles.text = "ใบ";
			tiles_left.text = "เหลือ ใบ";
			out_of_borders.text = "ออกจากขอบกระดาน";
			tile_str = "ใบ";
			tiles_str = "ใบ";
			tile_left_str = "เหลือ ใบ";
			tiles_left_str = "เหลือ ใบ";
			out_of_border_str = "ออกจากขอบกระดาน";
			too_high = "สูงเกินไป!";
			too_many = "มีไพ่เยอะเกินไปบนกระดาน";
			saving_str = "กำลังบันทึก...";
			downloading_thumb = "ดาวน์โหลด thumbnail...";
			publishing = "เผยแพร่กระดาน";
			published = "กระดานของคุณได้รับการเผยแพร่แล้วและผู้เล่นทุกคนจะสามารถเห็นได้ในอีกไม่ช้า!";
			saved.text = "Mahjong ได้ถูกบันทึกแล้ว!\n\nคุณอยากจะให้ผู้เล่น Mahjong Gold ทุกคนสามารถเข้ากระดานนี้ได้หรือไม่";
			// Explicit line breaks split this confirmation into three lines instead of relying on
			// the label's wrapping.
			sure_restart.text = "คุณแน่ใจหรือไม่ว่า\nคุณต้องการที่จะเริ่ม\nต้นกระดานใหม่";
			
		}

		// The Indonesian block sets step3 to 20, the help labels to 14 and tiles_left to 14, which
		// is larger than the 12 most other blocks use. published is set only in the second group
		// of strings.
		if (language == "Indonesian") {
			
			tile_str = "batu";
			tiles_str = "batu";
			tile_left_str = "batu tersisa";
			tiles_left_str = "batu tersisa";
			out_of_border_str = "Di luar papan permainan";
			too_high = "Terlalu tinggi!";
			too_many = "Terlalu banyak batu di papan!";
			saving_str = "Menyimpan...";
			downloading_thumb = "Mengunduh pratinjau...";
			publishing = "Menerbitkan papan...";
			step1.text = "Sentuh dua kali untuk membuat batu.";
			step2.text = "Sentuh batu dan tarik untuk mengubah posisi di papan permainan";
			step3.text = "Pilih batu dengan menyentuhnya, kemudian pilih \"Hapus batu ini\" untuk menyingkirkannya";
			step3.fontSize = 20;
			step4.text = "Selamat! Kamu sudah siap. Klik di mana saja untuk melanjutkan...";
			delete.text = "Hapus batu ini";
			save_quit.text = "Simpan\n& Keluar";
			saving.text = "Menyimpan...";
			no_thx.text = "Tidak";
			yes_please.text = "Ya, terbitkan";
			help1.text = "Sentuh dua kali untuk membuat batu.";
			help2.text = "Sentuh batu dan tarik untuk mengubah posisi di papan permainan";
			help3.text = "Pilih batu dengan menyentuhnya, kemudian pilih 'Hapus batu ini' untuk menyingkirkannya";
			help.text = "Bantuan";
			play_this_board.text = "Mainkan papan ini";
			tiles.text = "batu";
			tiles_left.text = "batu tersisa";
			help1.fontSize = 14;
			help2.fontSize = 14;
			help3.fontSize = 14;
			// Assigned before its text, unlike most blocks; the resulting label is the same either
			// way.
			tiles_left.fontSize = 14;
			out_of_borders.text = "Di luar papan permainan";
			
			
				tile_str = "batu";
				tiles_str = "batu";
				tile_left_str = "batu tersisa";
				tiles_left_str = "batu tersisa";
				out_of_border_str = "Di luar papan permainan";
				too_high = "Terlalu tinggi!";
				too_many = "Terlalu banyak batu di papan!";
				saving_str = "Menyimpan...";
				downloading_thumb = "Mengunduh pratinjau...";
				publishing = "Menerbitkan papan...";
				published = "Papanmu sudah diterbitkan dan dapat segera dilihat oleh pengguna lain!";
			saved.text = "Mahjong tersimpan!\n\nBuat papan ini tersedia kepada semua pengguna Mahjong Gold?";
			sure_restart.text = "Yakin mau mengulang papan ini?\n\nKamu tidak bisa kembali kesini.";

		}

		// The Arabic block is the only one that post-processes its text. Labels are assigned
		// first, then each is passed through RTLSupport, then the strings through ReturnRTLString.
		// The fixing must come after assignment because it rewrites whatever text is present at
		// that moment; fixing earlier would be lost when the plain text was assigned over it.
		if (language == "Arabic")
		{
			step1.text = "انقر نقرة مزدوجة في اي مكان لتشكيل قطعة";
			step2.text = "انقر على قطعة و حركها لنقلها الى اللوح ";
			step3.text = "قم باختيار قطعة من خلال النقر عليها ثم اضغط\"ازالة هذه القطعة\" للحذف";
			step4.text = "تهانينا، انت جاهز الان! اضغط في اي  مكان للاستمرار";
			delete.text = "ازالة هذه القطعة";
			save_quit.text = "حفظ و \nخروج";
			saving.text = "جار الحفظ";
			saved.text = "تم حفظ الماهجونج. هل تود جعل هذا اللوح متوافراً لجميع مستخدمي ماهجونج الذهب؟";
			no_thx.text = "لا شكرًا ";
			yes_please.text = "نعم، قم بالنشر الان";
			help1.text = "انقر نقرة مزدوجة في اي مكان لتشكيل قطعة";
			help2.text = "انقر على قطعة و حركها لنقلها الى اللوح ";
			help3.text = "اضغط على قطعة ثم اضغط \"إزالة\" للحذف";
			help.text = "مساعدة";
			play_this_board.text = "العب هذا اللوح";
			sure_restart.text = "هل انت متاكد انك تريد اعادة اللوح؟ لا يمكنك التراجع عن هذا العمل";
			tiles.text = "قطع";
			tiles_left.fontSize = 12;
			tiles_left.text = " قطع متبقية";
			out_of_borders.text = "خارج حدود اللوح";
			
			
			
			// Each of the 19 Text fields is fixed exactly once. The call order does not matter,
			// since each call reads and writes only its own label.
			RTLSupport (out_of_borders);
			RTLSupport (tiles_left);
			RTLSupport (tiles);
			RTLSupport (sure_restart);
			RTLSupport (play_this_board);
			RTLSupport (help);
			RTLSupport (help3);
			RTLSupport (help2);
			RTLSupport (help1);
			RTLSupport (yes_please);
			RTLSupport (no_thx);
			RTLSupport (saved);
			RTLSupport (saving);
			RTLSupport (save_quit);
			RTLSupport (delete);
			RTLSupport (step4);
			RTLSupport (step3);
			RTLSupport (step2);
			RTLSupport (step1);
			
			
			
			// The plain Arabic strings are assigned first and fixed in the next group. Their final
			// values are therefore already fixed when other scripts read them.
			tile_str = "قطع";
			tiles_str = "قطع";
			tile_left_str = " قطع متبقية";
			tiles_left_str = " قطع متبقية";
			out_of_border_str = "خارج حدود اللوح";
			too_high = "مرتفع جداً!";
			too_many = "العديد من القطع على اللوح";
			saving_str = "جار الحفظ";
			downloading_thumb = "يتم تحميل الصورة المصغرة";
			publishing = "يتم نشر اللوح";
			published = "تم نشر اللوح الخاص بك و سيكون متوفراً للمستخدمين قريباً";
			
			
			// Each field is overwritten with its fixed form. tile_left_str and tiles_left_str are
			// fixed here as static phrases, while counted phrases are fixed on every call inside
			// tileLeftString and tilesLeftString.
			published = ReturnRTLString (published);
			publishing = ReturnRTLString (publishing);
			downloading_thumb = ReturnRTLString (downloading_thumb);
			saving_str = ReturnRTLString (saving_str);
			too_many = ReturnRTLString (too_many);
			too_high = ReturnRTLString (too_high);
			out_of_border_str = ReturnRTLString (out_of_border_str);
			tiles_left_str = ReturnRTLString (tiles_left_str);
			tile_left_str = ReturnRTLString (tile_left_str);
			tiles_str = ReturnRTLString (tiles_str);
			tile_str = ReturnRTLString (tile_str);
		}

	}

	/// <summary>
	/// Replaces a label's text in place with the result of ArabicSupport.ArabicFixer.Fix, with both
	/// the tashkeel and hinduNumbers options switched on. The flags are local constants, so every
	/// label gets the same options. It works on whatever text the label holds when called, so the
	/// label must already contain its Arabic text.
	/// </summary>
	void RTLSupport (Text target)
	{
		bool tashkeel = true;
		bool hinduNumbers = true;
		
		target.text = ArabicSupport.ArabicFixer.Fix (target.text, tashkeel, hinduNumbers);
		
	}

	/// <summary>
	/// Makes the same Fix call with the same options as RTLSupport, but for a plain string. It
	/// returns the fixed result and leaves the caller's variable untouched, which is how the string
	/// fields and the counted phrases get fixed.
	/// </summary>
	string ReturnRTLString (string text)
	{

		bool tashkeel = true;
		bool hinduNumbers = true;
		
		return ArabicSupport.ArabicFixer.Fix (text, tashkeel, hinduNumbers);

	}

	
	/// <summary>
	/// Builds the singular "tile left" phrase around a count that the caller has already formatted
	/// as text. Each language places t where its wording needs it. For example, t = "1" gives "1
	/// tuile restante" in French, "Pozostało 1 klocków" in Polish, and "1 tile left" in English or
	/// any unsupported code. t is inserted unchanged, so an empty t leaves only the surrounding
	/// words and spaces.
	/// </summary>
	public string tileLeftString (string t) {
		
		// The chain is checked top to bottom. Because the names are distinct, the order does not
		// change the result, and the final else catches English and every unmatched code.
		if (language == "French") {
			return t + " tuile restante";
		} else if (language == "Italian") {
			return t + " tessera rimanente";
		} else if (language == "Portuguese") {
			return t + " peça restante";
		} else if (language == "Spanish") {
			return t + " baldosa restante";
		}else if(language == "Japanese"){
			// Several languages put the number in the middle of the phrase or directly before the
			// noun, so those phrases are built around t rather than by appending words to it. For
			// example, t = "3" gives "あと3牌" here.
			return 	"あと" + t + "牌";
		}else if(language == "German"){
			return 	t + " Spielstein übrig";
		}else if(language == "Korean"){
			return 	t + "패 남음";
		}else if(language == "Russian"){
			return 	"Остался " + t + " игральный блок";
		}else if(language == "ChineseTraditional"){
			return 	"剩" + t + "張牌";
		}else if(language == "ChineseSimplified"){
			return 	"剩" + t + "张牌";
		}else if(language == "Arabic"){
			// The count is appended to the Arabic words before fixing, so the whole phrase, digits
			// included, goes through one Fix call. That call runs every time this method is
			// called; the result is not cached.
			return 	ReturnRTLString ("قطع متبقية" + t);
		}else if(language == "Hungarian"){
			return 	t + " kő maradt";
		}else if(language == "Polish"){
			return 	"Pozostało " + t + " klocków";
		}else if(language == "Bulgarian"){
			return 	"остават " + t + " плочки";
		}else if(language == "Romanian"){
			return 	t + " piese rămase";
		}else if(language == "Czech"){
			return 	"Zbývá " + t + " kostiček";
		}else if(language == "Greek"){
			return 	"απομένουν " + t + " πλακίδια";
		}else if(language == "Turkish"){
			return 	t + " taş kaldı";
		}else if(language == "Malay"){
			return 	"Baki " + t + " jubin";
		}else if(language == "Thai"){
			return 	"เหลือ " + t + " ใบ";
		}else if(language == "Indonesian"){
			return 	t + " batu tersisa";
		}else {
			// The fallback covers English and every code not matched above, including codes that
			// Awake never passes on to Set_buttons.
			return t + " tile left";
		}
	}

	/// <summary>
	/// The plural counterpart of tileLeftString, with the same branch order and the same kind of
	/// fallback. Only the English, French, Italian, Portuguese, Spanish, German and Russian
	/// branches differ between the two methods. Every other language returns identical text from
	/// both, so for those languages the caller's choice between them has no visible effect.
	/// </summary>
	public string tilesLeftString (string t) {
		
		if (language == "French") {
			return t + " tuiles restantes";
		} else if (language == "Italian") {
			return t + " tessere rimanenti";
		} else if(language == "Portuguese"){
			return t + " peças restantes";
		}else if(language == "Spanish"){
			return t + " baldosas restantes";
		}else if(language == "Japanese"){
			return 	"あと" + t + "牌";
		}else if(language == "German"){
			return 	t + " Spielsteine übrig";
		}else if(language == "Korean"){
			return 	t + "패 남음";
		}else if(language == "Russian"){
			// Russian uses a different verb and noun form here than in tileLeftString, so the two
			// methods give different phrases for the same t.
			return 	"Осталось " + t + " игральных блоков ";
		}else if(language == "ChineseTraditional"){
			return 	"剩" + t + "張牌";
		}else if(language == "ChineseSimplified"){
			return 	"剩" + t + "张牌";
		}else if(language == "Arabic"){
			// Identical to the singular Arabic branch, including a fresh Fix call on each
			// invocation.
			return 	ReturnRTLString ("قطع متبقية" + t);
		}else if(language == "Hungarian"){
			return 	t + " kő maradt";
		}else if(language == "Polish"){
			return 	"Pozostało " + t + " klocków";
		}else if(language == "Bulgarian"){
			return 	"остават " + t + " плочки";
		}else if(language == "Romanian"){
			return 	t + " piese rămase";
		}else if(language == "Czech"){
			return 	"Zbývá " + t + " kostiček";
		}else if(language == "Greek"){
			return 	"απομένουν " + t + " πλακίδια";
		}else if(language == "Turkish"){
			return 	t + " taş kaldı";
		}else if(language == "Malay"){
			return 	"Baki " + t + " jubin";
		}else if(language == "Thai"){
			return 	"เหลือ " + t + " ใบ";
		}else if(language == "Indonesian"){
			return 	t + " batu tersisa";
		}else {
			// The fallback returns the English plural, so t = "12" gives "12 tiles left".
			return t + " tiles left";
		}
	}

	

}
