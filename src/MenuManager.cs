using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Facebook.Unity;
public class MenuManager : MonoBehaviour {
	public GameObject RewardedBtn,RewardedOption;
	public GameObject fbfriendslist_loading,RestoreComplete,RestorePurchaseButton,PremiumAdContent,CongratsPremium,StoreUnaivalable;
	public GameObject prefabFBFriend,FBFriendsList,fbfriendslist_nofriends,canvas,background,Com_Log_in_FB,Com_invite_friends,Premium_pro1,Premium_pro2,noadsBtn2;
	public GameObject MostPopularBtn,LatestBtn,FriendsBtn,nothing_yet,AcceptErrorBtn,ListOfMahjongs,prefabMyMahjong,prefabMsgUser,prefabMahjongCom;
	public GameObject ListOfBoards,prefabMsgSelnelix,prefabRateSelnelix,ListOfMsg,notification,LevelChoice,CheckFB,LevelText,starrating;
	public GameObject LevelContainer,IntroContainer,MsgContainer,CommunityContainer,MidIntroContainer,FBIncentiveContainer,EditorContainer,OptionContainer,CustomizeContainer,PurchaseContainer,NoAdsContainer,BuyCoinsContainer,InAppContainer;
	[HideInInspector]
	public GameObject[] containersArray;
	public Sprite open_level,stars2,stars3,SpriteSound,SpriteNoSound,SpriteZoom,SpriteNoZoom,check,coins_sprite;
	public Button ArrowLeft,ArrowRight,ArrowBegining,ArrowEnd,autoZoomBtn,soundBtn,purchaseBtn,noadsBtn,tileGold,tileClassic,tileEgypt,tileCasino,tilePirates,tileEmoji,tileFlags,tileEmerald,bgGreen,bgRed,bgWood,bgWhite,bgBlue,tileUSA,tileMaya,tileNumber;
	private Button new_item;
	public Text coin_text_count,BecomePremiumTxt,coin_count_buy_menu,no_purchase,balance,userid,local_price_noads,local_price_3k,local_price_15k,local_price_35k,local_price_85k,local_price_150k,local_price_250k;
	private AudioSource mainAudioSource;
	public AudioClip btn_sound,cash_sound;
	[HideInInspector]
	public int current_level,current_coins,level_count;
	private TextAsset level_str_txt_asset;
	private float min_x,max_x,start_at_level,padding_top,padding_left,width_background,step_container;
	private bool couldBeSwipe;
	private float minSwipeDist,swipeStartTime,minSwipeTime;
	private Vector2 startPos;
	private bool hasSound,facing_msg,facing_community,facing_community_error;
	public Image gameofthedayImage;
	private bool loaded_topmahjong,loaded_newmahjong,facing_intro = true,facing_editor_ad,facing_fb_incentive; 
	private List<string> ListOfThumbnails = new List<string>();
	private List<GameObject> ListOfBoardGameObjects = new List<GameObject>();
	private bool loading_community_data,Vungle_is_loaded;
	public Languages_Menu languages;
	private List<GameObject> ListOfMyBoards = new List<GameObject>();
	public 	bool restoring;
	private bool tileGoldAvailable,tileEgyptAvailable,tileUSAAvailable,tileMayaAvailable,tileNumbersAvailable,RedBGAvailable,WoodBGAvailable,tileCasinoAvailable,tilePiratesAvailable,tileEmojiAvailable,tileFlagsAvailable,tileEmeraldAvailable,BlueBGAvailable,WhiteBGAvailable,facing_customize,moving,facing_level,load_customize,facing_purchase,editor_loaded,facing_mid_intro,facing_inapp,sliding_items,load_options,facing_editor,facing_options;
	private string today;
	private Ray cameraRay;
	private RaycastHit hit;
	public InputField InputMsg;
	public Text messageCom,messageErrorCom,StarsCollectedText;
	private bool waiting_for_friends_ids;
	private string friends_ids;
	private int load_community_iteration;
	private float px_width=320,px_height=500;
	private float width_ListOfMsg,max_ListOfMsg,max_width_msg;
	[HideInInspector]
	public int level_per_container,x_per_container,y_per_container;
	private bool rewardedAvailable;
	private int secondsleft;
	private bool countdownrunning,showHandHint;
	public TextAsset LevelStructure;
	public GameObject canvasTutorial,blackScreenTutorial,playBtnTutorial,welcomeTutorial,loadingCanvas,blackScreenIntro,mainLogo;
	public GameObject handIntro,handMidIntro;
	public RectTransform playBtn,customizeBtn,earn2000Btn,settingsBtn,FBBtn,MsgMtbn;
	public GameObject NativeAdContainer;
	[HideInInspector]
	public bool showNativeAds;
	public GameObject emeraldContainer;
	public Text privacyMsg;
	void Awake() {
		x_per_container = 4;
		y_per_container = 5;
		string filename = Application.persistentDataPath + "/player_data.json";
		if(!PlayerPrefs.HasKey("noads") && File.Exists(filename)){
			SimpleJSON.JSONNode json_player = SimpleJSON.JSONNode.LoadFromFile(filename);
			int level = json_player["level"].AsInt;
		}
		if(!showNativeAds){
			NativeAdContainer.SetActive(false);
		}
		width_ListOfMsg = 230f;
		max_ListOfMsg = 230f;
		max_width_msg = 160f;
		level_per_container = x_per_container*y_per_container;
		loadingCanvas.SetActive(false);
		RestorePurchaseButton.SetActive(false);
		if(!File.Exists(filename)){
			SimpleJSON.JSONNode json_player = SimpleJSON.JSONNode.Parse("{\"level\":\"1\",\"coins\":\"2000\",\"data\":[]}");
			json_player.SaveToFile(filename);
		}
		current_level = 0;
		current_coins = 0;
		width_background = background.transform.localScale.x*10f;
		mainAudioSource = GetComponent<AudioSource>();
		DisplayLevelChoices();	
	}
	
	void Start() {
		minSwipeDist = 40f;
		minSwipeTime = 0.1f;
		//Sound
		hasSound = true;
		if(PlayerPrefs.GetString("sound") == "no"){
			hasSound = false;
			GameObject music_w_tag = GameObject.FindWithTag("Music");
			if(music_w_tag != null){
				music_w_tag.GetComponent<AudioSource>().Pause();
			}
		}
		//If game mode correspond to present day
		int month = DateTime.Now.Month;
		int day = DateTime.Now.Day;
		today = (day).ToString()+"-"+(month).ToString();
		if(PlayerPrefs.GetString("gameoftheday") == today){
			gameofthedayImage.sprite = check;
		} else {
			gameofthedayImage.sprite = coins_sprite;
		}

		// Tutorial
		bool hasTutorial = false;
		if (!PlayerPrefs.HasKey("adwords_conversion"))
			hasTutorial = true;
		
		if(hasTutorial) {
			canvasTutorial.SetActive(true);
			canvas.SetActive(false);
			StartWelcomeTutorial();
			PlayerPrefs.SetInt("menu_tutorial",0);
		} else {
			if(!PlayerPrefs.HasKey("menu_tutorial")) {
				PlayerPrefs.SetInt("menu_tutorial",1);
			}

			canvasTutorial.SetActive(false);
			canvas.SetActive(true);
		}

		if(hasTutorial){
			PlayerPrefs.SetString("adwords_conversion","ok");
		}
		
		if(LevelSelection.center_menu_on_editor){
			LevelSelection.center_menu_on_editor = false;
			IntroContainer.GetComponent<RectTransform>().localPosition = new Vector2(-px_width*2f,0f);
			MidIntroContainer.GetComponent<RectTransform>().localPosition = new Vector2(-px_width,0f);
			EditorContainer.GetComponent<RectTransform>().localPosition = new Vector2(0f,0f);
			ArrowBegining.gameObject.SetActive(false);
			facing_intro = false;
			facing_editor = true;
			if(!editor_loaded){
				LoadEditorData();
			}
		}

		if(LevelSelection.center_menu_on_community){
			LevelSelection.center_menu_on_community = false;
			IntroContainer.GetComponent<RectTransform>().localPosition = new Vector2(-px_width*2f,0f);
			MidIntroContainer.GetComponent<RectTransform>().localPosition = new Vector2(-px_width,0f);
			CommunityContainer.GetComponent<RectTransform>().localPosition = new Vector2(0f,0f);
			ArrowBegining.gameObject.SetActive(false);
			facing_intro = false;
			facing_community = true;
			ChoseCommunityCat("most_popular");
		}

		string msg_filename = Application.persistentDataPath + "/messages.json";
		if(!File.Exists(msg_filename)){
			string title = "Mahjong Gold";
			string initial_msg = "{\"data\":[{\"sender\":\"selnelix\",\"msg\":\"" + languages.Welcome(title) + "\"}]}";
			SimpleJSON.JSONNode json_messages = SimpleJSON.JSONNode.Parse(initial_msg);
			json_messages.SaveToFile(msg_filename);
			PlayerPrefs.SetInt("notification",1);	
		}
		
		if(PlayerPrefs.HasKey("notification") && PlayerPrefs.GetInt("notification") == 1) {
			notification.SetActive(true);
		}

		if(File.Exists(msg_filename) && PlayerPrefs.HasKey("awaiting_answer") && PlayerPrefs.GetString("awaiting_answer") == "yes"){
			StartCoroutine(GetMsgFromSelnelix());			
		}
		
		if(PlayerPrefs.HasKey("SendMessage") && PlayerPrefs.GetInt("SendMessage") == 1){
			SendRemainingMsg();		
		}
		
		if(Facebook.Unity.FB.IsInitialized && Facebook.Unity.FB.IsLoggedIn){
			CheckFB.SetActive(true);		
		}

		InitializePlugins();
		CheckRewardedTime();

		if(!hasTutorial) {
			bool introBootstrapping = true;
			if(introBootstrapping) {
				blackScreenIntro.SetActive(true);
				StartCoroutine(UnfadeBlackScreen(blackScreenIntro));

				Vector2 tempPos;
				tempPos = earn2000Btn.anchoredPosition;
				earn2000Btn.anchoredPosition = new Vector2(tempPos.x, tempPos.y-60);
				StartCoroutine(MoveObjectToPosition(earn2000Btn,tempPos,2f));

				tempPos = customizeBtn.anchoredPosition;
				customizeBtn.anchoredPosition = new Vector2(tempPos.x, tempPos.y-80);
				StartCoroutine(MoveObjectToPosition(customizeBtn,tempPos,2f));

				tempPos = settingsBtn.anchoredPosition;
				settingsBtn.anchoredPosition = new Vector2(tempPos.x, tempPos.y-120);
				StartCoroutine(MoveObjectToPosition(settingsBtn,tempPos,1f));

				tempPos = FBBtn.anchoredPosition;
				FBBtn.anchoredPosition = new Vector2(tempPos.x, tempPos.y-120);
				StartCoroutine(MoveObjectToPosition(FBBtn,tempPos,1f));

				tempPos = MsgMtbn.anchoredPosition;
				MsgMtbn.anchoredPosition = new Vector2(tempPos.x, tempPos.y-120);
				StartCoroutine(MoveObjectToPosition(MsgMtbn,tempPos,1f));

				tempPos = playBtn.anchoredPosition;
				playBtn.anchoredPosition = new Vector2(tempPos.x, tempPos.y+20);
				StartCoroutine(MoveObjectToPosition(playBtn,tempPos,1f));

				StartCoroutine(ZoomObj(mainLogo));
			} else {
				blackScreenIntro.SetActive(false);
			}

			handIntro.SetActive(false);
			handMidIntro.SetActive(false);
			if(!PlayerPrefs.HasKey("menu_tutorial")) {
				showHandHint = true;
			} else if(PlayerPrefs.GetInt("menu_tutorial") == 0) {
				showHandHint = true;
			}
			
			if(showHandHint) {
				PlayerPrefs.SetInt("menu_tutorial",1);
				StartCoroutine(HandHint(handIntro,new Vector2(50f, 0f),2f));
			}
		}

		Analytics.instance.GA("Main Menu",string.Empty,string.Empty);

		if(AdManager.instance != null){
			AdManager.instance.InitScene(this);
		}
	}
	
	private IEnumerator FadeUnfadeHand(GameObject hand,bool fade) {
		if(fade){
			hand.SetActive(true);
		}
		Color tempColor = hand.GetComponent<Image>().color;
		tempColor.a = 0f;
		hand.GetComponent<Image>().color = tempColor;

		for(int f = 1; f <= 25; f++) {
			if(fade){
				tempColor.a = 0.04f*f;
			} else {
				tempColor.a = 1f - 0.04f*f;
			}
			hand.GetComponent<Image>().color = tempColor;
			//WAIT
			yield return new WaitForFixedUpdate();
		}

		if(!fade){
			hand.SetActive(false);
		}
	}

	private IEnumerator HandHint(GameObject hand,Vector2 target,float wait_first) {
		yield return new WaitForSeconds(wait_first);
		
		StartCoroutine(FadeUnfadeHand(hand,true));

		RectTransform rect = hand.GetComponent<RectTransform>();
		Vector2 currentPos = new Vector2(target.x,target.y-100f);
		rect.anchoredPosition = currentPos;
		float speedHand = 3f;
		while (Vector2.Distance(target,currentPos) > 0.5f){
			currentPos = Vector2.Lerp(currentPos,target,speedHand*Time.deltaTime);
			rect.anchoredPosition = currentPos;
			yield return new WaitForFixedUpdate();
		}

		for(int f = 1; f<=15;f++) {
			currentPos = new Vector2(currentPos.x,currentPos.y-1f);
			rect.anchoredPosition = currentPos;
			hand.GetComponent<Shadow>().effectDistance = new Vector2(-4f,-15f+f);
			rect.localRotation = Quaternion.Euler(new Vector3(0f,0f,20f+f*0.5f));
			yield return new WaitForFixedUpdate();
		}

		for(int f = 1; f<=15;f++) {
			currentPos = new Vector2(currentPos.x,currentPos.y+1f);
			rect.anchoredPosition = currentPos;
			hand.GetComponent<Shadow>().effectDistance = new Vector2(-4f,-f);
			rect.localRotation = Quaternion.Euler(new Vector3(0f,0f,20f+(15-f)*0.5f));
			yield return new WaitForFixedUpdate();
		}

		yield return new WaitForSeconds(0.2f);
		StartCoroutine(FadeUnfadeHand(hand,false));
	}

	private IEnumerator MoveObjectToPosition(RectTransform rect,Vector2 pos,float tmp_speed = 2f) {
		Vector2 currentPos;
		currentPos = rect.anchoredPosition;
		while (Vector2.Distance(pos,rect.anchoredPosition) > 0.5f){
			currentPos = Vector2.Lerp(currentPos,pos,tmp_speed*Time.deltaTime);
			rect.anchoredPosition = currentPos;
			yield return new WaitForFixedUpdate();
		}
	}

	public void tutorialStartBtn() {
		Chose_Level(305, 1);
		canvasTutorial.SetActive(false);
	}

	private void StartWelcomeTutorial() {		
		bool showWelcome = true;
		if(showWelcome){
			StartCoroutine(UnfadeBlackScreen(blackScreenTutorial));
			StartCoroutine(BtnAnimation(playBtnTutorial));
			StartCoroutine(ZoomObj(welcomeTutorial));
		} else {
			blackScreenTutorial.SetActive(false);
		}
	}

	private IEnumerator ZoomObj(GameObject obj) {
		float seconds = 20f;
		float t = 0f;
		RectTransform rect = obj.GetComponent<RectTransform>();
		float scale = 0.9f;

		while (t <= 1.0f) {
			t += Time.deltaTime / seconds;
			scale = Mathf.Lerp(scale, 1f, Mathf.SmoothStep(0f, 1f, t));
			rect.localScale = new Vector2(scale,scale);
			yield return new WaitForFixedUpdate();
		}
	}

	private IEnumerator BtnAnimation(GameObject targetObj){
		float seconds = 3f;
		float scale = 1f;

		while (targetObj.activeSelf) {
			float t = 0f;
			float target = 1.1f;
			while (t <= 1.0f) {
				t += Time.deltaTime / seconds;
				scale = Mathf.Lerp(1f, target, Mathf.SmoothStep(0f, 1f, t));
				targetObj.GetComponent<RectTransform>().localScale = new Vector2(scale,scale);
				yield return new WaitForFixedUpdate();
			}

			t = 0f;
			while (t <= 1.0f) {
				t += Time.deltaTime / seconds;
				scale = Mathf.Lerp(target, 1f, Mathf.SmoothStep(0f, 1f, t));
				targetObj.GetComponent<RectTransform>().localScale = new Vector2(scale,scale);
				yield return new WaitForFixedUpdate();
			}
		}
	}
	
	private IEnumerator UnfadeBlackScreen(GameObject blackscreen) {
		Color c = blackscreen.GetComponent<Image>().color;
		float alpha = 1f;

		while(c.a > 0.03) {
			alpha -= 0.01f;
			c.a = alpha;
			blackscreen.GetComponent<Image>().color = c;

			yield return new WaitForEndOfFrame();
		}

		blackscreen.SetActive(false);
	}
	
	private void CheckRewardedTime(bool add20seconds = true){
		rewardedAvailable = false;
		DateTime current = DateTime.UtcNow;
		DateTime timetarget = current.AddMinutes(10);
		if(PlayerPrefs.HasKey("rewarded_timetarget")){
			timetarget = DateTime.ParseExact(PlayerPrefs.GetString("rewarded_timetarget"),"HH:mm:ss dd/MM/yyyy",CultureInfo.InvariantCulture);
		} else {
			PlayerPrefs.SetString("rewarded_timetarget",timetarget.ToString("HH:mm:ss dd/MM/yyyy",CultureInfo.InvariantCulture));
		}
		
		float timeleft = (float)(timetarget - current).TotalSeconds;
		if(timeleft <= 0f){
			if(add20seconds && Time.realtimeSinceStartup < 30f) {
				//Extra 20 seconds for low end devices
				secondsleft = UnityEngine.Random.Range(15,30);
				StartCoroutine("RewardedCounter");
			} else {
				rewardedAvailable = true;
				RewardedBtn.GetComponentsInChildren<Text>(true)[1].gameObject.SetActive(true);
				RewardedBtn.GetComponentsInChildren<Text>(true)[2].gameObject.SetActive(false);
				StopCoroutine("RewardedCounter");
				countdownrunning = false;
			}
		} else {
			secondsleft = Mathf.CeilToInt(timeleft);
			StartCoroutine("RewardedCounter");
		}
	}
	
	void OnApplicationPause(bool pauseStatus) {
		if (!pauseStatus) {
			InitializePlugins();
			CheckRewardedTime(false);
		}
	}
	
	private IEnumerator RewardedCounter(){
		if(!countdownrunning) {
			countdownrunning = true;
			RewardedBtn.GetComponentsInChildren<Text>(true)[1].gameObject.SetActive(false);
			RewardedBtn.GetComponentsInChildren<Text>(true)[2].gameObject.SetActive(true);			
			while(secondsleft > 0) {
				int hours = Mathf.FloorToInt(secondsleft/3600);
				int min = Mathf.FloorToInt((secondsleft-(hours*3600))/60);
				int sec = secondsleft-(hours*3600)-(min*60);
				string timeleft = hours.ToString()+":";
				if(min < 10)
					timeleft += "0";
				timeleft += min.ToString()+":";
				if(sec < 10)
					timeleft += "0";
				timeleft += sec.ToString();
				RewardedBtn.GetComponentsInChildren<Text>(true)[2].text = timeleft;
				yield return new WaitForSeconds(1f);
				secondsleft--;
			}

			RewardedBtn.GetComponentsInChildren<Text>(true)[2].gameObject.SetActive(false);
			RewardedBtn.GetComponentsInChildren<Text>(true)[1].gameObject.SetActive(true);			
			countdownrunning = false;
			rewardedAvailable = true;
		}
	}
	
	private void InitializePlugins(){
	}
	
	void Update() {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			if(moving){
				return;
			}
			Play_Sound("btn");
			if(facing_customize){
				if(facing_inapp){
					CloseInAppMenu();
				} else if(facing_purchase){
					CloseBuyMenu();
				} else {
					HideCustomize();
				}
			} else if (facing_options){
				HideOption();
			} else if (facing_msg){
				HideMsg();	
			} else if (facing_mid_intro){
				BackToIntro();	
			} else if (facing_community){
				CloseCommunityMode();	
			} else if (facing_community_error){
				AcceptCommunityError();				
			} else if (facing_editor){
				CloseEditorMode();	
			} else if (facing_editor_ad){
				CloseEditorAd();	
			} else if(facing_level){
				MoveToLevelContainer(-1);
			} else if (facing_fb_incentive){
				CloseFBIncentive();	
			} else {
				#if UNITY_ANDROID
					Application.Quit();	
				#endif
			}
		}
		checkHorizontalSwipes();
	}
	
	private void checkHorizontalSwipes()
	{
		if(!facing_level || facing_customize)
			return;

		foreach (Touch touch in Input.touches) {

			if (touch.phase == TouchPhase.Began) {
				startPos = touch.position;
				swipeStartTime = Time.time;
			}
			
			var swipeTime = Time.time - swipeStartTime;
			float swipe_distance = Mathf.Abs(touch.position.x - startPos.x);

			if (touch.phase == TouchPhase.Ended && swipe_distance > minSwipeDist && swipeTime > minSwipeTime) {
				float direction = Mathf.Sign(startPos.x - touch.position.x);
				MoveToLevelContainer((int)direction);
			}
		}
	}

	public float speed = 10f;
	public float accuracy = 0.5f;

	//Start button
	public void StartButton (){
		if(facing_intro && !moving) {

			if(AdManager.instance != null){
				AdManager.instance.ShowInterstitial();
			}

			moving = true;
			Play_Sound("btn");
			facing_intro = false;
			facing_mid_intro = true;
			ArrowBegining.gameObject.SetActive(false);
			ArrowRight.gameObject.SetActive(false);
			ArrowEnd.gameObject.SetActive(false);
			StartCoroutine (MoveIntro (-1));
			StartCoroutine (MoveMidIntro (-1));
			StartCoroutine (MoveBackground (-1));

			if(showHandHint) {
				StartCoroutine(HandHint(handMidIntro,new Vector2(50f, 100f),1f));
				showHandHint = false;
			}
		}
	}
	
	public void ClassicModeButton(){
		if(moving){
			return;
		}
		if (facing_mid_intro) {
			if(AdManager.instance != null){
				AdManager.instance.ShowInterstitial();
			}

			moving = true;
			Play_Sound("btn");
			facing_mid_intro = false;
			facing_level = true;
			ArrowBegining.gameObject.SetActive(true);
			if(level_count-level_per_container < start_at_level){
				ArrowRight.gameObject.SetActive(false);
			} else {
				ArrowRight.gameObject.SetActive(true);
			}
			ArrowEnd.gameObject.SetActive(false);
			StartCoroutine (MoveMidIntro (-1));
			StartCoroutine (MoveBackground (-1));
			StartCoroutine (MoveContainer (0, -1));

			if(showNativeAds){
				NativeAdContainer.SetActive(true);
				StartCoroutine (MoveNativeAdContainer(-1));
			}
		}
	}
	
	//Editor mode
	public void LoadEditorData(){
		editor_loaded = true;
		bool stop = false;
		int i = 0;
		ListOfMyBoards.Clear();
		while(!stop){
			string filename_thumb = Application.persistentDataPath + "/mymahjong_" + i.ToString() + ".json";
			if(!File.Exists(filename_thumb)){
				stop = true;
			} else {
				SimpleJSON.JSONNode json_thumb = SimpleJSON.JSONNode.LoadFromFile(filename_thumb);
				//Create thumb
				GameObject my_mahjong = GameObject.Instantiate(prefabMyMahjong);
				ListOfMyBoards.Add(my_mahjong);
				my_mahjong.transform.SetParent(ListOfMahjongs.transform, false);
				my_mahjong.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f,-10f-(i*170));
				//preview
				my_mahjong.GetComponentsInChildren<Text>(true)[0].text = languages.preview;
				my_mahjong.GetComponentsInChildren<Text>(true)[1].text = languages.edit; //Edit
				my_mahjong.GetComponentsInChildren<Text>(true)[2].text = languages.play; //play
				my_mahjong.GetComponentsInChildren<Text>(true)[3].text = languages.publish; //publish
				if(languages.language == "German"){
					my_mahjong.GetComponentsInChildren<Text>(true)[3].fontSize = 12;
				}
				if(languages.language == "Russian"){
					my_mahjong.GetComponentsInChildren<Text>(true)[0].fontSize = 12;
					my_mahjong.GetComponentsInChildren<Text>(true)[1].fontSize = 12;
					my_mahjong.GetComponentsInChildren<Text>(true)[2].fontSize = 14;
					my_mahjong.GetComponentsInChildren<Text>(true)[3].fontSize = 12;
				}
				int tmp_id = i;
				string filename_thumbnail = Application.persistentDataPath + "/thumbnail_" + i.ToString() + ".png";
				if(File.Exists(filename_thumbnail)){
					byte[] bytes = File.ReadAllBytes(filename_thumbnail);
					Texture2D texture = new Texture2D(1,1);
					texture.LoadImage(bytes);
					texture.LoadImage(bytes);
					Sprite spr = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
					my_mahjong.GetComponentsInChildren<Image>()[2].sprite = spr;
					my_mahjong.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
				} else {
					my_mahjong.GetComponentsInChildren<Image>()[2].gameObject.SetActive(false);
					my_mahjong.GetComponentsInChildren<Image>()[1].gameObject.SetActive(false);
				}

				my_mahjong.GetComponentsInChildren<Button>()[0].onClick.AddListener(() => EditMahjong(tmp_id));
				my_mahjong.GetComponentsInChildren<Button>()[1].onClick.AddListener(() => PlayMyMahjong(tmp_id));
				my_mahjong.GetComponentsInChildren<Button>()[2].gameObject.SetActive(false);
				i++;
			}
		}

		if(i==0){
			nothing_yet.SetActive(true);
		} else {
			ListOfMahjongs.GetComponent<RectTransform>().sizeDelta = new Vector2(250f,10f+(170f*i));
		}
		LevelSelection.mymahjong = i;
	}
	
	public void EditorMode(){
		if(moving){
			return;
		}
		if(!editor_loaded){
			LoadEditorData();
		}
		if(!PlayerPrefs.HasKey("editor")) {
			Purchaser.instance.InitializePurchasing("menu",gameObject);
		}
		if (facing_mid_intro) {
			if(AdManager.instance != null){
				AdManager.instance.ShowInterstitial();
			}
			Play_Sound("btn");
			facing_mid_intro = false;
			facing_editor = true;
			NativeAdContainer.SetActive(false);
			StartCoroutine (MoveIntro (-1));
			StartCoroutine (MoveMidIntro (-1));
			StartCoroutine (MoveBackground (-1));
			StartCoroutine (MoveEditor(-1));

		}
	}
	
	public void CloseEditorMode(){
		if(moving){
			return;
		}
		if (facing_editor) {
			moving = true;
			Play_Sound("btn");
			facing_mid_intro = true;
			facing_editor = false;
			StartCoroutine (MoveIntro (1));
			StartCoroutine (MoveMidIntro (1));
			StartCoroutine (MoveBackground (1));
			StartCoroutine (MoveEditor(1));
		}
	}
	
	//Community mode ==========
	
	public void CommunityMode(){
		if(moving){
			return;
		}
		ChoseCommunityCat("most_popular");
		if (facing_mid_intro) {
			if(AdManager.instance != null){
				AdManager.instance.ShowInterstitial();
			}
			moving = true;
			Play_Sound("btn");
			facing_mid_intro = false;
			facing_community = true;
			NativeAdContainer.SetActive(false);
			StartCoroutine (MoveIntro (-1));
			StartCoroutine (MoveMidIntro (-1));
			StartCoroutine (MoveBackground (-1));
			StartCoroutine (MoveCommunity(-1));
		}
	}
	
	public void ChoseCommunityCat(string category){
		if(loading_community_data){
			return;
		}
		loading_community_data = true;
		if(category == "most_popular"){
			MostPopularBtn.GetComponent<Image>().enabled = true;
			LatestBtn.GetComponent<Image>().enabled = false;
			FriendsBtn.GetComponent<Image>().enabled = false;
			MostPopularBtn.GetComponentInChildren<Text>().color = Color.black;
			LatestBtn.GetComponentInChildren<Text>().color = Color.white;
			FriendsBtn.GetComponentInChildren<Text>().color = Color.white;
			MostPopularBtn.GetComponentInChildren<Shadow>().effectColor = Color.white;
			LatestBtn.GetComponentInChildren<Shadow>().effectColor = Color.black;
			FriendsBtn.GetComponentInChildren<Shadow>().effectColor = Color.black;
		} else if (category == "latest"){
			MostPopularBtn.GetComponent<Image>().enabled = false;
			LatestBtn.GetComponent<Image>().enabled = true;
			FriendsBtn.GetComponent<Image>().enabled = false;
			MostPopularBtn.GetComponentInChildren<Text>().color = Color.white;
			LatestBtn.GetComponentInChildren<Text>().color = Color.black;
			FriendsBtn.GetComponentInChildren<Text>().color = Color.white;
			MostPopularBtn.GetComponentInChildren<Shadow>().effectColor = Color.black;
			LatestBtn.GetComponentInChildren<Shadow>().effectColor = Color.white;
			FriendsBtn.GetComponentInChildren<Shadow>().effectColor = Color.black;
		} else {
			MostPopularBtn.GetComponent<Image>().enabled = false;
			LatestBtn.GetComponent<Image>().enabled = false;
			FriendsBtn.GetComponent<Image>().enabled = true;
			MostPopularBtn.GetComponentInChildren<Text>().color = Color.white;
			LatestBtn.GetComponentInChildren<Text>().color = Color.white;
			FriendsBtn.GetComponentInChildren<Text>().color = Color.black;
			MostPopularBtn.GetComponentInChildren<Shadow>().effectColor = Color.black;
			LatestBtn.GetComponentInChildren<Shadow>().effectColor = Color.black;
			FriendsBtn.GetComponentInChildren<Shadow>().effectColor = Color.white;
		}
		ListOfThumbnails.Clear();
		ListOfBoardGameObjects.Clear();
		load_community_iteration++;
		StartCoroutine (LoadCommunityData(category));
	}
	
	private IEnumerator LoadCommunityData(string category){
		messageCom.text = languages.loading_str;
		messageCom.gameObject.SetActive(true);
		if(category != "friends"){
			Com_Log_in_FB.SetActive(false);
			Com_invite_friends.SetActive(false);
		}
		foreach (Transform child in ListOfBoards.transform) {
			Destroy(child.gameObject);
		}

		bool getfromserver = false;
		string url = string.Empty;
		if(!loaded_topmahjong && category == "most_popular"){
			getfromserver = true;
			url = "https://www.iguazugames.example/mahjong/getcommunityboards.php?cat=most_popular";
		} else if (!loaded_newmahjong && category == "latest") {
			getfromserver = true;
			url = "https://www.iguazugames.example/mahjong/getcommunityboards.php?cat=latest";
		} else if (category == "friends") {
			if(Facebook.Unity.FB.IsInitialized && Facebook.Unity.FB.IsLoggedIn){
				string user_id = AccessToken.CurrentAccessToken.UserId;
				GetFBFriends();
				int iter = 0;
				while(waiting_for_friends_ids && iter <= 40){
					yield return new WaitForSeconds(0.1f);
					iter++;
				}
				getfromserver = true;
				url = "https://www.iguazugames.example/mahjong/getcommunityboards.php?cat=friends&fb_userid=" + user_id + "&friends_id=" + friends_ids;
			} else {
				getfromserver = true;
				url = "https://www.iguazugames.example/mahjong/getcommunityboards.php?cat=friends&fb_userid=";
			}
		}
		
		string filename = Application.persistentDataPath + "/cache_"+category+".json";
		bool is_connected = false;
		if(getfromserver){
			var www = new WWW(url);
			yield return www;
			if(string.IsNullOrEmpty(www.error)){
				SimpleJSON.JSONNode json_mahjong = SimpleJSON.JSON.Parse(www.text);
				if(json_mahjong["response"] != null){
					json_mahjong.SaveToFile(filename);
					is_connected = true;
					if(!loaded_topmahjong && category == "most_popular"){
						loaded_topmahjong = true;
					}
					if(!loaded_newmahjong && category == "latest"){
						loaded_newmahjong = true;
					}
				}
			}
		}
		if((loaded_topmahjong && category == "most_popular") || (loaded_newmahjong && category == "latest")){
			is_connected = true;
		}
		
		if(is_connected && File.Exists(filename)){
			SimpleJSON.JSONNode json_mahjong = SimpleJSON.JSONNode.LoadFromFile(filename);
			bool to_be_displayed = true;
			if(category == "friends"){
				if(json_mahjong["not_logged_in"] != null){
					messageCom.gameObject.SetActive(false);
					Com_Log_in_FB.SetActive(true);
					Com_invite_friends.SetActive(false);
					to_be_displayed = false;
				} else if(json_mahjong["no_friends"] != null) {
					to_be_displayed = false;
					messageCom.gameObject.SetActive(false);
					Com_Log_in_FB.SetActive(false);
					Com_invite_friends.SetActive(true);
				} else if(json_mahjong["data"].Count == 0) {
					to_be_displayed = false;
					messageCom.gameObject.SetActive(false);
					Com_Log_in_FB.SetActive(false);
					Com_invite_friends.SetActive(true);
				} else {
					Com_Log_in_FB.SetActive(false);
					Com_invite_friends.SetActive(false);
				}
			}
			if(to_be_displayed && (json_mahjong["data"].Count > 0)){
				string filename_player = Application.persistentDataPath + "/player_data.json";	
				bool exist = true;
				SimpleJSON.JSONNode json_mahjong_play = SimpleJSON.JSONNode.Parse("{}");
				if(File.Exists(filename_player)){
					json_mahjong_play = SimpleJSON.JSONNode.LoadFromFile(filename_player);
				} else {
					exist = false;
				}
				messageCom.gameObject.SetActive(false);
				padding_top = -10f;
				padding_left = 10f;
				for(int i=0;i<json_mahjong["data"].Count;i++){
					GameObject my_mahjong = GameObject.Instantiate(prefabMahjongCom);
					my_mahjong.transform.SetParent(ListOfBoards.transform, false);
					ListOfBoardGameObjects.Add(my_mahjong);
					string thumbnail = json_mahjong["data"][i]["thumbnail"];
					ListOfThumbnails.Add(thumbnail);
					int played_count = json_mahjong["data"][i]["played"].AsInt;
					int game_id = json_mahjong["data"][i]["id"].AsInt;
					my_mahjong.GetComponentsInChildren<Text>()[1].text = languages.played + ": " + played_count.ToString() + " " + languages.times;
					my_mahjong.GetComponentsInChildren<Text>()[2].text = languages.play;
					SetAddListener(my_mahjong, game_id);
					my_mahjong.GetComponentsInChildren<Text>()[0].text = languages.user_not_logged_in;
					if(languages.language == "Russian"){
						my_mahjong.GetComponentsInChildren<Text>()[0].fontSize = 13;
					}
					if(exist && json_mahjong_play["community"][game_id.ToString()] != null) {
						int qty = json_mahjong_play["community"][game_id.ToString()].AsInt;
						if(qty == 2){
							my_mahjong.GetComponentsInChildren<Image>(true)[3].sprite = stars2;
						}
						if(qty == 3){
							my_mahjong.GetComponentsInChildren<Image>(true)[3].sprite = stars3;
						}
					}
					my_mahjong.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f,padding_top);
					padding_top -= 130f;
					padding_left += 170f;
				}
				
				ListOfBoards.GetComponent<RectTransform>().sizeDelta = new Vector2(250f,Mathf.Abs(padding_top));
				ListOfBoards.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f,0f);
				StartCoroutine(LoadVisibleThumbnailsAndProfilePic(load_community_iteration));
			}
		} else {
			messageCom.text = languages.appear_offline;
			if(category == "friends"){
				Com_Log_in_FB.SetActive(false);
				Com_invite_friends.SetActive(false);
			}

		}
		loading_community_data = false;
	}
	
	private void SetAddListener(GameObject button,int value){
		button.GetComponentsInChildren<Button>()[0].onClick.AddListener(() => PlayComMahjong(value));
	}
	
	private IEnumerator LoadVisibleThumbnailsAndProfilePic(int iteration){
		while(facing_community && iteration == load_community_iteration){
			float visible_from	 = ListOfBoards.GetComponent<RectTransform>().anchoredPosition.y;
			float visible_to	 = visible_from + 260f; //Approx 2 items
			int thumbnail_from = Mathf.FloorToInt(visible_from/130);
			int thumbnail_to = Mathf.CeilToInt(visible_to/130);
			if(thumbnail_from<0){
				thumbnail_from = 0;
			}
			if(thumbnail_to > (ListOfThumbnails.Count-1)){
				thumbnail_to = ListOfThumbnails.Count-1;
			}
			if(thumbnail_from>thumbnail_to){
				thumbnail_to = thumbnail_from;
			}
			
			for(int i=thumbnail_from;i<=thumbnail_to;i++){
				if(iteration == load_community_iteration){
					string thumbnail = ListOfThumbnails[i];
					if(thumbnail != string.Empty){
						var wwwthumbnail = new WWW(thumbnail);
						yield return wwwthumbnail;
						if(iteration == load_community_iteration && string.IsNullOrEmpty(wwwthumbnail.error)){
							Texture2D texture = wwwthumbnail.texture;
							Sprite spr = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
							ListOfBoardGameObjects[i].GetComponentsInChildren<Image>(true)[1].sprite = spr;
							ListOfBoardGameObjects[i].GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
							ListOfThumbnails[i] = string.Empty;
						} else if(!string.IsNullOrEmpty(wwwthumbnail.error)) {
							ListOfThumbnails[i] = string.Empty;
						}
					}
				}
			}
			if(iteration == load_community_iteration){
				yield return new WaitForSeconds(0.3f);
			}
		}
	}
	
	public void CloseCommunityMode(){
		if(moving){
			return;
		}
		moving = true;
		if (facing_community) {
			Play_Sound("btn");
			facing_mid_intro = true;
			facing_community = false;
			StartCoroutine (MoveIntro (1));
			StartCoroutine (MoveMidIntro (1));
			StartCoroutine (MoveBackground (1));
			StartCoroutine (MoveCommunity(1));
		}
	}
	
	//Editor functions
	
	public void CreateNewMahjong(){
		if(AdManager.instance != null){
			AdManager.instance.DestroyStartInterstitial();
		}
		SceneManager.LoadScene("editor");
	}
	
	public void BecomePremium(){
		restoring = false;

		if(PlayerPrefs.HasKey("noads")){
			Purchaser.instance.BuyProduct("premium");
		} else {
			Purchaser.instance.BuyProduct("premium_noads");
		}
	}

	public void ShowCongratsMsg () {
		noadsBtn.gameObject.SetActive(false);
		noadsBtn2.SetActive(false);
		PlayerPrefs.SetString("noads","yes");
		PlayerPrefs.SetString("editor","yes");
		if(AdManager.instance != null){
			AdManager.instance.BoughtNoAds();
		}
		string filename = Application.persistentDataPath + "/player_data.json";	
		SimpleJSON.JSONNode json_player = SimpleJSON.JSONNode.Parse("{}");
		if(!File.Exists(filename)){
			json_player = SimpleJSON.JSONNode.Parse("{\"level\":\"1\",\"coins\":\"2000\",\"data\":[]}");
		} else {
			json_player = SimpleJSON.JSONNode.LoadFromFile(filename);
		}
		System.DateTime epochStart = new System.DateTime(1970, 1, 1, 8, 0, 0, System.DateTimeKind.Utc);
		string timestamp = (System.DateTime.UtcNow - epochStart).TotalSeconds.ToString();
		json_player["in_app"][timestamp]["premium"] = "yes";
		json_player.SaveToFile(filename);
		if(restoring){
			RestoreComplete.SetActive(true);
		}
		restoring = false;
	}

	public void CloseRestoreComplete(){
		RestoreComplete.SetActive(false);
	}
	
	public void CloseEditorAd(){
		if(moving){
			return;
		}
		moving = true;
		Play_Sound("btn");
		facing_editor = true;
		facing_editor_ad = false;
		StartCoroutine (MoveBackground (1));
		StartCoroutine (MoveEditor(1));
	}
	
	public void EditMahjong(int game_id){
		if(AdManager.instance != null){
			AdManager.instance.DestroyStartInterstitial();
		}
		LevelSelection.mymahjong = game_id;
		SceneManager.LoadScene("editor");
	}
	
	public void PlayMyMahjong(int game_id){
		LevelSelection.is_commahjong = false;
		LevelSelection.is_mymahjong = true;
		LevelSelection.game_of_the_day = false;
		LevelSelection.mymahjong = game_id;
		LevelSelection.level = -1;
		if(AdManager.instance != null){
			AdManager.instance.DestroyStartInterstitial();
		}
		SceneManager.LoadScene("base");
	}
	
	public void PlayComMahjong(int game_id){
		Play_Sound("btn");
		messageErrorCom.text = languages.downloading_board;
		AcceptErrorBtn.SetActive(false);
		facing_community = false;
		facing_community_error = true;
		StartCoroutine(DownloadAndLoadComMahjong(game_id));
		StartCoroutine (MoveCommunity(-1));
		StartCoroutine (MoveBackground (-1));
	}
	
	private IEnumerator DownloadAndLoadComMahjong(int game_id){
		string url = "https://www.iguazugames.example/mahjong/downloadmahjong.php?id=" + game_id.ToString();
		var www = new WWW(url);
		yield return www;
		if(string.IsNullOrEmpty(www.error)){
			if(AdManager.instance != null){
				AdManager.instance.DestroyStartInterstitial();
			}
			SimpleJSON.JSONNode json_mahjong = SimpleJSON.JSON.Parse(www.text);
			if(json_mahjong["response"] != null && json_mahjong["board"] != null){
				LevelSelection.is_mymahjong = false;
				LevelSelection.is_commahjong = true;
				LevelSelection.game_of_the_day = false;
				LevelSelection.json_commahjong = json_mahjong["board"].ToString();
				LevelSelection.level = -1;
				LevelSelection.game_id = game_id;
				SceneManager.LoadScene("base");
			} else {
				messageErrorCom.text = languages.error_while_downloading;
				AcceptErrorBtn.SetActive(true);
			}
		} else {
			messageErrorCom.text = languages.error_while_downloading;
			AcceptErrorBtn.SetActive(true);
		}
	}
	
	public void AcceptCommunityError(){
		if(moving){
			return;
		}
		moving = true;
		Play_Sound("btn");
		StartCoroutine (MoveCommunity(1));
		StartCoroutine (MoveBackground (1));
		facing_community = true;
		facing_community_error = false;
	}
	
	public void DisplayCustomize(){
		if(!load_customize){
			load_customize = true;
			if(tileGoldAvailable){
				tileGold.GetComponentsInChildren<Image>(true)[1].sprite = check;
				tileGold.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			}
			if(tileEgyptAvailable){
				tileEgypt.GetComponentsInChildren<Image>(true)[1].sprite = check;
				tileEgypt.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			}
			if(tileUSAAvailable){
				tileUSA.GetComponentsInChildren<Image>(true)[1].sprite = check;
				tileUSA.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			}
			if(tileMayaAvailable){
				tileMaya.GetComponentsInChildren<Image>(true)[1].sprite = check;
				tileMaya.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			}
			if(tileNumbersAvailable){
				tileNumber.GetComponentsInChildren<Image>(true)[1].sprite = check;
				tileNumber.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			}
			if(RedBGAvailable){
				bgRed.GetComponentsInChildren<Image>(true)[1].sprite = check;
				bgRed.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			}
			if(WoodBGAvailable){
				bgWood.GetComponentsInChildren<Image>(true)[1].sprite = check;
				bgWood.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			}
			if(tileCasinoAvailable){
				tileCasino.GetComponentsInChildren<Image>(true)[1].sprite = check;
				tileCasino.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			}
			if(tilePiratesAvailable){
				tilePirates.GetComponentsInChildren<Image>(true)[1].sprite = check;
				tilePirates.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			}
			if(tileEmeraldAvailable){
				tileEmerald.GetComponentsInChildren<Image>(true)[1].sprite = check;
			}
			if(tileEmojiAvailable){
				tileEmoji.GetComponentsInChildren<Image>(true)[1].sprite = check;
				tileEmoji.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			}
			if(tileFlagsAvailable){
				tileFlags.GetComponentsInChildren<Image>(true)[1].sprite = check;
				tileFlags.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			}
			if(BlueBGAvailable){
				bgBlue.GetComponentsInChildren<Image>(true)[1].sprite = check;
				bgBlue.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			}
			if(WhiteBGAvailable){
				bgWhite.GetComponentsInChildren<Image>(true)[1].sprite = check;
				bgWhite.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			}
			//Check if already chosen
			if(PlayerPrefs.GetString ("tile") == "gold"){
				DeactivateTileCheck("gold");
				tileGold.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			} else if(PlayerPrefs.GetString ("tile") == "egypt"){
				DeactivateTileCheck("egypt");
				tileEgypt.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			} else if(PlayerPrefs.GetString ("tile") == "usa"){
				DeactivateTileCheck("usa");
				tileUSA.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			} else if(PlayerPrefs.GetString ("tile") == "maya"){
				DeactivateTileCheck("maya");
				tileMaya.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			} else if(PlayerPrefs.GetString ("tile") == "numbers"){
				DeactivateTileCheck("numbers");
				tileNumber.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			} else if(PlayerPrefs.GetString ("tile") == "casino"){
				DeactivateTileCheck("casino");
				tileCasino.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			} else if(PlayerPrefs.GetString ("tile") == "pirates"){
				DeactivateTileCheck("pirates");
				tilePirates.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			} else if(PlayerPrefs.GetString ("tile") == "emerald"){
				DeactivateTileCheck("emerald");
				tileEmerald.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			} else if(PlayerPrefs.GetString ("tile") == "flags"){
				DeactivateTileCheck("flags");
				tileFlags.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			} else if(PlayerPrefs.GetString ("tile") == "emoji"){
				DeactivateTileCheck("emoji");
				tileEmoji.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			} else {
				DeactivateTileCheck("classic");
				tileClassic.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			}
			
			//BG
			if(PlayerPrefs.GetString ("background") == "red"){
				DeactivateBGCheck("red");
				bgRed.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			} else if(PlayerPrefs.GetString ("background") == "wood"){
				DeactivateBGCheck("wood");
				bgWood.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			} else if(PlayerPrefs.GetString ("background") == "white"){
				DeactivateBGCheck("white");
				bgWhite.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			} else if(PlayerPrefs.GetString ("background") == "blue"){
				DeactivateBGCheck("blue");
				bgBlue.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			} else {
				DeactivateBGCheck("green");
				bgGreen.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			}
			if(PlayerPrefs.HasKey("noads")){
				noadsBtn.gameObject.SetActive(false);
			}
			if(PlayerPrefs.HasKey("player_id")){
				userid.gameObject.SetActive(true);
				userid.text = "user id: " + PlayerPrefs.GetString("player_id");
			}
			Purchaser.instance.InitializePurchasing("menu",gameObject);
		}
		if(!moving){
			Play_Sound("btn");
			moving = true;
			facing_customize = true;
			if(facing_level){
				StartCoroutine (MoveContainerUpDown (1));
			}
			StartCoroutine (MoveIntroUpDown (1));
			StartCoroutine (ShowCustomize(0));
		}
	}
	
	public void DisplayOption(){
		if(!load_options){
			load_options = true;
			if(PlayerPrefs.GetString ("autozoom") == "no"){
				autoZoomBtn.GetComponent<Image>().sprite = SpriteNoZoom;
			}
			if(PlayerPrefs.GetString ("sound") == "no"){
				soundBtn.GetComponent<Image>().sprite = SpriteNoSound;
			}
			if(PlayerPrefs.HasKey("noads")){
				noadsBtn2.SetActive(false);			
			}
			Purchaser.instance.InitializePurchasing("menu",gameObject);
		}
		if(!moving){
			Play_Sound("btn");
			moving = true;
			facing_options = true;
			facing_level = false;
			StartCoroutine (MoveIntroUpDown (1));
			StartCoroutine (ShowOption(0));
		}
	}	

	public void DisplayMsg(){
		CreateMsgFeed();
		if(!moving){
			if(PlayerPrefs.HasKey("notification") && PlayerPrefs.GetInt("notification") == 1) {
				notification.SetActive(false);
				PlayerPrefs.SetInt("notification",0);
			}
			Play_Sound("btn");
			moving = true;
			facing_msg = true;
			StartCoroutine (MoveIntroUpDown (1));
			StartCoroutine (ShowMsg(0));
			
			//Selnelix sent a msg, check if waiting for an answer
			string msg_filename = Application.persistentDataPath + "/messages.json";
			if(File.Exists(msg_filename) && PlayerPrefs.HasKey("awaiting_answer") && PlayerPrefs.GetString("awaiting_answer") == "yes"){
				StartCoroutine(GetMsgFromSelnelix());			
			}
		}
	}

	private void CreateMsgFeed(){
		string filename = Application.persistentDataPath + "/messages.json";
		if(!File.Exists(filename)){
			return;
		}
		foreach (Transform child in ListOfMsg.transform) {
			Destroy(child.gameObject);
		}
		SimpleJSON.JSONNode json_msg = SimpleJSON.JSONNode.LoadFromFile(filename);
		padding_top = -10f;
		for(int i=0;i<json_msg["data"].Count;i++){
			GameObject item;
			string sender = json_msg["data"][i]["sender"];
			string message = json_msg["data"][i]["msg"];
			bool is_rate = false;
			if(sender == "user") {
				item = GameObject.Instantiate(prefabMsgUser);
			} else if (message == "/**RATE**/"){
				item = GameObject.Instantiate(prefabRateSelnelix);
				item.GetComponent<Button>().onClick.AddListener(() => RateTheApp());
				is_rate = true;
			} else {
				item = GameObject.Instantiate(prefabMsgSelnelix);
			}
			item.transform.SetParent(ListOfMsg.transform, false);
			if(is_rate){
				item.GetComponentsInChildren<Text>()[0].text =  languages.rate;
			} else {
				item.GetComponentsInChildren<Text>()[0].text =  json_msg["data"][i]["msg"];
			}
			float imgHeight = item.GetComponentsInChildren<Text>()[0].preferredHeight;
			float imgWidth = item.GetComponentsInChildren<Text>()[0].preferredWidth;
			if(imgWidth>max_width_msg){
				imgWidth = max_width_msg;
			}
			if(is_rate){
				imgHeight = 10;
			} else {
				item.GetComponent<RectTransform>().sizeDelta = new Vector2(imgWidth+20,imgHeight+20);
			}
			item.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f,padding_top);
			padding_top -= (imgHeight+30f);				
		}
		ListOfMsg.GetComponent<RectTransform>().sizeDelta = new Vector2(width_ListOfMsg,Mathf.Abs(padding_top));
		if(Mathf.Abs(padding_top)>max_ListOfMsg){
			ListOfMsg.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f,Mathf.Abs(padding_top)-max_ListOfMsg+10f);		
		}
	}
	
	public void RateTheApp(){
		PlayerPrefs.SetString("hasrated","yes");
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.SelnelixGames.Mahjong");
	}
	
	private void SendRemainingMsg(){
		string filename = Application.persistentDataPath + "/messages.json";
		if(!File.Exists(filename)){
			return;
		}
		SimpleJSON.JSONNode json_msg = SimpleJSON.JSONNode.LoadFromFile(filename);
		for(int i=0;i<json_msg["data"].Count;i++){
			if(json_msg["data"][i]["sent"] != null && json_msg["data"][i]["sent"] == "no"){
				StartCoroutine(SendToSelnelixServer(json_msg["data"][i]["msg"], true));
			}
		}
	}
	
	public void HideCustomize(){
		if(!moving){
			Play_Sound("btn");
			moving = true;
			facing_customize = false;
			if(!facing_intro && !facing_mid_intro){
				StartCoroutine (MoveContainerUpDown (0));
			}
			StartCoroutine (MoveIntroUpDown (0));
			StartCoroutine (ShowCustomize(1));
		}
	}

	public void HideOption(){
		if(!moving){
			Play_Sound("btn");
			moving = true;
			facing_options = false;
			StartCoroutine (MoveIntroUpDown (0));
			StartCoroutine (ShowOption(1));
		}
	}
	
	public void HideMsg(){
		if(!moving){
			Play_Sound("btn");
			moving = true;
			facing_msg = false;
			StartCoroutine (MoveIntroUpDown (0));
			StartCoroutine (ShowMsg(1));
		}
	}

	public void SendMsg(){
		string message = InputMsg.text;
		if(message == string.Empty){
			return;
		} else {
			Play_Sound("btn");
			InputMsg.text = string.Empty;
			GameObject msg_user = GameObject.Instantiate(prefabMsgUser);
			msg_user.transform.SetParent(ListOfMsg.transform, false);
			msg_user.GetComponentsInChildren<Text>()[0].text = message;
			float imgHeight = msg_user.GetComponentsInChildren<Text>()[0].preferredHeight;
			float imgWidth = msg_user.GetComponentsInChildren<Text>()[0].preferredWidth;
			if(imgWidth>max_width_msg){
				imgWidth = max_width_msg;
			}
			msg_user.GetComponent<RectTransform>().sizeDelta = new Vector2(imgWidth+20,imgHeight+20);
			msg_user.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f,padding_top);
			padding_top -= (imgHeight+30f);
			ListOfMsg.GetComponent<RectTransform>().sizeDelta = new Vector2(width_ListOfMsg,Mathf.Abs(padding_top));
			if(Mathf.Abs(padding_top)>max_ListOfMsg){
				ListOfMsg.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f,Mathf.Abs(padding_top)-max_ListOfMsg+10f);		
			}
			if(message == "/adsback"){
				if(PlayerPrefs.HasKey("noads")){
					PlayerPrefs.DeleteKey("noads");
				}
				return;
			} else if(message == "/gdpr"){
				if(PlayerPrefs.HasKey("gdprconsent")){
					PlayerPrefs.DeleteKey("gdprconsent");
				}
				if(PlayerPrefs.HasKey("audienceid")){
					PlayerPrefs.DeleteKey("audienceid");
				}
				return;
			} else if(message == "/emerald"){
				if(PlayerPrefs.HasKey("fb_emerald")){
					PlayerPrefs.DeleteKey("fb_emerald");
				}
				return;
			} else if(message == "/notification"){
				PlayerPrefs.SetInt("testnotification",1);
				return;
			} else if(message == "/tutorial"){
				if(PlayerPrefs.HasKey("adwords_conversion")){
					PlayerPrefs.DeleteKey("adwords_conversion");
				}
				if(PlayerPrefs.HasKey("menu_tutorial")){
					PlayerPrefs.DeleteKey("menu_tutorial");
				}
				SceneManager.LoadScene("main_menu");
				return;
			} else if(message == "/rewarded"){
				PlayerPrefs.SetString("rewarded_timetarget","00:00:00 01/01/2000");
				return;
			}

			StartCoroutine(SendToSelnelixServer(message));
			Analytics.instance.GA("Messages", "Send", "New message");
		}
	}
	
	private IEnumerator MoveIntroUpDown (int dir) {
		Vector2 target_position = new Vector2 (IntroContainer.GetComponent<RectTransform>().localPosition.x, (dir*px_height));
		Vector2 target_position_midintro = new Vector2 (MidIntroContainer.GetComponent<RectTransform>().localPosition.x, (dir*px_height));
		while (Vector3.Distance (IntroContainer.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			IntroContainer.GetComponent<RectTransform>().localPosition = Vector2.Lerp (IntroContainer.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			MidIntroContainer.GetComponent<RectTransform>().localPosition = Vector2.Lerp (MidIntroContainer.GetComponent<RectTransform>().localPosition, target_position_midintro, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		IntroContainer.GetComponent<RectTransform>().localPosition = target_position;
		MidIntroContainer.GetComponent<RectTransform>().localPosition = target_position_midintro;
		moving = false;
	}
	
	private IEnumerator MoveContainerUpDown (int dir) {
		Vector2 target_position = new Vector2 (0f, (dir*px_height));
		while (Vector3.Distance(containersArray[0].GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			containersArray[0].GetComponent<RectTransform>().localPosition = Vector2.Lerp (containersArray[0].GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		containersArray[0].GetComponent<RectTransform>().localPosition = target_position;
		moving = false;
	}
	
	
	private IEnumerator ShowCustomize(int dir){
		Vector2 target_position = new Vector2 (0f, (-dir*px_height));
		while (Vector3.Distance(CustomizeContainer.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			CustomizeContainer.GetComponent<RectTransform>().localPosition = Vector2.Lerp (CustomizeContainer.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		CustomizeContainer.GetComponent<RectTransform>().localPosition = target_position;
		moving = false;
	}
	
	private IEnumerator ShowOption(int dir){
		Vector2 target_position = new Vector2 (0f, (-dir*px_height));
		while (Vector3.Distance(OptionContainer.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			OptionContainer.GetComponent<RectTransform>().localPosition = Vector2.Lerp (OptionContainer.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		OptionContainer.GetComponent<RectTransform>().localPosition = target_position;
		moving = false;
	}	
	
	private IEnumerator MoveFBIncentive(int dir) {
		Vector2 target_position = new Vector2 (0f, (-dir*px_height));
		while (Vector3.Distance(FBIncentiveContainer.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			FBIncentiveContainer.GetComponent<RectTransform>().localPosition = Vector2.Lerp (FBIncentiveContainer.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		FBIncentiveContainer.GetComponent<RectTransform>().localPosition = target_position;
		moving = false;
	}
	
	private IEnumerator ShowMsg(int dir){
		Vector2 target_position = new Vector2 (0f, (-dir*px_height));
		while (Vector3.Distance(MsgContainer.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			MsgContainer.GetComponent<RectTransform>().localPosition = Vector2.Lerp (MsgContainer.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		MsgContainer.GetComponent<RectTransform>().localPosition = target_position;
		moving = false;
	}
	
	private IEnumerator ShowPurchase(int dir){
		Vector2 target_position = new Vector2 (0f, (-dir*px_height));
		while (Vector3.Distance(PurchaseContainer.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			PurchaseContainer.GetComponent<RectTransform>().localPosition = Vector2.Lerp (PurchaseContainer.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		PurchaseContainer.GetComponent<RectTransform>().localPosition = target_position;
		moving = false;
	}

	private IEnumerator ShowInApp(int dir){
		Vector2 target_position = new Vector2 (0f, (-dir*px_height));
		while (Vector3.Distance(InAppContainer.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			InAppContainer.GetComponent<RectTransform>().localPosition = Vector2.Lerp (InAppContainer.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		InAppContainer.GetComponent<RectTransform>().localPosition = target_position;
		moving = false;
	}
	
	private IEnumerator MoveBackground (int dir) {
		float local_accuracy = 0.05f;
		Vector3 target_position = new Vector3 (background.transform.position.x+(dir*step_container), 0f, 10f);
		while (Vector3.Distance(background.transform.position, target_position) > local_accuracy) {
			background.transform.position = Vector3.Lerp (background.transform.position, target_position, (speed/2f) * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		background.transform.position = target_position; 
	}

	private IEnumerator MoveIntro (int dir) {
		Vector2 target_position = new Vector2 (IntroContainer.GetComponent<RectTransform>().localPosition.x+(dir*px_width), 0f);
		while (Vector3.Distance(IntroContainer.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			IntroContainer.GetComponent<RectTransform>().localPosition = Vector2.Lerp (IntroContainer.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		IntroContainer.GetComponent<RectTransform>().localPosition = target_position;
		moving = false;
	}
	
	private IEnumerator MoveMidIntro (int dir) {
		Vector2 target_position = new Vector2 (MidIntroContainer.GetComponent<RectTransform>().localPosition.x+(dir*px_width), 0f);
		while (Vector3.Distance(MidIntroContainer.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			MidIntroContainer.GetComponent<RectTransform>().localPosition = Vector2.Lerp (MidIntroContainer.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		MidIntroContainer.GetComponent<RectTransform>().localPosition = target_position;
		moving = false;
	}
	
	private IEnumerator MoveEditor (int dir) {
		Vector2 target_position = new Vector2 (EditorContainer.GetComponent<RectTransform>().localPosition.x+(dir*px_width), 0f);
		while (Vector3.Distance(EditorContainer.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			EditorContainer.GetComponent<RectTransform>().localPosition = Vector2.Lerp (EditorContainer.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		EditorContainer.GetComponent<RectTransform>().localPosition = target_position;
		moving = false;
	}
	
	private IEnumerator MoveCommunity (int dir) {
		Vector2 target_position = new Vector2 (CommunityContainer.GetComponent<RectTransform>().localPosition.x+(dir*px_width), 0f);
		while (Vector3.Distance(CommunityContainer.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			CommunityContainer.GetComponent<RectTransform>().localPosition = Vector2.Lerp (CommunityContainer.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		CommunityContainer.GetComponent<RectTransform>().localPosition = target_position;
		moving = false;
	}
	
	private IEnumerator MoveNativeAdContainer (int dir) {
		Vector2 target_position = new Vector2 (NativeAdContainer.GetComponent<RectTransform>().localPosition.x+(dir*px_width), -80f);
		while (Vector3.Distance(NativeAdContainer.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			NativeAdContainer.GetComponent<RectTransform>().localPosition = Vector2.Lerp (NativeAdContainer.GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		NativeAdContainer.GetComponent<RectTransform>().localPosition = target_position;
		moving = false;
	}

	private IEnumerator MoveContainer (int index,int dir) {
		Vector2 target_position = new Vector2 (containersArray[index].GetComponent<RectTransform>().localPosition.x+(dir*px_width), 0f);
		while (Vector3.Distance(containersArray[index].GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			containersArray[index].GetComponent<RectTransform>().localPosition = Vector2.Lerp (containersArray[index].GetComponent<RectTransform>().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate();
		}
		if(index == 1){
			Destroy(containersArray[1]);
		} else {
			containersArray[0].GetComponent<RectTransform>().localPosition = target_position;
		}
		moving = false;
	}

	private int Get_SecurityCheckCoins(){
		if(!PlayerPrefs.HasKey("coins")){
			return current_coins;
		}
		int prefs_coins = PlayerPrefs.GetInt("coins");
		if(prefs_coins>current_coins){
			return prefs_coins;
		} else {
			return current_coins;
		}
	}
	
	private void DisplayLevelChoices(){
		string filename = Application.persistentDataPath + "/player_data.json";	
		if(!File.Exists(filename)){
			SimpleJSON.JSONNode new_player = SimpleJSON.JSONNode.Parse("{\"level\":\"1\",\"coins\":\"2000\",\"data\":[]}");
			new_player.SaveToFile(filename);
		}
		SimpleJSON.JSONNode json_player = SimpleJSON.JSONNode.LoadFromFile(filename);	
		//Customisation available
		if(json_player["tilestyles"] != null){
			if(json_player["tilestyles"]["gold"] != null){
				tileGoldAvailable = true;
			}
			if(json_player["tilestyles"]["egypt"] != null){
				tileEgyptAvailable = true;
			}
			if(json_player["tilestyles"]["usa"] != null){
				tileUSAAvailable = true;
			}
			if(json_player["tilestyles"]["maya"] != null){
				tileMayaAvailable = true;
			}
			if(json_player["tilestyles"]["numbers"] != null){
				tileNumbersAvailable = true;
			}
			if(json_player["tilestyles"]["casino"] != null){
				tileCasinoAvailable = true;
			}
			if(json_player["tilestyles"]["pirates"] != null){
				tilePiratesAvailable = true;
			}
			if(json_player["tilestyles"]["emerald"] != null || (languages.language != "ChineseSimplified" && languages.language != "ChineseTraditional")){
				tileEmeraldAvailable = true;
			}
			if(json_player["tilestyles"]["emoji"] != null){
				tileEmojiAvailable = true;
			}
			if(json_player["tilestyles"]["flags"] != null){
				tileFlagsAvailable = true;
			}
		}
		if(json_player["bgstyles"] != null){
			if(json_player["bgstyles"]["red"] != null){
				RedBGAvailable = true;
			}
			if(json_player["bgstyles"]["wood"] != null){
				WoodBGAvailable = true;
			}
			if(json_player["bgstyles"]["blue"] != null){
				BlueBGAvailable = true;
			}
			if(json_player["bgstyles"]["white"] != null){
				WhiteBGAvailable = true;
			}
		}

		current_level = json_player["level"].AsInt;
		current_coins = json_player["coins"].AsInt;
		
		if(Analytics.instance != null){
			Analytics.instance.SetDefaultAdvertisingParameters(current_level,current_coins);
		}
		
		LevelSelection.current_level = current_level;
		current_coins = Get_SecurityCheckCoins();
		//Load JSON
		level_str_txt_asset = LevelStructure;
		SimpleJSON.JSONNode json_levels = SimpleJSON.JSON.Parse(level_str_txt_asset.text);
		level_count = json_levels["count"].AsInt;

		if(current_level>level_count-50) {
			while(current_level>level_count-50){
				for(int i=1;i<=1000;i++){
					int val = json_levels["ids"][i].AsInt;
					json_levels["ids"][-1].AsInt = val;
				}
				level_count += 1000;
			}
		}
		float level_containers_qty = Mathf.Floor(level_count/level_per_container);
		level_containers_qty++;
		float width_container = Camera.main.orthographicSize * Camera.main.aspect * 2f;
		step_container = width_background / level_containers_qty;
		containersArray = new GameObject[2];
		Set_text_balance(current_coins);
		//Go to correct level
		float container_index = Mathf.Floor((current_level-1)/level_per_container);
		//Re-set background position
		background.transform.position = new Vector3 (width_background/2f-(width_container/2f)-(container_index*step_container),0.0f, 10.0f);
		start_at_level = (container_index*level_per_container)+1f;
		if(level_count-level_per_container < start_at_level){
			ArrowRight.gameObject.SetActive(false);
		}
		ArrowEnd.gameObject.SetActive(false);

		GameObject level_container = GameObject.Instantiate(LevelContainer);
		containersArray[0] = level_container;
		level_container.transform.SetParent(canvas.transform, false);
		level_container.GetComponent<RectTransform>().localPosition = new Vector2(px_width,0f);
		int target_stars = level_count * 3;
		int total_stars = 0;
		if(current_level>0) {
			for(int j=0;j<current_level;j++){
					total_stars += json_player[""+j].AsInt;
			}
		}
		StarsCollectedText.text = total_stars+" / "+target_stars;

		int level_count_id = (int)start_at_level;
		for(int i=0;i<y_per_container;i++){
			for(int j=0;j<x_per_container;j++){
				GameObject new_level_button = GameObject.Instantiate(LevelChoice);
				new_level_button.transform.SetParent(level_container.transform, false);
				new_level_button.GetComponent<RectTransform>().localPosition = new Vector2(-105f+(j*70f),165f-(70f*i));
				if(level_count_id > level_count){
					new_level_button.gameObject.SetActive(false);
				}
				if(level_count_id <= current_level) {
					new_level_button.GetComponent<Image>().sprite = open_level; //Unlock image
					new_level_button.GetComponent<RectTransform>().localPosition = new Vector2(-105f+(j*70f),165f-(70f*i));
					//Number level
					GameObject new_level_text = GameObject.Instantiate(LevelText);
					new_level_text.GetComponent<Text>().text = level_count_id.ToString();
					new_level_text.transform.SetParent(new_level_button.transform, false);
					int game_id = json_levels["ids"][level_count_id-1].AsInt;
					int level_tmp = level_count_id;
					new_level_button.GetComponent<Button>().onClick.AddListener(() => Chose_Level(game_id,level_tmp)); //Sets the on click event
					//Check json and put stars
					if(json_player[""+level_count_id] != null) {
						GameObject new_starrating = GameObject.Instantiate(starrating);
						new_starrating.transform.SetParent(new_level_button.transform, false);
						int qty = json_player[""+level_count_id].AsInt;
						if(qty == 2){
							new_starrating.GetComponent<Image>().sprite = stars2;
						}
						if(qty == 3){
							new_starrating.GetComponent<Image>().sprite = stars3;
						}
					}			
				}
				level_count_id++;
			}
		}
	}
	
	public void Show_next_levels () {
		MoveToLevelContainer (1);
	}

	public void Show_previous_levels () {
		if(moving){
			return;
		}
		if (facing_mid_intro) {
			Play_Sound("btn");
			facing_mid_intro = false;
			facing_intro = true;
			moving = true;
			StartCoroutine (MoveIntro (1));
			StartCoroutine (MoveMidIntro (1));
			StartCoroutine (MoveBackground (1));
		} else {
	        	MoveToLevelContainer (-1);
	        }
	}
	
	public void MoveToCurrentLevel () {
		if(moving){
			return;
		}

		float container_index = Mathf.Floor((current_level-1)/level_per_container);
		start_at_level = (container_index*level_per_container)+1f;
		int dir;
		if(start_at_level > current_level){
			dir = -1;
		} else {
			dir = 1;
		}
		start_at_level = start_at_level-(dir*level_per_container);
		MoveToLevelContainer (dir);
	}
	
	public void BackToIntro () {
		if(moving){
			return;
		}
		if(AdManager.instance != null){
			AdManager.instance.ShowInterstitial();
		}
		moving = true;
		Play_Sound("btn");
		float container_index = Mathf.Floor((current_level-1)/level_per_container);
		start_at_level = (container_index*level_per_container)+1f;
		facing_intro = true;
		facing_level = false;
		facing_mid_intro = false;
		StartCoroutine (MoveIntro (1));
		StartCoroutine (MoveContainer (0, 1));
		StartCoroutine (MoveBackground(1));
		StartCoroutine (MoveNativeAdContainer(1));
		MidIntroContainer.GetComponent<RectTransform>().localPosition = new Vector3(px_width, 0.0f, 0.0f);
	}

	private void MoveToLevelContainer (int dir) {
		if(moving){
			return;
		}
		if(AdManager.instance != null){
			AdManager.instance.ShowInterstitial();
		}
		moving = true;
		Play_Sound("btn");
		start_at_level = start_at_level + (dir * level_per_container);
		if(level_count-level_per_container < start_at_level){
			ArrowRight.gameObject.SetActive(false);
			ArrowEnd.gameObject.SetActive(false);
		} else {
			ArrowRight.gameObject.SetActive(true);
			ArrowEnd.gameObject.SetActive(true);
		}
		int container_with_current_level = Mathf.FloorToInt((current_level-1)/level_per_container);
		if(start_at_level == (container_with_current_level*level_per_container)+1) {
			ArrowEnd.gameObject.SetActive(false);
		} else if (level_count >= level_per_container+start_at_level) {
			ArrowEnd.gameObject.SetActive(true);
		}
		//Create new one
		containersArray[1] = containersArray[0];
		int create = CreateLevelContainer (dir);
		//Move containers
		if (create == 1) {
			StartCoroutine (MoveContainer (1, -dir));
			StartCoroutine (MoveContainer (0, -dir));
			StartCoroutine (MoveBackground(-dir));
		} else if(create == -1) {
			//Go back to intro mid
			facing_mid_intro = true;
			facing_level = false;
			ArrowBegining.gameObject.SetActive(false);
			ArrowRight.gameObject.SetActive(false);
			ArrowEnd.gameObject.SetActive(false);
			StartCoroutine (MoveMidIntro (1));
			StartCoroutine (MoveContainer (0, 1));
			StartCoroutine (MoveBackground(1));
			StartCoroutine (MoveNativeAdContainer(1));
			start_at_level += level_per_container;
		} else {
			start_at_level -= level_per_container;
			moving = false;
		}
	}
	
	private int CreateLevelContainer (int dir) {
		string filename = Application.persistentDataPath + "/player_data.json";	
		SimpleJSON.JSONNode json_player = SimpleJSON.JSONNode.LoadFromFile(filename);
		//Load JSON
		level_str_txt_asset = LevelStructure;
		SimpleJSON.JSONNode json_levels = SimpleJSON.JSON.Parse(level_str_txt_asset.text);
		level_count = json_levels["count"].AsInt;

		if(current_level>level_count-50) {
			while(current_level>level_count-50){
				for(int i=1;i<=1000;i++){
					int val = json_levels["ids"][i].AsInt;
					json_levels["ids"][-1].AsInt = val;
				}
				level_count += 1000;
			}
		}
		if(start_at_level>level_count){
			return 0;
		} else if(start_at_level<0){
			return -1;
		}
		//Make new container
		GameObject level_container = GameObject.Instantiate(LevelContainer);
		containersArray[0] = level_container;
		level_container.transform.SetParent(canvas.transform, false);
		level_container.GetComponent<RectTransform>().localPosition = new Vector2(dir*px_width,0f);
		
		int level_count_id = (int)start_at_level;
		for(int i=0;i<y_per_container;i++){
			for(int j=0;j<x_per_container;j++){
				GameObject new_level_button = GameObject.Instantiate(LevelChoice);
				new_level_button.transform.SetParent(level_container.transform, false);
				new_level_button.GetComponent<RectTransform>().localPosition = new Vector2(-105f+(j*70f),165f-(70f*i));
				if(level_count_id > level_count){
					new_level_button.gameObject.SetActive(false);
				}
				if(level_count_id <= current_level) {
					new_level_button.GetComponent<Image>().sprite = open_level; //Unlock image
					new_level_button.GetComponent<RectTransform>().localPosition = new Vector2(-105f+(j*70f),165f-(70f*i));
					//Number level
					GameObject new_level_text = GameObject.Instantiate(LevelText);
					new_level_text.GetComponent<Text>().text = level_count_id.ToString();
					new_level_text.transform.SetParent(new_level_button.transform, false);
					int game_id = json_levels["ids"][level_count_id-1].AsInt;
					int level_tmp = level_count_id;
					new_level_button.GetComponent<Button>().onClick.AddListener(() => Chose_Level(game_id,level_tmp)); //Sets the on click event
					//Check json and put stars
					if(json_player[""+level_count_id] != null) {
						GameObject new_starrating = GameObject.Instantiate(starrating);
						new_starrating.transform.SetParent(new_level_button.transform, false);
						int qty = json_player[""+level_count_id].AsInt;
						if(qty == 2){
							new_starrating.GetComponent<Image>().sprite = stars2;
						}
						if(qty == 3){
							new_starrating.GetComponent<Image>().sprite = stars3;
						}
					}			
				}
				level_count_id++;
			}
		}
		return 1;
	}
	
	public void Chose_Level (int game_id,int level){
		LevelSelection.is_commahjong = false;
		LevelSelection.is_mymahjong = false;
		LevelSelection.level = level;
		LevelSelection.game_id = game_id;
		LevelSelection.game_of_the_day = false;
		if(AdManager.instance != null){
			AdManager.instance.ShowInterstitial();
		}

		StartCoroutine (WaitEndOfFrameAndLoadLevel());
	}

	private IEnumerator WaitEndOfFrameAndLoadLevel(){
		canvas.SetActive(false);
		loadingCanvas.SetActive(true);
		//Waiting for next frame
		yield return null;
		//Close ads between levels
		if(AdManager.instance != null){
			AdManager.instance.DestroyStartInterstitial();
		}
		//Waiting for end of another frame
		yield return null;
		SceneManager.LoadScene("base");
	}
	
	public void ShowRewardedOption(){
		Play_Sound("btn");
		if(!rewardedAvailable){
			return;
		}
		RewardedOption.GetComponentsInChildren<Text>(true)[0].gameObject.SetActive(true);
		RewardedOption.GetComponentsInChildren<Text>(true)[1].gameObject.SetActive(false);
		RewardedOption.GetComponentsInChildren<Text>(true)[2].gameObject.SetActive(false);
		RewardedOption.GetComponentsInChildren<Button>(true)[0].gameObject.SetActive(true);
		RewardedOption.GetComponentsInChildren<Button>(true)[1].gameObject.SetActive(true);
		RewardedOption.GetComponentsInChildren<Button>(true)[2].gameObject.SetActive(false);
		RewardedOption.GetComponentsInChildren<Text>(true)[3].gameObject.SetActive(false);
		RewardedOption.SetActive(true);
	}
	
	public void CloseRewardedOption(){
		Play_Sound("btn");
		RewardedOption.SetActive(false);
	}
	
	public void PlayRewarded(){
		RewardedOption.GetComponentsInChildren<Text>(true)[0].gameObject.SetActive(false);
		RewardedOption.GetComponentsInChildren<Text>(true)[1].gameObject.SetActive(true);
		RewardedOption.GetComponentsInChildren<Button>(true)[0].gameObject.SetActive(false);
		RewardedOption.GetComponentsInChildren<Button>(true)[1].gameObject.SetActive(false);
		StartCoroutine(CheckForRewardedStatus());
	}
	
	private IEnumerator CheckForRewardedStatus(){
		bool videoAvailable = false;
		if(AdManager.instance != null){
			int iter = 0;
			while(!videoAvailable && iter<30){
				iter++;
				yield return new WaitForSeconds(0.2f);
				videoAvailable = AdManager.instance.RewardedAvailable();
			}
		}
		if(videoAvailable) {
			LevelSelection.reward_ad_is_playing = true;
			AdManager.instance.PlayRewarded();
			while(LevelSelection.reward_ad_is_playing){
				yield return new WaitForSeconds(0.1f);
			}
			RewardedOption.GetComponentsInChildren<Text>(true)[1].gameObject.SetActive(false);
			RewardedOption.GetComponentsInChildren<Text>(true)[3].gameObject.SetActive(true);
			RewardedOption.GetComponentsInChildren<Button>(true)[2].gameObject.SetActive(true);
		} else {
			//can't find video
			RewardedOption.GetComponentsInChildren<Text>(true)[1].gameObject.SetActive(false);
			RewardedOption.GetComponentsInChildren<Text>(true)[2].gameObject.SetActive(true);
			RewardedOption.GetComponentsInChildren<Button>(true)[2].gameObject.SetActive(true);
		}

		string filename = Application.persistentDataPath + "/player_data.json";	
		if(!File.Exists(filename)){
			SimpleJSON.JSONNode new_player = SimpleJSON.JSONNode.Parse("{\"level\":\"1\",\"coins\":\"2000\",\"data\":[]}");
			new_player.SaveToFile(filename);
		}

		SimpleJSON.JSONNode json_player = SimpleJSON.JSONNode.LoadFromFile(filename);
		current_coins += 2000;
		Set_text_balance(current_coins);
		PlayerPrefs.SetInt("coins",current_coins);
		json_player["coins"] = current_coins.ToString();
		json_player.SaveToFile(filename);
		Play_Sound("cash");
		rewardedAvailable = false;
		DateTime current = DateTime.UtcNow;
		DateTime timetarget = current.AddHours(6);
		PlayerPrefs.SetString("rewarded_timetarget",timetarget.ToString("HH:mm:ss dd/MM/yyyy",CultureInfo.InvariantCulture));
		secondsleft = 21600;
		countdownrunning = false;
		StartCoroutine("RewardedCounter");
		Analytics.instance.GA("Menu", "Rewarded", "Completed");
	}
	
	public void Mahjong_of_the_day(){
		if(PlayerPrefs.GetString("gameoftheday") == today){
			return;
		}
		Play_Sound("btn");
		int game_id;
		int game_level;
		if(PlayerPrefs.GetString("gameoftheday") == today) {
			game_id = PlayerPrefs.GetInt("gameoftheday_id");
			game_level = PlayerPrefs.GetInt("gameoftheday_level");
		} else {
			SimpleJSON.JSONNode json_levels = SimpleJSON.JSON.Parse(level_str_txt_asset.text);
			int level_count = json_levels["count"].AsInt;
			game_level = UnityEngine.Random.Range(2,level_count);//start at 2 so the player starts at level 2 in the game 
			game_id = json_levels["ids"][game_level-1].AsInt;
			PlayerPrefs.SetInt("gameoftheday_id",game_id);
			PlayerPrefs.SetInt("gameoftheday_level",game_level);
		}
		LevelSelection.is_commahjong = false;
		LevelSelection.is_mymahjong = false;
		LevelSelection.level = game_level;
		LevelSelection.game_id = game_id;
		LevelSelection.game_of_the_day = true;
		if(AdManager.instance != null){
			AdManager.instance.DestroyStartInterstitial();
		}
		SceneManager.LoadScene("base");
	}
	
	public void TurnOffOnSound () {
		Play_Sound("btn");
		string current_sprite = soundBtn.GetComponent<Image>().sprite.name;
		GameObject music_w_tag = GameObject.FindWithTag("Music");
		if(current_sprite == "sound") {
			hasSound = false;
			soundBtn.GetComponent<Image>().sprite = SpriteNoSound;
			PlayerPrefs.SetString("sound","no");
			if(music_w_tag != null){
				music_w_tag.GetComponent<AudioSource>().Pause();
			}
		} else {
			hasSound = true;
			soundBtn.GetComponent<Image>().sprite = SpriteSound;
			PlayerPrefs.SetString("sound","yes");
			if(music_w_tag != null){
				music_w_tag.GetComponent<MusicManager>().PlayNextSong();
			}
		}
		Analytics.instance.GA("Option", "Menu", "Sound");
	}
	
	public void TurnOffOnAutoZoom () {
		Play_Sound("btn");
		string current_sprite = autoZoomBtn.GetComponent<Image>().sprite.name;
		if(current_sprite == "zoom") {
			autoZoomBtn.GetComponent<Image>().sprite = SpriteNoZoom;
			PlayerPrefs.SetString("autozoom","no");
		} else {
			autoZoomBtn.GetComponent<Image>().sprite = SpriteZoom;
			PlayerPrefs.SetString("autozoom","yes");
		}
		Analytics.instance.GA("Option", "Menu", "Autozoom");
	}
	
	private void DeactivateTileCheck(string style){
		if(tileGoldAvailable && style!="gold"){
			tileGold.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(false);
		}
		if(tileEgyptAvailable && style!="egypt"){
			tileEgypt.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(false);
		}
		if(tileUSAAvailable && style!="usa"){
			tileUSA.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(false);
		}
		if(tileMayaAvailable && style!="maya"){
			tileMaya.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(false);
		}
		if(tileNumbersAvailable && style!="numbers"){
			tileNumber.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(false);
		}
		if(tileCasinoAvailable && style!="casino"){
			tileCasino.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(false);
		}
		if(tilePiratesAvailable && style!="pirates"){
			tilePirates.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(false);
		}
		if(tileEmeraldAvailable && style!="emerald"){
			tileEmerald.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(false);
		}
		if(tileEmojiAvailable && style!="emoji"){
			tileEmoji.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(false);
		}
		if(tileFlagsAvailable && style!="flags"){
			tileFlags.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(false);
		}
		if(style!="classic"){
			tileClassic.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(false);
		}
	}
	
	private void DeactivateBGCheck(string style){
		if(RedBGAvailable && style!="red"){
			bgRed.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(false);
		}
		if(WoodBGAvailable && style!="wood"){
			bgWood.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(false);
		}
		if(BlueBGAvailable && style!="blue"){
			bgBlue.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(false);
		}
		if(WhiteBGAvailable && style!="white"){
			bgWhite.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(false);
		}
		if(style!="green"){
			bgGreen.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(false);
		}
	}
	
	public void SelectStyle(string style){
		if(moving || facing_purchase || sliding_items){
			return;
		}
		Play_Sound("btn");
		if(style == "gold") {
			if(tileGoldAvailable){
				DeactivateTileCheck(style);
				tileGold.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
				PlayerPrefs.SetString("tile","gold");
			} else {
				DisplayBuyMenu(tileGold,200000,"gold");
			}
		}
		if(style == "classic") {
			DeactivateTileCheck(style);
			tileClassic.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			PlayerPrefs.SetString("tile","classic");
		}
		if(style == "egypt") {
			if(tileEgyptAvailable){
				DeactivateTileCheck(style);
				tileEgypt.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
				PlayerPrefs.SetString("tile","egypt");
			} else {
				DisplayBuyMenu(tileEgypt,45000,"egypt");
			}
		}
		if(style == "usa") {
			if(tileUSAAvailable){
				DeactivateTileCheck(style);
				tileUSA.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
				PlayerPrefs.SetString("tile","usa");
			} else {
				DisplayBuyMenu(tileUSA,130000,"usa");
			}
		}
		if(style == "maya") {
			if(tileMayaAvailable){
				DeactivateTileCheck(style);
				tileMaya.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
				PlayerPrefs.SetString("tile","maya");
			} else {
				DisplayBuyMenu(tileMaya,160000,"maya");
			}
		}
		if(style == "numbers") {
			if(tileNumbersAvailable){
				DeactivateTileCheck(style);
				tileNumber.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
				PlayerPrefs.SetString("tile","numbers");
			} else {
				DisplayBuyMenu(tileNumber,10000,"numbers");
			}
		}
		if(style == "casino") {
			if(tileCasinoAvailable){
				DeactivateTileCheck(style);
				tileCasino.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
				PlayerPrefs.SetString("tile","casino");
			} else {
				DisplayBuyMenu(tileCasino,95000,"casino");
			}
		}
		if(style == "pirates") {
			if(tilePiratesAvailable){
				DeactivateTileCheck(style);
				tilePirates.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
				PlayerPrefs.SetString("tile","pirates");
			} else {
				DisplayBuyMenu(tilePirates,20000,"pirates");
			}
		}
		if(style == "emerald") {
			if(tileEmeraldAvailable){
				DeactivateTileCheck(style);
				tileEmerald.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
				PlayerPrefs.SetString("tile","emerald");
			} else {
				emeraldContainer.SetActive(true);
				emeraldContainer.transform.GetChild(0).gameObject.SetActive(true);
				emeraldContainer.transform.GetChild(1).gameObject.SetActive(false);
			}
		}
		if(style == "emoji") {
			if(tileEmojiAvailable){
				DeactivateTileCheck(style);
				tileEmoji.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
				PlayerPrefs.SetString("tile","emoji");
			} else {
				DisplayBuyMenu(tileEmoji,5000,"emoji");
			}
		}
		if(style == "flags") {
			if(tileFlagsAvailable){
				DeactivateTileCheck(style);
				tileFlags.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
				PlayerPrefs.SetString("tile","flags");
			} else {
				DisplayBuyMenu(tileFlags,1500,"flags");
			}
		}
		if(style == "red") {
			if(RedBGAvailable){
				DeactivateBGCheck(style);
				bgRed.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
				PlayerPrefs.SetString("background","red");
			} else {
				DisplayBuyMenu(bgRed,1000,"red");
			}
		}
		if(style == "green") {
			DeactivateBGCheck(style);
			bgGreen.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
			PlayerPrefs.SetString("background","green");
		}
		if(style == "wood") {
			if(WoodBGAvailable){
				DeactivateBGCheck(style);
				bgWood.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
				PlayerPrefs.SetString("background","wood");
			} else {
				DisplayBuyMenu(bgWood,5000,"wood");
			}
		}
		if(style == "blue") {
			if(BlueBGAvailable){
				DeactivateBGCheck(style);
				bgBlue.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
				PlayerPrefs.SetString("background","blue");
			} else {
				DisplayBuyMenu(bgBlue,15000,"blue");
			}
		}
		if(style == "white") {
			if(WhiteBGAvailable){
				DeactivateBGCheck(style);
				bgWhite.GetComponentsInChildren<Image>(true)[1].gameObject.SetActive(true);
				PlayerPrefs.SetString("background","white");
			} else {
				DisplayBuyMenu(bgWhite,35000,"white");
			}
		}
		string analytics_type = "tile";
		if(style == "red" || style == "green" || style == "wood" || style == "blue" || style == "white"){
			analytics_type = "background";
		}
		Vector2 pos_container = CustomizeContainer.GetComponent<RectTransform>().localPosition;
		CustomizeContainer.GetComponent<RectTransform>().localPosition = pos_container + new Vector2(0f,1f);
		CustomizeContainer.GetComponent<RectTransform>().localPosition = pos_container;

		Analytics.instance.GA("Switch feature", analytics_type, style);	
	}
	
	public void ShareOnFacebookBtn () {
		Play_Sound("btn");
		if(Facebook.Unity.FB.IsInitialized){
			ShareOnFacebook();		
		}
	}
	
	private void ShareOnFacebook () {
		Analytics.instance.GA("Facebook share","Try","menu");
		if(Facebook.Unity.FB.IsInitialized){
			Facebook.Unity.FB.ShareLink(new System.Uri("http://www.iguazugames.example/share_mahjong.php"),string.Empty,string.Empty,null,ShareCallback);
		}
	}
	
	private void ShareCallback (IShareResult result) {
		if (result.Cancelled || !string.IsNullOrEmpty(result.Error)) {
			return;
		} else {
			tileEmeraldAvailable = true;
			DeactivateTileCheck("emerald");
			tileEmerald.GetComponentsInChildren<Image>(true)[1].sprite = check;
			PlayerPrefs.SetInt("fb_emerald",1);
			PlayerPrefs.SetString("tile","emerald");
			string filename = Application.persistentDataPath + "/player_data.json";	
			if(!File.Exists(filename)){
				return;
			}
			SimpleJSON.JSONNode json_player = SimpleJSON.JSONNode.LoadFromFile(filename);
			json_player["tilestyles"]["emerald"] = "ok";
			json_player.SaveToFile(filename);
			Analytics.instance.GA("Facebook share","Success","menu");
			emeraldContainer.transform.GetChild(0).gameObject.SetActive(false);
			emeraldContainer.transform.GetChild(1).gameObject.SetActive(true);
		}
	}

	public void CloseEmeraldContainer(){
		emeraldContainer.SetActive(false);
	}
	
	private void DisplayBuyMenu(Button purchase,int price,string style){
		facing_purchase = true;
		if(!moving){
			Play_Sound("btn");
			
			if(new_item != null){
				Destroy(new_item.gameObject);
			}
			
			new_item = Instantiate(purchase,new Vector3(0, 0, 0), Quaternion.Euler(0,0,0));
			new_item.transform.SetParent(PurchaseContainer.transform, false);
			new_item.GetComponent<RectTransform>().anchoredPosition = new Vector2(15f,-20);
			
			coin_count_buy_menu.text = current_coins.ToString();
			if(current_coins>=price){
				no_purchase.gameObject.SetActive(false);
				purchaseBtn.gameObject.SetActive(true);
				purchaseBtn.onClick =  new Button.ButtonClickedEvent();
				purchaseBtn.onClick.AddListener(() => ConfirmPurchase(style,price));
			} else {
				no_purchase.gameObject.SetActive(true);
				purchaseBtn.gameObject.SetActive(false);
			}
			moving = true;
			StartCoroutine (ShowPurchase(0));
			StartCoroutine (ShowCustomize(-1));
		}
	}
	
	public void CloseBuyMenu(bool play_btn_sound = true){
		if(!moving){
			if(play_btn_sound){
				Play_Sound("btn");
			}
			moving = true;
			facing_purchase = false;
			StartCoroutine (ShowPurchase(1));
			StartCoroutine (ShowCustomize(0));
		}
	}
	
	public void DisplayInAppMenu(string type){
		facing_inapp = true;
		if(!moving){
			Play_Sound("btn");
			if(Purchaser.instance.IsInitialized()) {
				StoreUnaivalable.gameObject.SetActive(false);
				if(type == "noads"){
					NoAdsContainer.gameObject.SetActive(true);
					BuyCoinsContainer.gameObject.SetActive(false);
				} else {
					NoAdsContainer.gameObject.SetActive(false);
					BuyCoinsContainer.gameObject.SetActive(true);							
				}
			} else {
				NoAdsContainer.gameObject.SetActive(false);
				BuyCoinsContainer.gameObject.SetActive(false);
				StoreUnaivalable.gameObject.SetActive(true);
			}
			moving = true;
			StartCoroutine (ShowInApp(0));
			if(facing_customize){
				StartCoroutine(ShowCustomize(-1));
			} else {
				StartCoroutine(ShowOption(-1));
			}
		}
	}
	
	public void BtnCloseInAppMenu(){
		CloseInAppMenu();
	}
	
	public void CloseInAppMenu(bool play_btn_sound = true,int amount = 0){
		if(!play_btn_sound){
			string filename = Application.persistentDataPath + "/player_data.json";	
			if(!File.Exists(filename)){
				SimpleJSON.JSONNode new_player = SimpleJSON.JSONNode.Parse("{\"level\":\"1\",\"coins\":\"2000\",\"data\":[]}");
				new_player.SaveToFile(filename);
			}
			SimpleJSON.JSONNode json_player = SimpleJSON.JSONNode.LoadFromFile(filename);
			System.DateTime epochStart = new System.DateTime(1970, 1, 1, 8, 0, 0, System.DateTimeKind.Utc);
			string timestamp = (System.DateTime.UtcNow - epochStart).TotalSeconds.ToString();
			if(amount>0){
				int pre_buy = current_coins;
				current_coins += amount;
				StartCoroutine (IncreaseCoins(pre_buy,amount));
				PlayerPrefs.SetInt("coins",current_coins);
				json_player["coins"] = current_coins.ToString();
				json_player["in_app"][timestamp]["buycoins"][amount.ToString()] = current_coins.ToString();
			} else {
				noadsBtn.gameObject.SetActive(false);
				noadsBtn2.SetActive(false);
				PlayerPrefs.SetString("noads","yes");
				json_player["in_app"][timestamp]["noads"] = "yes";	
				if(AdManager.instance != null){
					AdManager.instance.BoughtNoAds();
				}
			}
			json_player.SaveToFile(filename);
		}
		if(!moving){
			if(restoring){
				RestoreComplete.SetActive(true);
			} else {
				if(play_btn_sound){
					Play_Sound("btn");
				} else {
					Play_Sound("cash");
				}
				moving = true;
				facing_inapp = false;
				StartCoroutine (ShowInApp(1));
				if(facing_customize){
					StartCoroutine(ShowCustomize(0));
				} else {
					StartCoroutine(ShowOption(0));
				}
			}
		}
		restoring = false;
	}

	private IEnumerator IncreaseCoins(int pre_buy,int plus){
		int step = 120;
		if(plus == 250000) {
			step = 10000;
		}
		if(plus == 150000) {
			step = 6000;
		}
		if(plus == 85000) {
			step = 3400;
		}
		if(plus == 35000) {
			step = 1400;
		}
		if(plus == 15000) {
			step = 600;
		}
		int tmp_count=pre_buy;
		while(tmp_count<=current_coins){
			Set_text_balance(tmp_count);
			yield return new WaitForSeconds(0.1f);
			tmp_count += step;
		}
	}

	/*
		START IAP METHOD FOR IN APP PURCHASE
	*/
	public void BuyNoAds(){
		restoring = false;
		Purchaser.instance.BuyProduct("noads");
	}
	
	public void BuyCoins(int amount){
		Purchaser.instance.BuyProduct("coins"+amount+"k");
	}
	
	public void RestorePurchase(){
		Purchaser.instance.RestorePurchases();
	}
	/*
		END OF IAP
	*/

	public void OpenDataSettingsBtn () {
		if(Analytics.instance != null){
			Analytics.instance.VisitPrivacyPolicy();
		}
	}

	private string Get_device_id(){
		string device_id;
		if(PlayerPrefs.HasKey("device_id")){
			device_id = PlayerPrefs.GetString("device_id");
		} else {
			string chars = "abcdefghijklmnopqrstuvwxyz0123456789";
			device_id = string.Empty;
			for(int i=0;i<10;i++){
				device_id += chars[UnityEngine.Random.Range(0,chars.Length)];
			}
			System.DateTime epochStart = new System.DateTime(1970, 1, 1, 8, 0, 0, System.DateTimeKind.Utc);
			double timestamp = (System.DateTime.UtcNow - epochStart).TotalSeconds;
			device_id = device_id + "_" + timestamp.ToString();
			PlayerPrefs.SetString("device_id",device_id);
		}
		return device_id;
	}

	private IEnumerator GetMsgFromSelnelix(){
		string url = "https://www.iguazugames.example/msg/getanswer.php?device_id=" + Get_device_id();
		var www = new WWW(url);
		yield return www;
		if(string.IsNullOrEmpty(www.error)){
			SimpleJSON.JSONNode json_answer = SimpleJSON.JSON.Parse(www.text);
			if(json_answer["sender"] != null){
				PlayerPrefs.SetString("awaiting_answer","no");
				string msg_filename = Application.persistentDataPath + "/messages.json";
				SimpleJSON.JSONNode json_messages = SimpleJSON.JSONNode.LoadFromFile(msg_filename);
				notification.SetActive(true);
				PlayerPrefs.SetInt("notification",1);
				json_messages["data"][-1]["sender"] = "selnelix";
				json_messages["data"][json_messages["data"].Count-1]["msg"] = json_answer["msg"];
				string filename = Application.persistentDataPath + "/player_data.json";
				if(json_answer["coins"].AsInt > 0){
					if(!File.Exists(filename)){
						SimpleJSON.JSONNode new_player = SimpleJSON.JSONNode.Parse("{\"level\":\"1\",\"coins\":\"2000\",\"data\":[]}");
						new_player.SaveToFile(filename);
					}
					SimpleJSON.JSONNode json_player = SimpleJSON.JSONNode.LoadFromFile(filename);
					current_coins += json_answer["coins"].AsInt;
					Set_text_balance(current_coins);
					PlayerPrefs.SetInt("coins",current_coins);
					json_player["coins"] = current_coins.ToString();
					json_player.SaveToFile(filename);
				}
				if(json_answer["level"].AsInt > current_level && File.Exists(filename)){
					SimpleJSON.JSONNode json_player_level = SimpleJSON.JSONNode.LoadFromFile(filename);
					current_level = json_answer["level"].AsInt;
					json_player_level["level"] = current_level.ToString();
					json_player_level.SaveToFile(filename);
				}
				if(json_answer["no_ads"].AsInt > 0){
					PlayerPrefs.SetString("noads","yes");
					if(AdManager.instance != null){
						AdManager.instance.BoughtNoAds();
					}
				}
				if(json_answer["rate"] != null && json_answer["rate"].AsInt > 0){
					json_messages["data"][-1]["sender"] = "selnelix";
					json_messages["data"][json_messages["data"].Count-1]["msg"] = "/**RATE**/";
				}
				json_messages.SaveToFile(msg_filename);
			}
		}
		CreateMsgFeed();
	}

	private IEnumerator SendToSelnelixServer(string content, bool resend = false){
		string filename = Application.persistentDataPath + "/messages.json";
		if(!File.Exists(filename)){
			SimpleJSON.JSONNode json_messages = SimpleJSON.JSONNode.Parse("{\"data\":[{\"sender\":\"user\"}]}");
			json_messages["data"][0]["msg"] = content;
			json_messages.SaveToFile(filename);
		} else if(!resend) {
			SimpleJSON.JSONNode json_messages = SimpleJSON.JSONNode.LoadFromFile(filename);
			json_messages["data"][-1]["sender"] = "user";
			json_messages["data"][json_messages["data"].Count-1]["msg"] = content;
			json_messages.SaveToFile(filename);
		}
		string url = "https://www.iguazugames.example/msg/sendmessage.php?device_id=" + Get_device_id() + "&msg=" + WWW.EscapeURL(content);
		var www = new WWW(url);
		yield return www;
		if(string.IsNullOrEmpty(www.error)){
			PlayerPrefs.SetString("awaiting_answer","yes");
			if(PlayerPrefs.HasKey("SendMessage") && PlayerPrefs.GetInt("SendMessage") == 1){
				PlayerPrefs.SetInt("SendMessage",0);
			}
			SimpleJSON.JSONNode json_sent = SimpleJSON.JSONNode.LoadFromFile(filename);
			for(int i=0;i<json_sent["data"].Count;i++){
				if(json_sent["data"][i]["sent"] != null && json_sent["data"][i]["sent"] == "no"){
					json_sent["data"][i]["sent"] = "yes";
				}
			}
			json_sent.SaveToFile(filename);
		} else {
			SimpleJSON.JSONNode json_failed = SimpleJSON.JSONNode.LoadFromFile(filename);
			if(!resend){
				json_failed["data"][json_failed["data"].Count-1]["sent"] = "no";
			}
			json_failed.SaveToFile(filename);
			PlayerPrefs.SetInt("SendMessage",1);
		}
	}
	
	private void Set_text_balance(int amount){
		string amount_text;
		if(amount >= 1000000){
			int left_3 = Mathf.FloorToInt(amount/1000000);
			int central_3 = Mathf.FloorToInt((amount - (left_3*1000000))/1000);
			int right_3 = amount - (left_3*1000000) - (central_3*1000);
			string new_central_3 = central_3.ToString();
			if(central_3 <100 && left_3>0){
				new_central_3 = "0" + new_central_3;
			}
			if(central_3 < 10 && left_3>0){
				new_central_3 = "0" + new_central_3;
			}
			string new_right_3 = right_3.ToString();
			if(right_3 <100 && left_3>0){
				new_right_3 = "0" + new_right_3;
			}
			if(right_3 < 10 && left_3>0){
				new_right_3 = "0" + new_right_3;
			}
			amount_text = left_3.ToString() + "," + new_central_3 + "," + new_right_3;
		} else if(amount >= 1000) {
			int left_3 = Mathf.FloorToInt(amount/1000);
			int right_3 = amount - (left_3*1000);
			string new_right_3 = right_3.ToString();
			if(right_3 <100 && left_3>0){
				new_right_3 = "0" + new_right_3;
			}
			if(right_3 < 10 && left_3>0){
				new_right_3 = "0" + new_right_3;
			}
			amount_text = left_3.ToString() + "," + new_right_3;
		} else {
			amount_text = amount.ToString();
		}
		
		coin_text_count.text = amount_text;
		
		amount_text += "     ";
		balance.text = amount_text;
		float imgWidth = balance.preferredWidth;
		float boxwidth = 250f;
		float newSpace = (boxwidth-imgWidth)/2f;
		balance.GetComponent<RectTransform>().anchoredPosition = new Vector2(-newSpace,-10f);
	}

	public void ConfirmPurchase(string style,int price){		
		if(!facing_purchase || current_coins<price){
			return;
		}
		Play_Sound("cash");
		current_coins -= price;
		Set_text_balance(current_coins);
		string item_type = "tile";
		string file_keyword = "tilestyles";
		if(style == "gold") {
			tileGoldAvailable = true;
			DeactivateTileCheck(style);
			tileGold.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			tileGold.GetComponentsInChildren<Image>(true)[1].sprite = check;
		}
		if(style == "egypt") {
			tileEgyptAvailable = true;
			DeactivateTileCheck(style);
			tileEgypt.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			tileEgypt.GetComponentsInChildren<Image>(true)[1].sprite = check;
		}
		if(style == "usa") {
			tileUSAAvailable = true;
			DeactivateTileCheck(style);
			tileUSA.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			tileUSA.GetComponentsInChildren<Image>(true)[1].sprite = check;
		}
		if(style == "maya") {
			tileMayaAvailable = true;
			DeactivateTileCheck(style);
			tileMaya.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			tileMaya.GetComponentsInChildren<Image>(true)[1].sprite = check;
		}
		if(style == "numbers") {
			tileNumbersAvailable = true;
			DeactivateTileCheck(style);
			tileNumber.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			tileNumber.GetComponentsInChildren<Image>(true)[1].sprite = check;
		}
		if(style == "casino") {
			tileCasinoAvailable = true;
			DeactivateTileCheck(style);
			tileCasino.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			tileCasino.GetComponentsInChildren<Image>(true)[1].sprite = check;
		}
		if(style == "pirates") {
			tilePiratesAvailable = true;
			DeactivateTileCheck(style);
			tilePirates.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			tilePirates.GetComponentsInChildren<Image>(true)[1].sprite = check;
		}
		if(style == "emoji") {
			tileEmojiAvailable = true;
			DeactivateTileCheck(style);
			tileEmoji.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			tileEmoji.GetComponentsInChildren<Image>(true)[1].sprite = check;
		}
		if(style == "flags") {
			tileFlagsAvailable = true;
			DeactivateTileCheck(style);
			tileFlags.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			tileFlags.GetComponentsInChildren<Image>(true)[1].sprite = check;
		}
		if(style == "red") {
			RedBGAvailable = true;
			DeactivateBGCheck(style);
			bgRed.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			bgRed.GetComponentsInChildren<Image>(true)[1].sprite = check;
			item_type = "background";
			file_keyword = "bgstyles";
		}
		if(style == "wood") {
			WoodBGAvailable = true;
			DeactivateBGCheck(style);
			bgWood.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			bgWood.GetComponentsInChildren<Image>(true)[1].sprite = check;
			item_type = "background";
			file_keyword = "bgstyles";
		}
		if(style == "blue") {
			BlueBGAvailable = true;
			DeactivateBGCheck(style);
			bgBlue.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			bgBlue.GetComponentsInChildren<Image>(true)[1].sprite = check;
			item_type = "background";
			file_keyword = "bgstyles";
		}
		if(style == "white") {
			WhiteBGAvailable = true;
			DeactivateBGCheck(style);
			bgWhite.GetComponentsInChildren<Text>()[0].gameObject.SetActive(false);
			bgWhite.GetComponentsInChildren<Image>(true)[1].sprite = check;
			item_type = "background";
			file_keyword = "bgstyles";
		}
		PlayerPrefs.SetString(item_type,style);
		//Save properly on JSON
		string filename = Application.persistentDataPath + "/player_data.json";	
		if(!File.Exists(filename)){
			return;
		}
		SimpleJSON.JSONNode json_player = SimpleJSON.JSONNode.LoadFromFile(filename);
		json_player[file_keyword][style] = "ok";
		PlayerPrefs.SetInt("coins",current_coins);
		json_player["coins"] = current_coins.ToString();
		json_player.SaveToFile(filename);
		Analytics.instance.GA("Buy feature",item_type, style);	
		CloseBuyMenu(false);
	}
	
	private void Play_Sound(string sound){
		if(!hasSound){
			return;
		}
		if(sound == "btn"){
			mainAudioSource.clip = btn_sound;
		}
		if(sound == "cash"){
			mainAudioSource.clip = cash_sound;
		}
		mainAudioSource.Play();
	}

	public void FB_Btn_Home () {
		Play_Sound("btn");
		if(Facebook.Unity.FB.IsInitialized){
			if(Facebook.Unity.FB.IsLoggedIn){
				ShowFBIncentive();
			} else {
				LoginWithFB(false);
			}
		} else {
			Facebook.Unity.FB.Init(() => {
				Facebook.Unity.FB.ActivateApp();
				if(Facebook.Unity.FB.IsLoggedIn){
					ShowFBIncentive();
				} else {
					LoginWithFB(false);
				}
			});
		}
	}
	
	private void ShowFBIncentive() {
		if(!moving){
			BuildFBFriendList();
			Play_Sound("btn");
			moving = true;
			facing_fb_incentive = true;
			facing_intro = false;
			StartCoroutine(MoveFBIncentive(0));
			StartCoroutine (MoveIntroUpDown (1));
		}
	}
	
	public void CloseFBIncentive() {
		if(!moving){
			Play_Sound("btn");
			moving = true;
			facing_fb_incentive = false;
			facing_intro = true;
			StartCoroutine (MoveIntroUpDown (0));
			StartCoroutine(MoveFBIncentive(1));
		}
	}
	
	public void InviteFriends(bool community = false){
		string appLinkUrl ="https://fb.me/YOUR_APP_LINK_ID";
		string previewImageUrl="https://s3.amazonaws.com/iguazugames/mahjong_gold/Facebook/Ad/fb2.png";
		if(community){
			if(Facebook.Unity.FB.IsInitialized){
				Facebook.Unity.FB.Mobile.AppInvite(
					new System.Uri(appLinkUrl),
					new System.Uri(previewImageUrl),
					AppInviteCallback_Community
				);
			}
		} else {
			if(Facebook.Unity.FB.IsInitialized){
				Facebook.Unity.FB.Mobile.AppInvite(
					new System.Uri(appLinkUrl),
					new System.Uri(previewImageUrl),
					AppInviteCallback
				);
			}
		}
	}
	
	private void AppInviteCallback(IAppInviteResult result){
		Analytics.instance.GA("FB", "Invited Friends", "Menu");
		CloseFBIncentive();
	}
	
	public void LoginWithFB(bool community = false) {
		FinalFBLogin(community);
	}
	
	private void FinalFBLogin(bool community){
		if(!Facebook.Unity.FB.IsInitialized){
			Facebook.Unity.FB.Init(() => {
				Facebook.Unity.FB.ActivateApp();
				if (community) {
					List<string> permissions = new List<string>();
					permissions.Add("public_profile");
					permissions.Add("user_friends");
					Facebook.Unity.FB.LogInWithReadPermissions(permissions, AuthCallback_Community);
				} else {
					List<string> permissions = new List<string>();
					permissions.Add("public_profile");
					permissions.Add("user_friends");
					Facebook.Unity.FB.LogInWithReadPermissions(permissions, AuthCallback);
				}
			});
		} else {
			if (community) {
				List<string> permissions = new List<string>();
				permissions.Add("public_profile");
				permissions.Add("user_friends");
				Facebook.Unity.FB.LogInWithReadPermissions(permissions, AuthCallback_Community);
			} else {
				List<string> permissions = new List<string>();
				permissions.Add("public_profile");
				permissions.Add("user_friends");
				Facebook.Unity.FB.LogInWithReadPermissions(permissions, AuthCallback);
			}
		}
	}
	
	private void AuthCallback (ILoginResult result) {
		if(!Facebook.Unity.FB.IsInitialized){
			return;
		}
		if (Facebook.Unity.FB.IsLoggedIn) {
			PlayerPrefs.SetInt("fb_loggedin",1);//Logged In
			ShowFBIncentive();
		}
	}
	
	private void GetFBFriends(){
		if(!Facebook.Unity.FB.IsInitialized){
			return;
		}
		waiting_for_friends_ids = true;
		friends_ids = string.Empty;
		Facebook.Unity.FB.API("/me?fields=friends.limit(50).fields(first_name,id)",Facebook.Unity.HttpMethod.GET,FriendsCallback);
	}
	
	private void BuildFBFriendList(){
		if(!Facebook.Unity.FB.IsInitialized){
			return;
		}
		fbfriendslist_loading.SetActive(true);
		fbfriendslist_nofriends.SetActive(false);
		FBFriendsList.SetActive(false);
		Facebook.Unity.FB.API("/me?fields=friends.limit(50).fields(name,picture,id)",Facebook.Unity.HttpMethod.GET,FBFriendsListCallback);
	}

	private void FBFriendsListCallback(IGraphResult result){
		fbfriendslist_loading.SetActive(false);
		foreach (Transform child in FBFriendsList.transform) {
			Destroy(child.gameObject);
		}
		float padding_new_friend=0f;
		SimpleJSON.JSONNode json_parse = SimpleJSON.JSONNode.Parse(result.RawResult);
		if(json_parse["friends"]["data"] != null && json_parse["friends"]["data"].Count>0){
			for(int i=0;i<json_parse["friends"]["data"].Count;i++){
				if(json_parse["friends"]["data"][i]["name"] != null){
					string name = json_parse["friends"]["data"][i]["name"];
					GameObject newfriend = GameObject.Instantiate(prefabFBFriend);
					newfriend.transform.SetParent(FBFriendsList.transform, false);
					newfriend.GetComponentsInChildren<Text>(true)[0].text = name;
					newfriend.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f,padding_new_friend);
					//PICTURE
					if(json_parse["friends"]["data"][i]["picture"]["data"]["url"] != null){
						string url = json_parse["friends"]["data"][i]["picture"]["data"]["url"];
						StartCoroutine (LoadFBFriendPicToList(newfriend,url));
					}
					padding_new_friend -= 80f;
				}
			}
			FBFriendsList.GetComponent<RectTransform>().sizeDelta = new Vector2(230f,Mathf.Abs(padding_new_friend));
			FBFriendsList.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f,0f);
			FBFriendsList.SetActive(true);
		} else {
			fbfriendslist_nofriends.SetActive(true);
		}
	}
	
	private IEnumerator LoadFBFriendPicToList (GameObject newfriend, string url) {
		if(newfriend != null && url != string.Empty){
			var wwwprofilepic = new WWW(url);
			yield return wwwprofilepic;
			if(string.IsNullOrEmpty(wwwprofilepic.error) && newfriend != null){
				Sprite spr = Sprite.Create(wwwprofilepic.texture, new Rect(0, 0, 50, 50), new Vector2(0.5f, 0.5f));
				newfriend.GetComponentsInChildren<Image>(true)[1].sprite = spr;
			}
		}
	}

	private void FriendsCallback(IGraphResult result){		
		SimpleJSON.JSONNode json_parse = SimpleJSON.JSONNode.Parse(result.RawResult);
		for(int i=0;i<json_parse["friends"]["data"].Count;i++){
			if(i>0){
				friends_ids += ",";
			}
			friends_ids += (string)json_parse["friends"]["data"][i]["id"];
		}
		waiting_for_friends_ids = false;
	}
	
	private void AuthCallback_Community (ILoginResult result) {
		if(!Facebook.Unity.FB.IsInitialized){
			return;
		}
		if (Facebook.Unity.FB.IsLoggedIn) {
			PlayerPrefs.SetInt("fb_loggedin",1);//Logged In
			ChoseCommunityCat("friends");
		}
	}
	
	private void AppInviteCallback_Community(IAppInviteResult result){
		Analytics.instance.GA("FB", "Invited Friends", "Community");
		ChoseCommunityCat("friends");
	}

	public void NoEnoughCoinsBuyMore () {
		facing_purchase = false;
		facing_inapp = true;
		if(Purchaser.instance.IsInitialized()){
			StoreUnaivalable.gameObject.SetActive(false);
			NoAdsContainer.gameObject.SetActive(false);
			BuyCoinsContainer.gameObject.SetActive(true);
		} else {
			NoAdsContainer.gameObject.SetActive(false);
			BuyCoinsContainer.gameObject.SetActive(false);
			StoreUnaivalable.gameObject.SetActive(true);
		}
		PurchaseContainer.GetComponent<RectTransform>().localPosition = new Vector2(0f,-px_height);
		InAppContainer.GetComponent<RectTransform>().localPosition = new Vector2(0f,0f);
	}
}
