/*
 * Requests and shows AdMob ads for a Unity game from one persistent object: a rewarded video, a
 * bottom or top banner, and start, win, shuffle and pause interstitials. Scenes register through
 * InitScene, and the board scene requests a banner and starts a coroutine that spaces out the
 * rewarded, win and shuffle loads. Each ad type keeps a "requested" flag so a load is not repeated
 * until the ad is shown or fails, and the failure handlers clear that flag. Shows are gated by
 * noads, by switches and time caps on Analytics.instance, and by inGameInterstitialShown, which
 * allows one shuffle or pause interstitial per board scene. Click handlers report a network name
 * and unit ID to Analytics.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine.UI;

//// IMPORTANT: Using this class will mean that Admob is used for rewarded video ads and for "ALL" interstitial ad calls

public class AdManager : MonoBehaviour {

	public static AdManager instance = null;			//Static instance of AdManager which allows it to be accessed by any other script.

	// goo admob
	RewardBasedVideoAd rewardBasedVideo;
	/// <summary>
	/// The rewarded event handlers are attached only on the first request and kept for all later
	/// loads of the rewarded object.
	/// </summary>
	bool rewardBasedEventHandlersSet = false;
	string rewardedID;
	/// <summary>
	/// Set to "admob" or "unityads" when a rewarded ad loads, and reported with rewarded clicks.
	/// </summary>
	string rewardedNetwork;

	InterstitialAd winInterstitial;
	InterstitialAd shuffleInterstitial;
	InterstitialAd pauseInterstitial;
	InterstitialAd startInterstitial;

	BannerView bannerView;
	AdPosition bannerposition;
	/// <summary>
	/// Reset by InitScene(BoardManager) and set when a shuffle or pause interstitial is shown, so
	/// only one of them appears per board scene.
	/// </summary>
	bool inGameInterstitialShown;

	string interstitialWinID;
	string bannerID;
	string interstitialPauseID;
	string interstitialShuffleID;
	string startInterstitialId;
	bool loadedNextScene;
	BoardManager boardManager;
	MenuManager menuManager;
	/// <summary>
	/// A requested flag means a load is pending or a loaded ad is still unshown; showing the ad or
	/// a load failure clears it so the next request goes through.
	/// </summary>
	bool startInterstitialRequested;
	bool startInterstitialShown;
	bool winInterstitialRequested;
	bool winInterstitialShown;
	bool shuffleInterstitialRequested;
	bool rewardedRequested;
	bool rewardedShown;
	public bool showingInterstitial;
	/// <summary>
	/// Once true, nothing here sets it back; it blocks the banner and every interstitial, but the
	/// rewarded request from InitiateStartAdvertising still runs.
	/// </summary>
	bool noads;

	//Awake is always called before any Start functions
	void Awake() {
		//Check if instance already exists
		if (instance != null && instance != this) {
			// A duplicate created by a reloaded scene removes itself, and the return keeps it from
			// replacing instance or being kept across loads.
			Destroy(gameObject);	
			return;
		} else {
			instance = this;
		}
       	// Only the key's presence is checked; its stored value is ignored.
       	if (PlayerPrefs.HasKey("noads")){
			noads = true;
		}
		// Keeps loaded ads, flags and running coroutines alive across scene changes.
		DontDestroyOnLoad(gameObject);
	}

	/// <summary>
	/// Loads the start interstitial at once and the rewarded video 2 seconds later.
	/// </summary>
	public void InitiateStartAdvertising() {
		RequestStartInterstitial();
		StartCoroutine(WaitAndRequestRewarded());
	}


	IEnumerator WaitAndRequestRewarded() {
		yield return new WaitForSeconds(2.0f);
		RequestRewarded();
	}

	public void BoughtNoAds() {
		noads = true;
	}

	/// <summary>
	/// Clears both scene references, so the methods that need boardManager do nothing in this
	/// scene.
	/// </summary>
	public void InitScene(Editor script) {
		boardManager = null;
		menuManager = null;
	}

	public void InitScene(MenuManager script) {
		boardManager = null;
		menuManager = script;
	}

	public void InitScene(BoardManager script) {
	    boardManager = script;
		menuManager = null;
		inGameInterstitialShown = false;

		if (noads){
			return;
		} 
		// Example: normal level 19 gets no banner, and level 20 or any of the listed modes does.
		if (boardManager.level>19 || boardManager.game_of_the_day || boardManager.is_comMahjong
		    || boardManager.is_mahjong
		   ) {
			RequestBanner();
		} 

		// Requests are spaced out after scene start: rewarded at 5 s, win at 20 s, shuffle at 30
		// s; each request checks its own conditions when it runs.
		StartCoroutine(WaitAndRequestAds());
	}

	IEnumerator WaitAndRequestAds() {
		yield return new WaitForSeconds(5.0f);
		RequestRewarded();
		yield return new WaitForSeconds(15.0f);
		RequestWinInterstitial();
		yield return new WaitForSeconds(10.0f);
		RequestShuffleInterstitial();    


	}

	/// <summary>
	/// Skips while a rewarded load is pending or unplayed; PlayRewarded and
	/// HandleFailedToLoadRewarded clear the flag.
	/// </summary>
	void RequestRewarded() {
		if (rewardedRequested) {
			return;
		}

		rewardedRequested = true;
		rewardedShown = false;
		rewardedID = "YOUR_REWARDED_AD_UNIT_ID";
 
        rewardBasedVideo = RewardBasedVideoAd.Instance;
		AdRequest request = new AdRequest.Builder().Build();
			// load admob
		rewardBasedVideo.LoadAd(request, rewardedID);


		if (!rewardBasedEventHandlersSet) {
			rewardBasedVideo.OnAdOpening += HandleRewardBasedVideoOpened;
			rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
			rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
			rewardBasedVideo.OnAdLeavingApplication += HandleClickRewarded;
			rewardBasedVideo.OnAdFailedToLoad += HandleFailedToLoadRewarded;
			rewardBasedVideo.OnAdLoaded += HandleLoadedRewarded;

			rewardBasedEventHandlersSet = true;
		}
	}

	public bool RewardedAvailable() {
		if (rewardBasedVideo == null)
			return false;
		return rewardBasedVideo.IsLoaded();
	}

	/// <summary>
	/// The flag is cleared first, so the next RequestRewarded loads again even when this call
	/// returns early.
	/// </summary>
	public void PlayRewarded() {
		rewardedRequested = false;
		rewardedShown = true;
		if (rewardBasedVideo == null) {
			// LevelSelection.reward_ad_is_playing is cleared on each early return and by the
			// close, reward and leaving handlers, and set on open.
			LevelSelection.reward_ad_is_playing = false;
			return;
		}
		if (!rewardBasedVideo.IsLoaded()) {
			LevelSelection.reward_ad_is_playing = false;
			return;
		}

		if (Analytics.instance!=null)
			Analytics.instance.rewardedViewCount++;
	
		LevelSelection.reward_ad_is_playing = true;
		// Falls back to "admob" when no load callback has set the network.
		if (string.IsNullOrEmpty(rewardedNetwork))
			rewardedNetwork = "admob";

		// Stamps the win interstitial timer, so no win interstitial appears until
		// capping_win_interstitial seconds after a rewarded video.
		if (Analytics.instance!=null)
			Analytics.instance.last_win_interstitial = Time.realtimeSinceStartup;
		
		rewardBasedVideo.Show();
	}


	public void HandleRewardBasedVideoOpened(object sender, System.EventArgs args)
	{
		LevelSelection.reward_ad_is_playing = true;
	}

	public void HandleRewardBasedVideoClosed(object sender, System.EventArgs args)
	{
		LevelSelection.reward_ad_is_playing = false;
	}

	public void HandleRewardBasedVideoRewarded(object sender, Reward args)
	{
		LevelSelection.reward_ad_is_playing = false;
	}

    public void HandleClickRewarded(object sender, System.EventArgs args)
    {
        LevelSelection.reward_ad_is_playing = false;
		if (Analytics.instance!=null)
			Analytics.instance.SendClick (rewardedNetwork, rewardedID);
    }
    

	/// <summary>
	/// Returns without a banner when Analytics turns banners off or, with the even-level setting,
	/// on odd levels: level 21 gets none, level 22 does.
	/// </summary>
	void RequestBanner() {

		bannerposition = AdPosition.Bottom;


		if (Analytics.instance!=null) {
			if (!Analytics.instance.showBanner) {
				return;
			}
			if (Analytics.instance.showBannerOnlyEvenLevel) {
				if ((boardManager.level % 2) != 0) {
					return;
				}
			}
			Analytics.instance.bannerCount++;
			if (Analytics.instance.bannerAtTop) {
				bannerposition = AdPosition.Top;
			}
		}

		// Width in density-independent units (160 dpi baseline); e.g. 1080 px at 480 dpi gives
		// 360, so the standard banner is chosen. An unknown density (0) also gets the standard one.
		float w = Screen.dpi > 0 ? Screen.width / (Screen.dpi / 160f) : 0;

		bannerID = "YOUR_BANNER_AD_UNIT_ID";

		// Above 800 dp uses Leaderboard and above 500 dp uses IABBanner; e.g. 1536 px at 320 dpi
		// gives 768, so IABBanner.
		if (w > 800)
			bannerView = new BannerView(bannerID, AdSize.Leaderboard, bannerposition);
		else if (w > 500)
			bannerView = new BannerView(bannerID, AdSize.IABBanner, bannerposition);
		else
			bannerView = new BannerView(bannerID, AdSize.Banner, bannerposition);

		AdRequest request = new AdRequest.Builder().AddTestDevice("YOUR_TEST_DEVICE_ID").Build();
		bannerView.LoadAd(request);

		// Handlers are attached to the new BannerView made on each request.
		bannerView.OnAdLeavingApplication += HandleClickBanner;
		bannerView.OnAdLoaded += HandleBannerLoaded;
	}

		
	void RequestWinInterstitial() {
		// Needs the board scene, ads allowed and the Analytics switch on; skips while an earlier
		// win interstitial is pending or unshown.
		if (boardManager == null || noads || Analytics.instance == null || !Analytics.instance.showWinInterstitial || winInterstitialRequested) {
			return;
		}
		winInterstitialRequested = true;
		winInterstitialShown = false;
    
		interstitialWinID = "YOUR_WIN_INTERSTITIAL_AD_UNIT_ID";

        winInterstitial = new InterstitialAd(interstitialWinID);

		AdRequest interstitialRequest = new AdRequest.Builder().Build();
		// load AdMob
		winInterstitial.LoadAd(interstitialRequest);

		winInterstitial.OnAdLeavingApplication += HandleClickWinInterstitial;
		winInterstitial.OnAdClosed += HandleOnWinInterstitialClosed;
		winInterstitial.OnAdFailedToLoad += HandleFailedToLoadWinInterstitial;
		winInterstitial.OnAdLoaded += HandleOnLoadedWinInterstitial;
	}




	public void RequestShuffleInterstitial() {
		// The level gate here reads LevelSelection.level, while ShowShuffleInterstitial checks
		// boardManager.level.
		if (shuffleInterstitialRequested || LevelSelection.level < 60 || noads || Analytics.instance == null || !Analytics.instance.showShuffleInterstitial) {
			return;
		}
		shuffleInterstitialRequested = true;
    
		interstitialShuffleID = "YOUR_SHUFFLE_INTERSTITIAL_AD_UNIT_ID";

		shuffleInterstitial = new InterstitialAd(interstitialShuffleID);

		AdRequest interstitialRequest = new AdRequest.Builder().Build();
		// load AdMob
		shuffleInterstitial.LoadAd(interstitialRequest);

		shuffleInterstitial.OnAdLeavingApplication += HandleClickShuffleInterstitial;
		shuffleInterstitial.OnAdFailedToLoad += HandleFailedShuffleInterstitial;
	}


	/// <summary>
	/// Shows only on level 60 or above, when no in-game interstitial was shown this level, the ad
	/// is loaded and the cap has passed.
	/// </summary>
	public void ShowShuffleInterstitial() {
		if (boardManager == null || noads || boardManager.level<60) {
			return;
		}
		if (inGameInterstitialShown)
			return;
		if (shuffleInterstitial == null || !shuffleInterstitial.IsLoaded() || Analytics.instance==null)
			return;
		// Example: last shown at 100 s with a 120 s cap means the earliest next show is at 220 s
		// of real time.
		if (Time.realtimeSinceStartup < Analytics.instance.last_shuffle_interstitial + Analytics.instance.capping_shuffle_interstitial)
			return;

		// Clearing the flag lets the next RequestShuffleInterstitial load a new ad; no new load is
		// started here.
		shuffleInterstitialRequested = false;
		Analytics.instance.last_shuffle_interstitial = Time.realtimeSinceStartup;
		Analytics.instance.shuffleInterstitialCount++;
		inGameInterstitialShown = true;
		shuffleInterstitial.Show();
	}

	/// <summary>
	/// adpos goes to Analytics.ShowInterstitialAtPosition, which decides whether this position may
	/// show; a win ad is shown once per load and held back by the shared win timer.
	/// </summary>
	public void ShowWinInterstitial(int adpos) {
		if (boardManager == null || winInterstitialShown || noads || Analytics.instance==null || !Analytics.instance.ShowInterstitialAtPosition(adpos))
			return;


		if (winInterstitial == null || !winInterstitial.IsLoaded())
			return;
		if (Time.realtimeSinceStartup < Analytics.instance.last_win_interstitial + Analytics.instance.capping_win_interstitial)
			return;
		winInterstitialRequested = false;
		winInterstitialShown = true;
		Analytics.instance.winInterstitialCount++;
		Analytics.instance.last_win_interstitial = Time.realtimeSinceStartup;
		showingInterstitial = true;
		winInterstitial.Show();
	}

	public void ClearBanner() {
		if (bannerView != null)
			bannerView.Destroy();
	}

	/// <summary>
	/// The start interstitial is not destroyed here; DestroyStartInterstitial handles it.
	/// </summary>
	public void ClearInterstitial() {
		if (winInterstitial != null)
			winInterstitial.Destroy();
		if (shuffleInterstitial != null)
			shuffleInterstitial.Destroy();
		if (pauseInterstitial != null)
			pauseInterstitial.Destroy();
	}

	/// <summary>
	/// The network comes from the adapter class name: empty gives "admob", a name without "admob"
	/// gives "facebook", and a name containing "unity" gives "unityads", because that check runs
	/// last.
	/// </summary>
	public void HandleClickWinInterstitial(object sender, System.EventArgs args)
	{
		string network = "admob";
		if (!string.IsNullOrEmpty(winInterstitial.MediationAdapterClassName())) {
			if (winInterstitial.MediationAdapterClassName().ToLower().IndexOf("admob")==-1)
				network = "facebook";
		}
		if (!string.IsNullOrEmpty(winInterstitial.MediationAdapterClassName())) {
			if (winInterstitial.MediationAdapterClassName().ToLower().IndexOf("unity")>-1)
				network = "unityads";
		}

		if (Analytics.instance!=null)
			Analytics.instance.SendClick (network, interstitialWinID);
	}

	public void HandleOnWinInterstitialClosed(object sender, System.EventArgs args)
	{
	}


	public void HandleClickShuffleInterstitial(object sender, System.EventArgs args)
	{
		string network = "admob";
		if (!string.IsNullOrEmpty(shuffleInterstitial.MediationAdapterClassName())) {
			if (shuffleInterstitial.MediationAdapterClassName().ToLower().IndexOf("admob")==-1)
				network = "facebook";
		}
		if (!string.IsNullOrEmpty(shuffleInterstitial.MediationAdapterClassName())) {
			if (shuffleInterstitial.MediationAdapterClassName().ToLower().IndexOf("unity")>-1)
				network = "unityads";
		}
			
		if (Analytics.instance!=null)
			Analytics.instance.SendClick (network, interstitialShuffleID);
	}

	public void HandleClickPauseInterstitial(object sender, System.EventArgs args)
	{
		string network = "admob";
		if (!string.IsNullOrEmpty(pauseInterstitial.MediationAdapterClassName())) {
			if (pauseInterstitial.MediationAdapterClassName().ToLower().IndexOf("admob")==-1)
				network = "facebook";
		}
		if (!string.IsNullOrEmpty(pauseInterstitial.MediationAdapterClassName())) {
			if (pauseInterstitial.MediationAdapterClassName().ToLower().IndexOf("unity")>-1)
				network = "unityads";
		}

		if (Analytics.instance!=null)
			Analytics.instance.SendClick (network, interstitialPauseID);
	}

	/// <summary>
	/// Once the banner loads in the board scene, the camera adds padding for it.
	/// </summary>
	public void HandleBannerLoaded(object sender, System.EventArgs args)
	{
		if (boardManager != null)
			boardManager.cameracontroller.SetBannerPadding();
	}

	/// <summary>
	/// Only "admob" and "facebook" are told apart for banner clicks.
	/// </summary>
	public void HandleClickBanner(object sender, System.EventArgs args)
	{
		string network = "admob";
		if (!string.IsNullOrEmpty(bannerView.MediationAdapterClassName())) {
			if (bannerView.MediationAdapterClassName().ToLower().IndexOf("admob")==-1)
				network = "facebook";
		}
				
		if (Analytics.instance!=null)
			Analytics.instance.SendClick (network, bannerID);
	}

	/// <summary>
	/// Acts only on resume, in a running board game at level 30 or above, when at least 10 seconds
	/// have passed since the level loaded.
	/// </summary>
	void OnApplicationPause(bool isPaused)
	{		
		if (isPaused) {
			return;
		}

		if (boardManager == null || inGameInterstitialShown || boardManager.gameEnded || boardManager.gamePaused || noads || LevelSelection.level<30 || Time.timeSinceLevelLoad<10.0f) {
			return;
		}

		if (Analytics.instance==null || !Analytics.instance.showPauseInterstitial) {
			return;
		}
		// The cap check uses the shuffle timestamp and cap, so a recent shuffle interstitial also
		// holds back the pause one.
		if (Time.realtimeSinceStartup > Analytics.instance.last_shuffle_interstitial + Analytics.instance.capping_shuffle_interstitial) {
			StartCoroutine(BackFromPause());
		}
	}

	/// <summary>
	/// Pauses the board behind a loading overlay, loads a new pause interstitial and checks every
	/// 0.2 s for about 2.5 s; if it loaded it is shown, and either way the overlay closes and the
	/// game resumes.
	/// </summary>
	IEnumerator BackFromPause() {
		boardManager.gamePaused = true;
		boardManager.cameracontroller.loadingFromPause.SetActive(true);
		boardManager.cameracontroller.loadingFromPause.GetComponentInChildren<Text>().text = boardManager.languages.loading_str;
		interstitialPauseID = "YOUR_PAUSE_INTERSTITIAL_AD_UNIT_ID";
		// The previous pause ad is destroyed before it is replaced.
		if (pauseInterstitial != null)
			pauseInterstitial.Destroy();
		pauseInterstitial = new InterstitialAd(interstitialPauseID);
		AdRequest request = new AdRequest.Builder().Build();
		pauseInterstitial.LoadAd(request);
		pauseInterstitial.OnAdLeavingApplication += HandleClickPauseInterstitial;
		float t = 0;
		while (t<2.5f) {

			if (pauseInterstitial != null && pauseInterstitial.IsLoaded()) {
				break;
			}
			yield return new WaitForSeconds(0.2f);
			t+=0.2f;
		}
		if (pauseInterstitial != null && pauseInterstitial.IsLoaded()) {
			inGameInterstitialShown = true;
			Analytics.instance.last_pause_interstitial = Time.realtimeSinceStartup;
			Analytics.instance.pauseInterstitialCount++;
			pauseInterstitial.Show();
		} 
		boardManager.cameracontroller.loadingFromPause.SetActive(false);
		boardManager.gamePaused = false;

	}

	/// <summary>
	/// startInterstitialRequested is never cleared, so the start interstitial is requested once per
	/// app run.
	/// </summary>
	void RequestStartInterstitial() {
		if (noads || startInterstitialRequested) {
			return;
		}
		startInterstitialRequested = true;
		startInterstitialId = "YOUR_START_INTERSTITIAL_AD_UNIT_ID";

        startInterstitial = new InterstitialAd(startInterstitialId);

		AdRequest interstitialRequest = new AdRequest.Builder().Build();
		// load AdMob
		startInterstitial.LoadAd(interstitialRequest);

		startInterstitial.OnAdLeavingApplication += HandleClickStartInterstitial;
	}

	/// <summary>
	/// Shows the start interstitial once, only after it was requested and has loaded; noads is
	/// checked when it is requested.
	/// </summary>
	public void ShowInterstitial() {
		if (startInterstitialShown || !startInterstitialRequested) {
			return;
		}
		if (startInterstitial != null && startInterstitial.IsLoaded()) {
			startInterstitialShown = true;
			startInterstitial.Show();
		}
	}

	public void DestroyStartInterstitial() {
		if (startInterstitial != null) {
			startInterstitial.Destroy();
		}
	}

	public void HandleClickStartInterstitial(object sender, System.EventArgs args)
	{
		string network = "admob";
		if (!string.IsNullOrEmpty(startInterstitial.MediationAdapterClassName())) {
			if (startInterstitial.MediationAdapterClassName().ToLower().IndexOf("admob")==-1)
				network = "facebook";
		}
		if (!string.IsNullOrEmpty(startInterstitial.MediationAdapterClassName())) {
			if (startInterstitial.MediationAdapterClassName().ToLower().IndexOf("unity")>-1)
				network = "unityads";
		}
		if (Analytics.instance!=null) 
			Analytics.instance.SendClick (network, startInterstitialId);
	}

    /// <summary>
    /// Clearing the flag lets the next RequestRewarded call try again.
    /// </summary>
    public void HandleFailedToLoadRewarded(object sender, System.EventArgs args)
    {
		rewardedRequested = false;
    }

	public void HandleFailedToLoadWinInterstitial(object sender, System.EventArgs args)
	{
		winInterstitialRequested = false;
	}

	public void HandleFailedShuffleInterstitial(object sender, System.EventArgs args)
	{
		shuffleInterstitialRequested = false;
	}
    
	/// <summary>
	/// Any adapter name without "unity" is reported as "admob".
	/// </summary>
	public void HandleLoadedRewarded(object sender, System.EventArgs args)
	{
		// adapter hack
		rewardedNetwork = "admob";
		if (!string.IsNullOrEmpty(rewardBasedVideo.MediationAdapterClassName())) {
			if (rewardBasedVideo.MediationAdapterClassName().ToLower().IndexOf("unity")>-1)
				rewardedNetwork = "unityads";
		}
	}

	public void HandleOnLoadedWinInterstitial(object sender, System.EventArgs args)
	{
	}
}
