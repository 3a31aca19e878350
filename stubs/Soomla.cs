// Stand-in for the Soomla store and the app store's billing behind it, which do not run here: only
// the members that the game's scripts call. The billing answers unpaid unless a test sets
// Billing.Pays; nothing else sets it.
using System;
using System.Collections.Generic;

namespace Soomla
{
	public static class SoomlaUtils
	{
		public static void LogError(string tag, string message)
		{
			Console.WriteLine(tag + " " + message);
		}
	}
}

namespace Soomla.Store
{
	public interface IStoreAssets
	{
		int GetVersion();

		VirtualCurrency[] GetCurrencies();

		VirtualGood[] GetGoods();

		VirtualCurrencyPack[] GetCurrencyPacks();

		VirtualCategory[] GetCategories();
	}

	public class PurchaseWithMarket
	{
		public PurchaseWithMarket(string productId, double price)
		{
		}
	}

	public class PurchasableVirtualItem
	{
		public string ItemId;

		public PurchasableVirtualItem(string name, string description, string itemId, PurchaseWithMarket purchaseType)
		{
			ItemId = itemId;
		}
	}

	public class VirtualGood : PurchasableVirtualItem
	{
		public VirtualGood(string name, string description, string itemId, PurchaseWithMarket purchaseType) : base(name, description, itemId, purchaseType)
		{
		}
	}

	public class LifetimeVG : VirtualGood
	{
		public LifetimeVG(string name, string description, string itemId, PurchaseWithMarket purchaseType) : base(name, description, itemId, purchaseType)
		{
		}
	}

	public class SingleUseVG : VirtualGood
	{
		public SingleUseVG(string name, string description, string itemId, PurchaseWithMarket purchaseType) : base(name, description, itemId, purchaseType)
		{
		}
	}

	public class EquippableVG
	{
	}

	public class UpgradeVG
	{
	}

	public class VirtualCurrency
	{
	}

	public class VirtualCurrencyPack
	{
	}

	public class VirtualCategory
	{
	}

	public static class StoreEvents
	{
		public static Action<PurchasableVirtualItem, string, Dictionary<string, string>> OnMarketPurchase = delegate { };
		public static Action<PurchasableVirtualItem> OnMarketRefund = delegate { };
		public static Action<PurchasableVirtualItem, string> OnItemPurchased = delegate { };
		public static Action<EquippableVG> OnGoodEquipped = delegate { };
		public static Action<EquippableVG> OnGoodUnEquipped = delegate { };
		public static Action<VirtualGood, UpgradeVG> OnGoodUpgrade = delegate { };
		public static Action OnBillingSupported = delegate { };
		public static Action OnBillingNotSupported = delegate { };
		public static Action<PurchasableVirtualItem> OnMarketPurchaseStarted = delegate { };
		public static Action<PurchasableVirtualItem> OnItemPurchaseStarted = delegate { };
		public static Action<VirtualCurrency, int, int> OnCurrencyBalanceChanged = delegate { };
		public static Action<VirtualGood, int, int> OnGoodBalanceChanged = delegate { };
		public static Action<PurchasableVirtualItem> OnMarketPurchaseCancelled = delegate { };
		public static Action OnRestoreTransactionsStarted = delegate { };
		public static Action<bool> OnRestoreTransactionsFinished = delegate { };
		public static Action OnSoomlaStoreInitialized = delegate { };
		public static Action<int> OnUnexpectedStoreError = delegate { };
		public static Action OnIabServiceStarted = delegate { };
		public static Action OnIabServiceStopped = delegate { };
	}

	public static class SoomlaStore
	{
		internal static Dictionary<string, VirtualGood> goods = new Dictionary<string, VirtualGood>();

		public static void Initialize(IStoreAssets storeAssets)
		{
			foreach (VirtualGood good in storeAssets.GetGoods())
			{
				goods[good.ItemId] = good;
			}
			StoreEvents.OnSoomlaStoreInitialized();
		}
	}

	/// <summary>
	/// The app store's billing. Only a test sets Pays.
	/// </summary>
	public static class Billing
	{
		public static bool Pays;
	}

	public static class StoreInventory
	{
		private static Dictionary<string, int> balances = new Dictionary<string, int>();

		/// <summary>
		/// Throws KeyNotFoundException for an item that the initialized catalogue doesn't hold.
		/// </summary>
		public static void BuyItem(string itemId)
		{
			VirtualGood good = SoomlaStore.goods[itemId];
			// Unlike the real Soomla store, which hands a market purchase to the app store's
			// billing and raises its events later, this stub decides at once from Billing.Pays. It
			// raises OnMarketPurchaseCancelled or OnMarketPurchase before BuyItem returns.
			if (!Billing.Pays)
			{
				Console.WriteLine("billing: " + itemId + " not paid");
				StoreEvents.OnMarketPurchaseCancelled(good);
				return;
			}
			balances[itemId] = GetItemBalance(itemId) + 1;
			StoreEvents.OnMarketPurchase(good, "", new Dictionary<string, string>());
		}

		public static void TakeItem(string itemId, int amount)
		{
			balances[itemId] = GetItemBalance(itemId) - amount;
		}

		public static int GetItemBalance(string itemId)
		{
			int balance;
			balances.TryGetValue(itemId, out balance);
			return balance;
		}
	}
}
