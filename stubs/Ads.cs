// Stand-in for the ad services (Google Mobile Ads and AppLovin): every request loads on a later
// frame; Show raises opening, then rewarded (rewarded video) and closed on the next frame.
// Clicking is the user's part: Click() raises the leaving-application event of a shown ad.
using System;
using System.Collections.Generic;
using UnityEngine;
#pragma warning disable CS0067 // nothing here fails to load

namespace GoogleMobileAds.Api {
	public class AdRequest {
		public class Builder {
			public Builder AddTestDevice(string id) => this;
			public AdRequest Build() => new AdRequest();
		}
	}
	public class Reward : EventArgs {
		public string Type = "coins";
		public double Amount = 1;
	}
	public enum AdPosition { Top, Bottom }
	public class AdSize {
		public static readonly AdSize Banner = new AdSize(), IABBanner = new AdSize(), Leaderboard = new AdSize();
	}

	/// <summary>What the ad kinds share: loading on a later frame, showing and clicking.</summary>
	public abstract class Ad {
		/// <summary>Every ad shown in this run, the last one last.</summary>
		public static readonly List<Ad> shown = new List<Ad>();
		public static void Reset() { shown.Clear(); RewardBasedVideoAd.Instance = new RewardBasedVideoAd(); }
		public string adUnitId;
		public int shows;
		bool loaded;
		public event EventHandler<EventArgs> OnAdLoaded, OnAdFailedToLoad, OnAdOpening, OnAdClosed, OnAdLeavingApplication;
		protected void Load(string unit) {
			adUnitId = unit;
			loaded = false;
			Engine.OnLaterFrame(() => { loaded = true; OnAdLoaded?.Invoke(this, EventArgs.Empty); });
		}
		public bool IsLoaded() => loaded;
		public string MediationAdapterClassName() => "GoogleMobileAds.Api.AdMobAdapter";
		public void Show() {
			if (!loaded) return;
			loaded = false;
			shows++;
			shown.Add(this);
			OnAdOpening?.Invoke(this, EventArgs.Empty);
			Engine.OnLaterFrame(() => { Finish(); OnAdClosed?.Invoke(this, EventArgs.Empty); });
		}
		protected virtual void Finish() { }
		public void Destroy() => loaded = false;
		public void Click() => OnAdLeavingApplication?.Invoke(this, EventArgs.Empty);
	}

	public class RewardBasedVideoAd : Ad {
		public static RewardBasedVideoAd Instance { get; internal set; } = new RewardBasedVideoAd();
		public event EventHandler<Reward> OnAdRewarded;
		public void LoadAd(AdRequest request, string adUnitId) => Load(adUnitId);
		protected override void Finish() => OnAdRewarded?.Invoke(this, new Reward());
	}

	public class InterstitialAd : Ad {
		public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
		public void LoadAd(AdRequest request) => Load(adUnitId);
	}

	public class BannerView : Ad {
		public AdPosition position;
		public BannerView(string adUnitId, AdSize size, AdPosition position) { this.adUnitId = adUnitId; this.position = position; }
		public void LoadAd(AdRequest request) { Load(adUnitId); shown.Add(this); }
	}
}

public static class AppLovin {
	public static bool initialized;
	public static void InitializeSdk() => initialized = true;
}
