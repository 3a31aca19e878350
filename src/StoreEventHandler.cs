/*
 * Keeps one persistent handler that connects the Soomla store to the game. Its first instance
 * subscribes to the store events and then initializes the store with StoreAsset. Market purchases
 * become game effects by item ID, either through GameManager and UIManager or by writing
 * PlayerPrefs keys such as NoAds, NumberUnlock and StatusPlayer. Only market purchases and "noads"
 * refunds are acted on; the other handlers are subscribed but empty.
 */
using Soomla;
using Soomla.Store;
using System.Collections.Generic;
using UnityEngine;

public class StoreEventHandler : MonoBehaviour
{
	public static StoreEventHandler instance;

	private int keyUnlock;

	private int numberUnlock;

	private void Awake()
	{
		if (instance == null)
		{
			instance = this;
			// Handlers are attached before Initialize so that events the store raises during
			// initialization are already caught.
			InitializeEventHandler();
			SoomlaStore.Initialize(new StoreAsset());
		}
		else if (instance != null)
		{
			Object.Destroy(base.gameObject);
		}
		// Keeps the handler alive across scene loads, including the reload after a "live5x"
		// purchase.
		Object.DontDestroyOnLoad(base.gameObject);
	}

	private void Start()
	{
		// GetInt returns 0 for a missing key, so a fresh install starts with no keys and no extra
		// unlocks.
		keyUnlock = PlayerPrefs.GetInt("Key");
		numberUnlock = PlayerPrefs.GetInt("NumberUnlock");
	}

	public void InitializeEventHandler()
	{
		StoreEvents.OnMarketPurchase += onMarketPurchase;
		StoreEvents.OnMarketRefund += onMarketRefund;
		StoreEvents.OnItemPurchased += onItemPurchased;
		StoreEvents.OnGoodEquipped += onGoodEquipped;
		StoreEvents.OnGoodUnEquipped += onGoodUnequipped;
		StoreEvents.OnGoodUpgrade += onGoodUpgrade;
		StoreEvents.OnBillingSupported += onBillingSupported;
		StoreEvents.OnBillingNotSupported += onBillingNotSupported;
		StoreEvents.OnMarketPurchaseStarted += onMarketPurchaseStarted;
		StoreEvents.OnItemPurchaseStarted += onItemPurchaseStarted;
		StoreEvents.OnCurrencyBalanceChanged += onCurrencyBalanceChanged;
		StoreEvents.OnGoodBalanceChanged += onGoodBalanceChanged;
		StoreEvents.OnMarketPurchaseCancelled += onMarketPurchaseCancelled;
		StoreEvents.OnRestoreTransactionsStarted += onRestoreTransactionsStarted;
		StoreEvents.OnRestoreTransactionsFinished += onRestoreTransactionsFinished;
		StoreEvents.OnSoomlaStoreInitialized += onSoomlaStoreInitialized;
		StoreEvents.OnUnexpectedStoreError += onUnexpectedStoreError;
		StoreEvents.OnIabServiceStarted += onIabServiceStarted;
		StoreEvents.OnIabServiceStopped += onIabServiceStopped;
	}

	public void onUnexpectedStoreError(int errorCode)
	{
		SoomlaUtils.LogError("SOOMLA StoreEventHandler", "error with code: " + errorCode);
	}

	public void onMarketPurchase(PurchasableVirtualItem pvi, string payload, Dictionary<string, string> extra)
	{
		if (pvi.ItemId == "noads")
		{
			PlayerPrefs.SetInt("NoAds", 1);
		} else if (pvi.ItemId == "keybonus")
		{
			// The new count goes to GameManager.SetKeyItem; this method does not write the "Key"
			// pref itself.
			keyUnlock ++;
			GameManager.Instance.SetKeyItem(keyUnlock);
		} else if (pvi.ItemId == "live5x")
		{
			GameManager.Instance.AddLifes(5);
			// Only when a player exists does it close the buy-five-lives panel and reload the
			// current scene.
			if (GameManager.Instance.Player != null)
			{
				UIManager.Instance.SetActiveUIBuy5Lifes(false);
				Application.LoadLevel(Application.loadedLevel);
			}
		} else if (pvi.ItemId == "flyinglollipop")
		{
			// StatusPlayer holds a single value, so buying chili (2), flyinglollipop (3) or
			// icecream (4) overwrites whichever one was bought before.
			PlayerPrefs.SetInt("StatusPlayer", 3);
		} else if (pvi.ItemId == "skipstage")
		{
			// Example: a stored NumberUnlock of 3 becomes 4 and is saved at once.
			numberUnlock ++;
			PlayerPrefs.SetInt("NumberUnlock", numberUnlock);
		} else if (pvi.ItemId == "live10x")
		{
			GameManager.Instance.AddLifes(10);
		} else if (pvi.ItemId == "icecream")
		{
			PlayerPrefs.SetInt("StatusPlayer", 4);
		} else if (pvi.ItemId == "unlockall")
		{
			// Sets the fixed value 24 rather than adding to the current count.
			numberUnlock = 24;
			PlayerPrefs.SetInt("NumberUnlock", numberUnlock);
		}else if (pvi.ItemId == "live20x")
		{
			GameManager.Instance.AddLifes(20);
		} else if (pvi.ItemId == "chili")
		{
			PlayerPrefs.SetInt("StatusPlayer", 2);
		}


	}

	public void onMarketRefund(PurchasableVirtualItem pvi)
	{
		if (pvi.ItemId == "noads")
		{
			// Removes the single owned noads good; refunds of any other item are ignored.
			StoreInventory.TakeItem("noads", 1);
			return;
		}
	}

	public void onItemPurchased(PurchasableVirtualItem pvi, string payload)
	{
	}

	public void onGoodEquipped(EquippableVG good)
	{
	}

	public void onGoodUnequipped(EquippableVG good)
	{
	}

	public void onGoodUpgrade(VirtualGood good, UpgradeVG currentUpgrade)
	{
	}

	public void onBillingSupported()
	{
	}

	public void onBillingNotSupported()
	{
	}

	public void onMarketPurchaseStarted(PurchasableVirtualItem pvi)
	{
	}

	public void onItemPurchaseStarted(PurchasableVirtualItem pvi)
	{
	}

	public void onMarketPurchaseCancelled(PurchasableVirtualItem pvi)
	{
	}

	public void onCurrencyBalanceChanged(VirtualCurrency virtualCurrency, int balance, int amountAdded)
	{
	}

	public void onGoodBalanceChanged(VirtualGood good, int balance, int amountAdded)
	{
	}

	public void onRestoreTransactionsStarted()
	{
	}

	public void onRestoreTransactionsFinished(bool success)
	{
	}

	public void onSoomlaStoreInitialized()
	{
	}

	public void onIabServiceStarted()
	{
	}

	public void onIabServiceStopped()
	{
	}
}
