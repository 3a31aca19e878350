/*
 * Drives purchases through ShopManager.instance.BuyButtonClick with Billing.Pays switched on, and
 * checks the prefs, inventory balances and printed lines that result. Dispose switches billing off
 * after each test, so the next one starts unpaid. Prefs and balances persist between tests, so a
 * test reads a value before buying and compares against it.
 */
using Soomla.Store;
using System;
using UnityEngine;
using Xunit;

public class StoreTests : SceneTest, IDisposable
{
	public void Dispose()
	{
		Billing.Pays = false;
	}

	[Fact]
	public void OnlyTheFirstHandlerStartsTheStoreAndSubscribes()
	{
		// A second StoreEventHandler is added to the scene. With a duplicate subscription, button
		// 5's ten lives would be granted twice, giving lifes + 20 instead of lifes + 10.
		new GameObject("StoreEventHandler").AddComponent<StoreEventHandler>();
		int lifes = PlayerPrefs.GetInt("Lifes");
		Billing.Pays = true;
		ShopManager.instance.BuyButtonClick(5);
		Assert.Equal(lifes + 10, PlayerPrefs.GetInt("Lifes"));
	}

	[Theory]
	[InlineData(1, "Key", 1, false)]
	[InlineData(2, "Lifes", 5, false)]
	[InlineData(3, "StatusPlayer", 3, true)]
	[InlineData(4, "NumberUnlock", 1, false)]
	[InlineData(5, "Lifes", 10, false)]
	[InlineData(6, "StatusPlayer", 4, true)]
	[InlineData(7, "NumberUnlock", 24, true)]
	[InlineData(8, "Lifes", 20, false)]
	[InlineData(9, "StatusPlayer", 2, true)]
	public void APaidButtonGrantsItsProduct(int button, string pref, int value, bool set)
	{
		int before = PlayerPrefs.GetInt(pref);
		Billing.Pays = true;
		ShopManager.instance.BuyButtonClick(button);
		// The set argument says whether the product overwrites the pref or adds to it. For
		// example, button 3 sets StatusPlayer to 3, while button 2 adds 5 to Lifes.
		Assert.Equal(set ? value : before + value, PlayerPrefs.GetInt(pref));
	}

	[Fact]
	public void UnpaidOrUnknownButtonsGrantNothing()
	{
		int keys = PlayerPrefs.GetInt("Key");
		ShopManager.instance.BuyButtonClick(1);
		// Buttons 0 and 10 lie outside 1 to 9 and are expected to print nothing. Unpaid button 1
		// prints only the billing line.
		ShopManager.instance.BuyButtonClick(0);
		ShopManager.instance.BuyButtonClick(10);
		Assert.Equal(keys, PlayerPrefs.GetInt("Key"));
		Assert.Equal(new[] { "billing: keybonus not paid" }, Printed);
	}

	[Fact]
	public void SkipStageAfterUnlockAllGives25()
	{
		Billing.Pays = true;
		ShopManager.instance.BuyButtonClick(7);
		ShopManager.instance.BuyButtonClick(4);
		// Button 7 sets NumberUnlock to 24, then button 4 adds 1, giving 25.
		Assert.Equal(25, PlayerPrefs.GetInt("NumberUnlock"));
	}

	[Fact]
	public void FiveLivesWithAPlayerHideTheirPanelAndReloadTheLevel()
	{
		UIManager.Instance.UIBuy5Lifes.SetActive(true);
		GameManager.Instance.Player = new GameObject("Player");
		Billing.Pays = true;
		ShopManager.instance.BuyButtonClick(2);
		// Cleared so that later tests run without a player.
		GameManager.Instance.Player = null;
		Assert.Equal(new[] { "buy 5 lives panel shown", "buy 5 lives panel hidden", "level 0 loaded" }, Printed);
	}

	[Fact]
	public void ANoAdsRefundTakesTheGoodBackAndOthersKeepTheirs()
	{
		Billing.Pays = true;
		StoreInventory.BuyItem("noads");
		ShopManager.instance.BuyButtonClick(1);
		Assert.Equal(1, PlayerPrefs.GetInt("NoAds"));
		int noAds = StoreInventory.GetItemBalance("noads");
		int keys = StoreInventory.GetItemBalance("keybonus");
		// A refund of NO_ADS_LTVG must take one noads back, while a refund of PRODUCT_1 leaves the
		// keybonus balance unchanged.
		StoreEvents.OnMarketRefund(StoreAsset.NO_ADS_LTVG);
		StoreEvents.OnMarketRefund(StoreAsset.PRODUCT_1);
		Assert.Equal(noAds - 1, StoreInventory.GetItemBalance("noads"));
		Assert.Equal(keys, StoreInventory.GetItemBalance("keybonus"));
	}

	[Fact]
	public void AStoreErrorIsLogged()
	{
		StoreEvents.OnUnexpectedStoreError(3);
		Assert.Equal(new[] { "SOOMLA StoreEventHandler error with code: 3" }, Printed);
	}
}
