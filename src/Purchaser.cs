/*
 * Each screen calls InitializePurchasing with its kind and its own object, and that call replaces
 * scene and caller, so prices and grants go to whichever screen called last. The first call starts
 * Store.Initialize; calls made while it is pending only change the target, and OnInitialized later
 * stores the prices and writes them to that target. BuyProduct and RestorePurchases do nothing
 * until prices exist. A paid purchase, or each id in a restore, goes through Grant, which picks a
 * method on BoardManager or MenuManager by the product id.
 */
using System.Collections.Generic;
using UnityEngine;
using Billing;

/// <summary>
/// In-app purchases for the menu and the board. Created with the first scene and kept across
/// scenes. It initializes the store once, writes the prices into the calling screen's price texts,
/// and grants a paid purchase through the screen that asked for it. An unpaid answer grants
/// nothing.
/// </summary>
public class Purchaser : MonoBehaviour {
	/// <summary>
	/// Set by the first Awake; a later copy destroys its own object in Awake, so every scene's
	/// scripts reach the same store state through this field.
	/// </summary>
	public static Purchaser instance = null;
	/// <summary>
	/// The coin ids follow "coins" + number + "k", which is the form CoinsOf relies on.
	/// </summary>
	private static readonly string[] products = {"noads", "coins3k", "coins10k", "coins15k", "coins35k", "coins50k", "coins85k",
		"coins100k", "coins150k", "coins250k", "coins100kspecial", "starterpack", "premium", "premium_noads"};
	private Dictionary<string, string> prices;
	/// <summary>
	/// Stays true from Store.Initialize until OnInitialized, so a second screen arriving in that
	/// time does not start another initialization.
	/// </summary>
	private bool initializing;
	private string scene;
	private GameObject caller;

	void Awake() {
		if (instance != null && instance != this) {
			Destroy (gameObject);
			return;
		}
		instance = this;
		DontDestroyOnLoad (gameObject);
	}

	/// <summary>
	/// scene is "board" or "menu"; caller is the object holding BoardManager or MenuManager.
	/// </summary>
	public void InitializePurchasing(string scene, GameObject caller) {
		this.scene = scene;
		this.caller = caller;
		if (IsInitialized ()) {
			ShowPrices ();
		} else if (!initializing) {
			initializing = true;
			Store.Initialize (products, OnInitialized);
		}
	}

	private void OnInitialized(Dictionary<string, string> storePrices) {
		prices = storePrices;
		initializing = false;
		ShowPrices ();
	}

	public bool IsInitialized() {
		return prices != null;
	}

	private void ShowPrices() {
		// Unity's overloaded == makes a destroyed caller compare equal to null, so a screen that
		// has been unloaded receives nothing.
		if (caller == null) {
			return;
		}
		if (scene == "board") {
			BoardManager board = caller.GetComponent<BoardManager> ();
			// The dictionary indexer throws KeyNotFoundException if the store's answer lacks an
			// id, and the texts after that one keep their old values.
			board.local_price_noads.text = board.languages.RemoveAdsFor (prices ["noads"]);
			board.local_price_noads_special.text = board.languages.RemoveAdsFor (prices ["noads"]);
			board.local_price_3k.text = prices ["coins3k"];
			board.local_price_10k.text = prices ["coins10k"];
			board.local_price_15k.text = prices ["coins15k"];
			board.local_price_35k.text = prices ["coins35k"];
			board.local_price_50k.text = prices ["coins50k"];
			board.local_price_85k.text = prices ["coins85k"];
			board.local_price_100k_original.text = prices ["coins100k"];
			board.local_price_100k_beta.text = prices ["coins100k"];
			board.local_price_150k.text = prices ["coins150k"];
			board.local_price_250k.text = prices ["coins250k"];
			board.local_price_100kspecial.text = prices ["coins100kspecial"];
			board.local_price_starterpack.text = prices ["starterpack"];
		} else {
			MenuManager menu = caller.GetComponent<MenuManager> ();
			menu.local_price_noads.text = menu.languages.RemoveAdsFor (prices ["noads"]);
			menu.local_price_3k.text = prices ["coins3k"];
			menu.local_price_15k.text = prices ["coins15k"];
			menu.local_price_35k.text = prices ["coins35k"];
			menu.local_price_85k.text = prices ["coins85k"];
			menu.local_price_150k.text = prices ["coins150k"];
			menu.local_price_250k.text = prices ["coins250k"];
		}
	}

	public void BuyProduct(string productId) {
		if (IsInitialized ()) {
			// Before initialization a purchase request is dropped without any callback.
			Store.Purchase (productId, OnPurchase);
		}
	}

	/// <summary>
	/// In the menu the restored items are shown with the restore message.
	/// </summary>
	public void RestorePurchases() {
		if (!IsInitialized ()) {
			return;
		}
		if (caller != null && scene == "menu") {
			// Set before Store.Restore so MenuManager already knows the grants that follow come
			// from a restore.
			caller.GetComponent<MenuManager> ().restoring = true;
		}
		Store.Restore (restored => {
			foreach (string productId in restored) {
				Grant (productId);
			}
		});
	}

	private void OnPurchase(string productId, bool paid) {
		if (paid) {
			Grant (productId);
		}
	}

	private void Grant(string productId) {
		if (caller == null) {
			return;
		}
		if (scene == "board") {
			BoardManager board = caller.GetComponent<BoardManager> ();
			if (productId == "noads") {
				board.NoAdsCompleted ();
			} else if (productId == "coins100kspecial") {
				board.StartCoroutine (board.PlaySoundAndContinueAfterPopup ());
			} else if (productId == "starterpack") {
				board.StartCoroutine (board.PlaySoundAndContinueAfterPopupStartPack ());
			} else if (productId.StartsWith ("coins")) {
				board.CloseInAppMenu (false, CoinsOf (productId));
			}
		} else {
			MenuManager menu = caller.GetComponent<MenuManager> ();
			if (productId == "noads") {
				menu.CloseInAppMenu (false);
			} else if (productId == "premium" || productId == "premium_noads") {
				menu.ShowCongratsMsg ();
			} else if (productId.StartsWith ("coins")) {
				menu.CloseInAppMenu (false, CoinsOf (productId));
			}
		}
	}

	/// <summary>
	/// "coins35k" gives 35000.
	/// </summary>
	private int CoinsOf(string productId) {
		// The five-letter prefix and the last character are cut off. For "coins100k" (9
		// characters) that is Substring(5, 3), which gives "100", so the result is 100000.
		return int.Parse (productId.Substring (5, productId.Length - 6)) * 1000;
	}
}
