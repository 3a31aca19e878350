// Stand-in for Google Mobile Ads, which does not run here: only the members that the game's scripts
// call. A load fills at once; what is shown or hidden is printed.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public Builder AddTestDevice(string deviceId)
			{
				return this;
			}

			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}

	public enum AdPosition
	{
		Bottom
	}

	public class BannerView
	{
		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
		}

		public void LoadAd(AdRequest request)
		{
			Console.WriteLine("banner loaded");
		}

		public void Show()
		{
			Console.WriteLine("banner shown");
		}

		public void Hide()
		{
			Console.WriteLine("banner hidden");
		}
	}

	/// <summary>
	/// A full-screen ad: waits once loaded, and is used up when shown.
	/// </summary>
	public class FullScreenAd
	{
		private bool loaded;

		protected void Load()
		{
			loaded = true;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			loaded = false;
			Console.WriteLine(GetType().Name + " shown");
		}
	}

	public class InterstitialAd : FullScreenAd
	{
		public InterstitialAd(string adUnitId)
		{
		}

		public void LoadAd(AdRequest request)
		{
			Load();
		}
	}

	public class RewardBasedVideoAd : FullScreenAd
	{
		public static readonly RewardBasedVideoAd Instance = new RewardBasedVideoAd();

		public void LoadAd(AdRequest request, string adUnitId)
		{
			Load();
		}
	}
}
