/*
 * Wraps the Google Mobile Ads banner, interstitial and rewarded video in static members, so any
 * script can request and show them without holding a reference. Each Request method creates an ad
 * object, loads it and stores it in a static field. The Show and Hide methods act on whatever
 * object is stored there. When an interstitial has not finished loading, the StartAppWrapper ad is
 * shown and reloaded instead.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class GoogleMobileAdsScript : MonoBehaviour
{
	private static string banner_id = "YOUR_BANNER_AD_UNIT_ID";

	private static string interstitial_id = "YOUR_INTERSTITIAL_AD_UNIT_ID";

	private static string video_id = "YOUR_REWARDED_VIDEO_AD_UNIT_ID";

	private static BannerView bannerView;

	private static InterstitialAd interstitial;

	public static RewardBasedVideoAd rewardBasedVideo;

	public static void CreateBanner()
	{
		// Creates and loads the banner only once; later calls keep the existing view.
		if (bannerView == null)
		{
			RequestBanner();
		}
	}

	public static void ShowBanner()
	{
		if (bannerView != null)
		{
			bannerView.Show();
		}
	}

	public static void HideBanner()
	{
		if (bannerView != null)
		{
			bannerView.Hide();
		}
	}

	public static void RequestRewardBasedVideo()
	{
		// RewardBasedVideoAd.Instance is a shared singleton, so reassigning it only refreshes the
		// cached reference. LoadAd still runs even when an ad is already loaded.
		if (rewardBasedVideo == null || !rewardBasedVideo.IsLoaded())
		{
			rewardBasedVideo = RewardBasedVideoAd.Instance;
		}
		AdRequest request = new AdRequest.Builder().Build();
		rewardBasedVideo.LoadAd(request, video_id);
	}

	public static bool ShowVideo()
	{
		if (rewardBasedVideo.IsLoaded())
		{
			rewardBasedVideo.Show();
			return true;
		}
		return false;
	}

	/// <summary>
	/// Expects RequestInterstitial to have run first so that interstitial is set. Returns false
	/// whenever the fallback ad was used.
	/// </summary>
	public static bool ShowInterstitial()
	{
		if (interstitial.IsLoaded())
		{
			interstitial.Show();
			return true;
		}
		// Shows the StartAppWrapper ad, then loads the next one for a later call.
		StartApp.StartAppWrapper.showAd();
		StartApp.StartAppWrapper.loadAd();
		return false;
	}

	private static void RequestBanner()
	{
		bannerView = new BannerView(banner_id, AdSize.Banner, AdPosition.Bottom);
		AdRequest request = createAdRequest();
		bannerView.LoadAd(request);
	}

	public static void RequestInterstitial()
	{
		interstitial = new InterstitialAd(interstitial_id);
		AdRequest request = createAdRequest();
		interstitial.LoadAd(request);
	}

	private static AdRequest createAdRequest()
	{
		// Banner and interstitial requests register the simulator as a test device; the rewarded
		// video request does not.
		return new AdRequest.Builder().AddTestDevice("SIMULATOR").Build();
	}
}
