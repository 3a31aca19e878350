/*
 * Turns shop button indices into store purchases. A single ShopManager instance maps each number
 * from 1 to 9 to one item ID declared in StoreAsset and asks StoreInventory to buy it.
 */
using Soomla;
using Soomla.Store;
using UnityEngine;

public class ShopManager : MonoBehaviour
{
	public static ShopManager instance;

	private void Awake()
	{
		if (instance == null)
		{
			instance = this;
		}
		else if (instance != null)
		{
			Object.Destroy(base.gameObject);
		}
	}

	public void BuyButtonClick(int product)
	{
		// Values outside 1 to 9 buy nothing, and "noads" has no index here.
		switch (product)
		{
		case 1:
			StoreInventory.BuyItem("keybonus");
			break;
		case 2:
			StoreInventory.BuyItem("live5x");
			break;
		case 3:
			StoreInventory.BuyItem("flyinglollipop");
			break;
		case 4:
			StoreInventory.BuyItem("skipstage");
			break;
		case 5:
			StoreInventory.BuyItem("live10x");
			break;
		case 6:
			StoreInventory.BuyItem("icecream");
			break;
		case 7:
			StoreInventory.BuyItem("unlockall");
			break;
		case 8:
			StoreInventory.BuyItem("live20x");
			break;
		case 9:
			StoreInventory.BuyItem("chili");
			break;
		}
	}
}
