/*
 * Describes the store catalogue that StoreEventHandler passes to SoomlaStore.Initialize: one
 * lifetime "noads" good and nine single-use goods. Each good is sold through the market under a
 * product ID equal to its item ID. There are no currencies, currency packs or categories, so those
 * getters return empty arrays.
 */
using Soomla.Store;

public class StoreAsset : IStoreAssets
{
    public const string NO_ADS_ID = "noads";

	/// <summary>
	/// These IDs are repeated as literal strings in ShopManager and StoreEventHandler. Renaming one
	/// here means changing the matching strings there, or the purchase handler will not recognise
	/// the item.
	/// </summary>
	public const string PRODUCT_1_ID = "keybonus";

	public const string PRODUCT_2_ID = "live5x";

	public const string PRODUCT_3_ID = "flyinglollipop";
	
	public const string PRODUCT_4_ID = "skipstage";
	
	public const string PRODUCT_5_ID = "live10x";
	
	public const string PRODUCT_6_ID = "icecream";
	
	public const string PRODUCT_7_ID = "unlockall";
	
	public const string PRODUCT_8_ID = "live20x";
	
	public const string PRODUCT_9_ID = "chili";

	/// <summary>
	/// A LifetimeVG is owned once, while the SingleUseVG goods below can be bought repeatedly. The
	/// number passed to PurchaseWithMarket is the price, 0.99 here.
	/// </summary>
	public static VirtualGood NO_ADS_LTVG = new LifetimeVG("No Ads", "No Ads", "noads", new PurchaseWithMarket("noads", 0.99));

	public static VirtualGood PRODUCT_1 = new SingleUseVG("Key Bonus", "Key Bonus", "keybonus", new PurchaseWithMarket("keybonus", 0.99));

	public static VirtualGood PRODUCT_2 = new SingleUseVG("Live x5", "Buy 5 lives","live5x", new PurchaseWithMarket("live5x", 0.99));

	public static VirtualGood PRODUCT_3 = new SingleUseVG("Flying Lollipop", "Flying Lollipop", "flyinglollipop", new PurchaseWithMarket("flyinglollipop", 0.99));
	
	public static VirtualGood PRODUCT_4 = new SingleUseVG("Skip stage", "Skip stage", "skipstage", new PurchaseWithMarket("skipstage", 0.99));
	
	public static VirtualGood PRODUCT_5 = new SingleUseVG("Livex10","Live x10", "live10x", new PurchaseWithMarket("live10x", 1.49));
	
	public static VirtualGood PRODUCT_6 = new SingleUseVG("IceCream", "IceCream", "icecream", new PurchaseWithMarket("icecream", 0.99));
	
	public static VirtualGood PRODUCT_7 = new SingleUseVG("Unlock all", "Unlock all", "unlockall", new PurchaseWithMarket("unlockall", 4.99));
	
	public static VirtualGood PRODUCT_8 = new SingleUseVG("Live x20","Live x20", "live20x", new PurchaseWithMarket("live20x", 2.49));
	
	public static VirtualGood PRODUCT_9 = new SingleUseVG("Chili","Chili", "chili", new PurchaseWithMarket("chili", 0.99));
	
	public int GetVersion()
	{
		// Version number reported to the store library for this set of assets.
		return 3;
	}

	public VirtualCurrency[] GetCurrencies()
	{
		return new VirtualCurrency[0] { };
	}

	public VirtualGood[] GetGoods()
	{
		return new VirtualGood[] {
			NO_ADS_LTVG,
			PRODUCT_1,
			PRODUCT_2,
			PRODUCT_3,
			PRODUCT_4,
			PRODUCT_5,
			PRODUCT_6,
			PRODUCT_7,
			PRODUCT_8,
			PRODUCT_9
        };
	}

	public VirtualCurrencyPack[] GetCurrencyPacks()
	{
		return new VirtualCurrencyPack[0] { };
	}

	public VirtualCategory[] GetCategories()
	{
		return new VirtualCategory[0] { };
	}
}
