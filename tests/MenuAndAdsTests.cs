/*
 * Checks the menu's buttons and the ad script by what they print. Each test calls the UIMenu found
 * in the shared scene, or GoogleMobileAdsScript's static methods, then compares Printed or a
 * panel's state. The scene is loaded once for all tests, so what one test leaves behind, such as a
 * shown panel, stays for the next.
 */
using Xunit;

public class MenuAndAdsTests : SceneTest
{
	private const string StorePage = "opened market://details?id=com.velremex.adventure";

	private readonly UIMenu menu;

	public MenuAndAdsTests()
	{
		menu = (UIMenu)Program.Scene.Find(script => script is UIMenu);
	}

	[Fact]
	public void PlayGameLoadsTheMapScene()
	{
		menu.PlayGame();
		Assert.Equal(new[] { "level Level1 loaded" }, Printed);
	}

	[Fact]
	public void QuitGameShowsTheQuitPanel()
	{
		menu.QuitGame();
		Assert.True(UIManager.Instance.UIQuitGame.activeSelf);
	}

	[Fact]
	public void RateAndRateGameOpenTheStorePage()
	{
		menu.RateGame();
		menu.Rate();
		Assert.Equal(new[] { StorePage, StorePage }, Printed);
	}

	[Fact]
	public void EachShareLogsItsResultOnce()
	{
		const string Shared = "shared on Facebook: https://play.google.com/store/apps/details?id=com.velremex.adventure";
		menu.share();
		menu.share();
		// Four lines, not six, check that the second share's result is reported once rather than
		// once per share so far.
		Assert.Equal(new[] { Shared, "success=True", Shared, "success=True" }, Printed);
	}

	[Fact]
	public void CreateBannerMakesOneBannerThatShowsAndHides()
	{
		GoogleMobileAdsScript.CreateBanner();
		// Only one "banner loaded" is expected, so the second CreateBanner must not load another
		// banner.
		GoogleMobileAdsScript.CreateBanner();
		GoogleMobileAdsScript.ShowBanner();
		GoogleMobileAdsScript.HideBanner();
		Assert.Equal(new[] { "banner loaded", "banner shown", "banner hidden" }, Printed);
	}

	[Fact]
	public void AShownInterstitialIsUsedUpAndStartAppStandsIn()
	{
		GoogleMobileAdsScript.RequestInterstitial();
		Assert.True(GoogleMobileAdsScript.ShowInterstitial());
		Assert.False(GoogleMobileAdsScript.ShowInterstitial());
		// After the interstitial is used up, the second call is expected to return false and to
		// show a StartApp ad before loading the next one.
		Assert.Equal(new[] { "InterstitialAd shown", "StartApp ad shown", "StartApp ad loaded" }, Printed);
	}

	[Fact]
	public void ALoadedVideoIsShownOnce()
	{
		GoogleMobileAdsScript.RequestRewardBasedVideo();
		Assert.True(GoogleMobileAdsScript.ShowVideo());
		// FullScreenAd.Show clears the loaded flag, so a second ShowVideo finds no video and
		// prints nothing.
		Assert.False(GoogleMobileAdsScript.ShowVideo());
		Assert.Equal(new[] { "RewardBasedVideoAd shown" }, Printed);
	}
}
