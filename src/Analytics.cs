/*
 * Acts as the game's single persistent analytics and advertising helper: it survives scene loads,
 * registers the player with a remote audience service, and wires up the Firebase, Facebook,
 * AppLovin and Google Analytics SDKs. Awake builds the game key and a user-agent string, records
 * the install date and consent language, then asks for the advertising identifier before
 * registration starts. Registration retries every 20 seconds until the server returns either an
 * id, which is stored in PlayerPrefs, or a consent request. A consent request shows a localized
 * consent canvas, and accepting it registers again. Click reports and the FCM token upload can
 * only run once the stored audience id exists.
 */
using UnityEngine;
using System.Collections;
using Firebase.Analytics;
using Firebase.Messaging;
using Facebook.Unity;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

/// <summary>
/// Scene-level singleton: the first instance is kept and reached through Instance, and any later
/// copy destroys its own GameObject in Awake.
/// </summary>
public class Analytics : MonoBehaviour { 

	public static Analytics instance = null;
	public static Analytics Instance {
		get { return instance; }
	}
	private string game;
	private string audienceid = string.Empty;
	private bool fcm_requested;
	private string last_clicked_placement = string.Empty;
	/// <summary>
	/// Starts at -180 so the 10-second repeat check in SendClick can never block the first click:
	/// -180 + 10 is below any realtimeSinceStartup value.
	/// </summary>
	private float last_time_clicked = -180.0f;
	private int current_level;
	private int current_coins;
	private bool firstOpenEver;
	/// <summary>
	/// Set while a click upload is in flight, so that SendingClick coroutines run one at a time.
	/// </summary>
	private bool uploadingData;

	public bool showBanner = true, showBannerOnlyEvenLevel;
	public bool showStartInterstitial = true, showRewarded = true, showPauseInterstitial, showWinInterstitial = true, showShuffleInterstitial;
	public bool hideInterIfWatchedRewarded = true;
	public bool showStartVideoInterstitial, showWinVideoInterstitial;
	public bool bannerAtTop;
	[HideInInspector] public GoogleAnalyticsV4 googleAnalytics;
	public GoogleAnalyticsV4 ga_Prefab;

	/// <summary>
	/// These cap and last-shown values and the counters below are public and are not read anywhere
	/// in this class.
	/// </summary>
	public float capping_win_interstitial = 180.0f, capping_shuffle_interstitial = 240.0f, capping_pause_interstitial = 240.0f, capping_rewarded;

	public float last_win_interstitial = 120.0f, last_shuffle_interstitial = 120.0f, last_pause_interstitial = 120.0f, last_rewarded = -10000.0f;
	private string adwords_user_agent = string.Empty;
	
	private int interstitialposition;

	public int bannerCount, winInterstitialCount, pauseInterstitialCount, shuffleInterstitialCount, rewardedViewCount;

	//GDPR
	public Dictionary<string, string> welcome = new Dictionary<string, string>() {
		{"EN","Welcome!"},{"FR","Bienvenue!"},{"DE","Herzlich willkommen!"},{"ES","¡Bienvenido!"},{"IT","Benvenuto!"},{"NL","Welkom!"},
		{"PT","Bem vinda!"},{"PL","Witamy!"},{"GR","Καλώς ορίσατε!"},{"HU","Üdvözöljük!"},{"BG","Добре дошли!"},
		{"RO","Bine ati venit!"},{"CZ","Vítejte!"},{"CR","Dobrodošli!"}};
	/// <summary>
	/// The five consent dictionaries share the same fourteen keys, which are the only values
	/// SetGDPRLanguage can produce, so ShowGDPRConsent's lookups always find an entry.
	/// </summary>
	public Dictionary<string, string> tocontinueplaying = new Dictionary<string, string>() {
		{"EN","To continue playing, you need to confirm that you agree to our Terms of Service and have read our Privacy Policy"},
		{"FR","Pour continuer à jouer, vous devez confirmer que vous acceptez nos conditions d'utilisation et que vous avez lu notre politique de confidentialité"},
		{"DE","Um weiter spielen zu können, müssen Sie bestätigen, dass Sie unseren Nutzungsbedingungen zustimmen und unsere Datenschutzrichtlinie gelesen haben"},
		{"ES","Para continuar jugando, debe confirmar que acepta nuestros Términos de Servicio y que ha leído nuestra Política de Privacidad."},
		{"IT","Per continuare a giocare, è necessario confermare l'accettazione dei nostri Termini di servizio e aver letto la nostra Informativa sulla privacy"},
		{"NL","Om door te spelen, moet je bevestigen dat je akkoord gaat met onze Servicevoorwaarden en ons Privacybeleid hebt gelezen"},
		{"PT","Para continuar jogando, você precisa confirmar que concorda com nossos Termos de Serviço e leu nossa Política de Privacidade."},
		{"PL","Aby kontynuować grę, musisz potwierdzić, że akceptujesz nasze Warunki korzystania z usługi i zapoznasz się z naszą Polityką prywatności"},
		{"GR","Για να συνεχίσετε να παίζετε, πρέπει να επιβεβαιώσετε ότι συμφωνείτε με τους Όρους Παροχής Υπηρεσιών και να διαβάσετε την Πολιτική Προστασίας Προσωπικών Δεδομένων"},
		{"HU","A játék folytatásához meg kell erősítenie, hogy elfogadja az Általános Szerződési Feltételeinket, és elolvasta adatvédelmi szabályzatunkat"},
		{"BG","За да продължите да играете, трябва да потвърдите, че сте съгласни с Общите ни условия и сте прочели нашата Декларация за поверителност"},
		{"RO","Pentru a continua să jucați, trebuie să confirmați că sunteți de acord cu Termenii și condițiile și că ați citit Politica noastră de confidențialitate"},
		{"CZ","Chcete-li pokračovat v přehrávání, musíte potvrdit souhlas s našimi smluvními podmínkami a přečíst si naše zásady ochrany osobních údajů"},
		{"CR","Da biste nastavili reprodukciju, morate potvrditi prihvaćanje naših Uvjeta pružanja usluge i pročitajte naše Pravila o privatnosti"}};
	public Dictionary<string, string> accept = new Dictionary<string, string>() {
		{"EN","Accept"},{"FR","Accepter"},{"DE","Akzeptieren"},{"ES","Aceptar"},{"IT","Accetta"},{"NL","Accepteren"},
		{"PT","Aceitar"},{"PL","Akceptuj"},{"GR","Αποδοχή"},{"HU","Elfogadás"},{"BG","Приемане"},{"RO","Acceptați"},
		{"CZ","Přijmout"},{"CR","Prihvati"}};
	public Dictionary<string, string> termsofservice = new Dictionary<string, string>() {
		{"EN","Terms of Service"},{"FR","Conditions d'utilisation"},{"DE","Nutzungsbedingungen"},{"ES","Términos de servicio"},{"IT","Termini di servizio"},
		{"NL","Servicevoorwaarden"},{"PT","Termos de serviço"},{"PL","Warunki usługi"},{"GR","Όροι χρήσης"},{"HU","Szolgáltatás feltételei"},
		{"BG","Условия за ползване"},{"RO","Termenii serviciului"},{"CZ","Smluvní podmínky"},{"CR","Uvjeti pružanja usluge"}};
	public Dictionary<string, string> privacypolicy = new Dictionary<string, string>() {
		{"EN","Privacy Policy"},{"FR","Politique de confidentialité"},{"DE","Datenschutz-Bestimmungen"},{"ES","Política de privacidad"},{"IT","Politica sulla riservatezza"},
		{"NL","Privacybeleid"},{"PT","Política de Privacidade"},{"PL","Polityka prywatności"},{"GR","Πολιτική Απορρήτου"},{"HU","Adatvédelmi irányelvek"},
		{"BG","Правила за поверителност"},{"RO","Politica de confidentialitate"},{"CZ","Zásady ochrany osobních údajů"},{"CR","Pravila o privatnosti"}};

	private string GDPR_language = "EN";
	private string idfa = "0000-00000-00000-00000";
	private bool idfa_limitad;

    public GameObject GDPRcanvasPrefab;
	private GameObject GDPRcanvas;

	private bool GDPR_consented;


	/// <summary>
	/// Order matters here: the game key, user agent, install date, language and stored consent must
	/// all be set before RegisterUser can build its request URL.
	/// </summary>
	void Awake() {
		if (instance != null && instance != this) {
			Destroy (this.gameObject);
			return;
		}
		instance = this;
		// Takes the third dot-separated part of the bundle identifier, for example
		// "com.studio.puzzle" gives "puzzle", so the identifier needs at least three parts.
		game = Application.identifier.Split('.')[2].ToLower();
		adwords_user_agent = Application.identifier+"/"+Application.version;
		AndroidJavaClass androidInfos = new AndroidJavaClass("games.loop.androidinfos.GetAndroidInfos");
		adwords_user_agent = adwords_user_agent+" (Android "+androidInfos.CallStatic<string>("os_version")+"; "+androidInfos.CallStatic<string>("locale")+"; "+androidInfos.CallStatic<string>("device")+"; "+androidInfos.CallStatic<string>("build")+")";
		// Malay Brunei, Malaysia and Singapore locales force the "language" preference to "Malay",
		// which SendFCMToken later maps to "MY" and InitializeAppLovin also reads.
		if (adwords_user_agent.Contains("; ms_BN;") || adwords_user_agent.Contains("; ms_MY;") || adwords_user_agent.Contains("; ms_SG;")) PlayerPrefs.SetString("language","Malay");
		SetInstallDate();
		SetGDPRLanguage();
		// Consent counts as given when the key exists at all, whatever value it holds.
		if (PlayerPrefs.HasKey("gdprconsent")) GDPR_consented = true;
		if (PlayerPrefs.HasKey("audienceid")) audienceid = PlayerPrefs.GetString("audienceid");
		// When the request cannot be made, the call returns false and registration goes ahead at
		// once with the default identifier. Otherwise it waits for the callback, which fills in
		// the identifier and the limited-tracking flag.
		if (!Application.RequestAdvertisingIdentifierAsync((string advertisingId, bool trackingEnabled, string error) => {
			idfa = advertisingId;
			idfa_limitad = !trackingEnabled;
			RegisterUser();
		})) {
			RegisterUser();
		}
		DontDestroyOnLoad(this.gameObject);
	}

	/// <summary>
	/// Only ever turns flags on. Level 45 turns on the pause interstitial alone, while level 51
	/// also turns on the shuffle and both video interstitials.
	/// </summary>
	public void SetDefaultAdvertisingParameters (int level, int coins) {
		current_level = level;
		current_coins = coins;
		if (level > 40) showPauseInterstitial = true;
		if (level > 50) {
			showShuffleInterstitial = true;
			showStartVideoInterstitial = true;
			showWinVideoInterstitial = true;
		}
	}

	void Start() {
		// Start-of-session advertising is skipped on the very first launch, which SetInstallDate
		// detects by the missing install_date key.
		if (!firstOpenEver && AdManager.instance!=null) AdManager.instance.InitiateStartAdvertising();
		StartCoroutine(InitializePlugins());
	}

	 private void SetInstallDate() {
		string date = DateTime.UtcNow.ToString("yyyy-MM-dd");
		if (!PlayerPrefs.HasKey("install_date")) {
			PlayerPrefs.SetString("install_date", date);
			firstOpenEver = true;
		}
	}

	/// <summary>
	/// Any system language outside the thirteen listed falls back to "EN".
	/// </summary>
	private void SetGDPRLanguage() {
		GDPR_language = "EN";
		if (Application.systemLanguage==SystemLanguage.French) GDPR_language = "FR";
		else if (Application.systemLanguage==SystemLanguage.German) GDPR_language = "DE";
		else if (Application.systemLanguage==SystemLanguage.Spanish) GDPR_language = "ES";
		else if (Application.systemLanguage==SystemLanguage.Italian) GDPR_language = "IT";
		else if (Application.systemLanguage==SystemLanguage.Dutch) GDPR_language = "NL";
		else if (Application.systemLanguage==SystemLanguage.Portuguese) GDPR_language = "PT";
		else if (Application.systemLanguage==SystemLanguage.Polish) GDPR_language = "PL";
		else if (Application.systemLanguage==SystemLanguage.Greek) GDPR_language = "GR";
		else if (Application.systemLanguage==SystemLanguage.Hungarian) GDPR_language = "HU";
		else if (Application.systemLanguage==SystemLanguage.Bulgarian) GDPR_language = "BG";
		else if (Application.systemLanguage==SystemLanguage.Romanian) GDPR_language = "RO";
		else if (Application.systemLanguage==SystemLanguage.Czech) GDPR_language = "CZ";
		else if (Application.systemLanguage==SystemLanguage.Croatian) GDPR_language = "CR";
	}		

	/// <summary>
	/// Ends early once an id is stored, so later calls from the retry timer or from
	/// AcceptGDPRConsent do nothing after a successful registration.
	/// </summary>
	private void RegisterUser() {
		if (PlayerPrefs.HasKey("audienceid")) return;
		StartCoroutine(RegisteringUser());
	}
	
	private IEnumerator RegisteringUser() {
		string url = "https://www.publisher.example/audience/newuser.php?g="+game+"&v="+Application.version+"&idfa="+idfa+"&l="+(idfa_limitad ? "1" : "0")+"&ua="+WWW.EscapeURL(adwords_user_agent)+"&gdpr=" + (GDPR_consented ? "1":"0");
		WWW www = new WWW (url);
		yield return www;
		// A network error or an empty body schedules another attempt in 20 seconds. The retry is
		// called by its method name as a string, so renaming RegisterUser would silently stop the
		// retries.
		if (string.IsNullOrEmpty(www.error) && !string.IsNullOrEmpty(www.text)) ProcessResult(www.text);
		else Invoke("RegisterUser",20.0f);
	}

	/// <summary>
	/// A "gdpr" key takes priority over "id". A response with neither key stores nothing and does
	/// not schedule a retry.
	/// </summary>
	private void ProcessResult(string str) {
		var jsonResult = SimpleJSON.JSON.Parse(str);
		if (jsonResult["gdpr"]!=null) {
			ShowGDPRConsent();
		}
		else if (jsonResult["id"]!=null) {
			audienceid = jsonResult["id"].Value;
			PlayerPrefs.SetString("audienceid",audienceid);
		}
	}

	/// <summary>
	/// Depends on the prefab's hierarchy order: at least five Text components and three Buttons,
	/// found in the order welcome, message, terms, privacy, accept, and then terms, privacy, accept
	/// for the buttons.
	/// </summary>
	private void ShowGDPRConsent() {
		GDPRcanvas = Instantiate(GDPRcanvasPrefab);
		Text[] texts = GDPRcanvas.GetComponentsInChildren<Text>(true);
		texts[0].text = welcome[GDPR_language];
		texts[1].text = tocontinueplaying[GDPR_language];
		texts[2].text = termsofservice[GDPR_language];
		texts[3].text = privacypolicy[GDPR_language];
		texts[4].text = accept[GDPR_language];
		Button[] buttons = GDPRcanvas.GetComponentsInChildren<Button>(true);
		buttons[0].GetComponentInChildren<Button>().onClick.AddListener(() => VisitEula());
		buttons[1].GetComponentInChildren<Button>().onClick.AddListener(() => VisitPrivacyPolicy());
		buttons[2].GetComponentInChildren<Button>().onClick.AddListener(() => AcceptGDPRConsent());
	}

	public void VisitPrivacyPolicy() {
		Application.OpenURL("https://www.publisher.example/privacy.php");
	}

	public void VisitEula() {
		Application.OpenURL("https://www.publisher.example/eula.php");
	}

	/// <summary>
	/// Stores consent and registers again, so the next request is sent with gdpr=1.
	/// </summary>
	public void AcceptGDPRConsent() {
		Destroy(GDPRcanvas);
		GDPR_consented = true;
		PlayerPrefs.SetInt("gdprconsent",1);
		RegisterUser();
	}
	

	/// <summary>
	/// Staggers SDK start-up: a Firebase login event right away, Facebook after 3 seconds, and
	/// AppLovin about 33 seconds after Start.
	/// </summary>
	private IEnumerator InitializePlugins() {
		FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventLogin);
		yield return new WaitForSeconds(3.0f);
		FB.Init(()=>FB.ActivateApp(), null , null);
		yield return new WaitForSeconds(30.0f);
		InitializeAppLovin();
	}

	/// <summary>
	/// The decision is made once per install and kept in the "AL" preference. Chinese, French and
	/// German players get it with a 50% chance, because Random.Range(0,2) returns 0 or 1. All other
	/// players always get it.
	/// </summary>
	public void InitializeAppLovin() {
		if (!Application.isEditor) {
			bool al = true;
			if (!PlayerPrefs.HasKey("AL")) {
				bool probability_yes = true;
				if (PlayerPrefs.GetString("language")=="ChineseSimplified" || PlayerPrefs.GetString("language")=="ChineseTraditional" || PlayerPrefs.GetString("language")=="French" || PlayerPrefs.GetString("language")=="German") probability_yes = false;
				int p = UnityEngine.Random.Range(0,2);
				if (probability_yes || (!probability_yes && p>0)) PlayerPrefs.SetInt("AL",1);
				else {
					PlayerPrefs.SetInt("AL",0);
					al = false;
				}
			} else if (PlayerPrefs.GetInt("AL")==0) {
				al = false;
			}
			if (al) AppLovin.InitializeSdk();
		}
	}

	public void LogLevel10() {
		FirebaseAnalytics.LogEvent("reach_level_10","reached",0.0f);
	}

	/// <summary>
	/// Returns true only when adpos equals the stored position.
	/// </summary>
	public bool ShowInterstitialAtPosition(int adpos) {
		if (adpos == interstitialposition) return true;
		return false;
	}

	/// <summary>
	/// Runs at most once per session, and only after registration has produced an id and at least
	/// 20 seconds have passed since start-up. It subscribes to token events and does not request a
	/// token itself.
	/// </summary>
	public void RegisterFCM() {
		if (string.IsNullOrEmpty(audienceid) || fcm_requested || Time.realtimeSinceStartup<20.0f) return;
		fcm_requested = true;
		FirebaseMessaging.TokenReceived += OnTokenReceived;
	}

	void OnTokenReceived(object sender, TokenReceivedEventArgs token) {
		StartCoroutine(SendFCMToken(token.Token));
	}

	IEnumerator SendFCMToken(string token) {
		// Whole-hour UTC offset, for example a local time 120 minutes ahead gives "2". Half-hour
		// zones are rounded to a whole hour.
		string timezone = Mathf.RoundToInt((float)(DateTime.Now - DateTime.UtcNow).TotalMinutes / 60).ToString();
		string locale = "EN";
		// Maps the stored language preference to a two-letter code. A missing or unlisted language
		// stays "EN".
		if (PlayerPrefs.HasKey("language")) {
			string language = PlayerPrefs.GetString("language");
			if (language=="Spanish") locale = "ES";
			else if (language=="Italian") locale = "IT";
			else if (language=="French") locale = "FR";
			else if (language=="German") locale = "DE";
			else if (language=="Japanese") locale = "JP";
			else if (language=="Korean") locale = "KR";
			else if (language=="Russian") locale = "RU";
			else if (language=="ChineseSimplified" || language=="ChineseTraditional") locale = "CN";
			else if (language=="Portuguese") locale = "PT";
			else if (language=="Arabic") locale = "AR";
			else if (language=="Hungarian") locale = "HU";
			else if (language=="Polish") locale = "PL";
			else if (language=="Bulgarian") locale = "BG";
			else if (language=="Romanian") locale = "RO";
			else if (language=="Czech") locale = "CZ";
			else if (language=="Greek") locale = "GR";
			else if (language=="Turkish") locale = "TR";
			else if (language=="Malay") locale = "MY";
			else if (language=="Thai") locale = "TH";
			else if (language=="Indonesian") locale = "ID";
		}
		string url = "https://www.publisher.example/audience/fcm.php?t="+token+"&tz="+timezone+"&l="+locale+"&u="+audienceid;
		WWW www = new WWW (url);
		// The response is not checked, and a failed upload is not retried.
		yield return www;

	}
	
	/// <summary>
	/// Skips a repeat click on the same placement within 10 seconds, and skips every click before
	/// registration. A placement such as "banner/home" is reported as "home", with everything up to
	/// the first slash removed.
	/// </summary>
	public void SendClick(string network, string placement) {
		if ((last_clicked_placement == placement && last_time_clicked + 10.0f > Time.realtimeSinceStartup) || string.IsNullOrEmpty(audienceid)) return;
		last_clicked_placement = placement;
		last_time_clicked = Time.realtimeSinceStartup;
		if (placement.IndexOf("/") > -1) placement = placement.Substring(placement.IndexOf("/")+1);
		StartCoroutine(SendingClick(network, placement));
	}

	IEnumerator SendingClick(string network, string placement) {
		while (uploadingData) yield return new WaitForSeconds(2.0f);
		uploadingData = true;
		string url = "https://www.publisher.example/audience/click.php?g="+game+"&n="+network+"&p="+placement+"&u="+audienceid+"&v="+Application.version+"&ua="+WWW.EscapeURL(adwords_user_agent)+"&idfa="+idfa+"&l="+(idfa_limitad ? "1" : "0");
		WWW www = new WWW (url);
		yield return www;
		uploadingData = false;
	}
	
	/// <summary>
	/// Reuses the existing Google Analytics instance or creates one from the prefab, stamping the
	/// app version first. With no category it logs a screen view of page, and otherwise it logs an
	/// event with value 0.
	/// </summary>
	public void GA(string page, string category = "", string action = "") {
		googleAnalytics = GoogleAnalyticsV4.getInstance();
		if (googleAnalytics==null) {
			ga_Prefab.bundleVersion = Application.version;
			googleAnalytics = Instantiate(ga_Prefab,Vector3.zero,Quaternion.identity);
		}
		if (category == string.Empty) googleAnalytics.LogScreen(page);
		else googleAnalytics.LogEvent(page,category,action,0L);
	}

}
