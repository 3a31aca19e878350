using UnityEngine;

public class GameManager : PersistentSingleton<GameManager>
{
	/// <summary>
	/// The running level's player; none in the menus.
	/// </summary>
	public GameObject Player;

	public void AddLifes(int lifes)
	{
		PlayerPrefs.SetInt("Lifes", PlayerPrefs.GetInt("Lifes") + lifes);
	}

	/// <summary>
	/// Saved under the "Key" pref, which StoreEventHandler.Start reads back.
	/// </summary>
	public void SetKeyItem(int key)
	{
		PlayerPrefs.SetInt("Key", key);
	}
}
