/*
 * Holds the quit and buy-lives panels and shows or hides them on request. Awake publishes the
 * instance through the static Instance.
 */
using UnityEngine;

public class UIManager : MonoBehaviour
{
	public static UIManager Instance;

	public GameObject UIQuitGame;

	public GameObject UIBuy5Lifes;

	private void Awake()
	{
		Instance = this;
	}

	public void SetActiveUIQuitGame(bool active)
	{
		UIQuitGame.SetActive(active);
	}

	public void SetActiveUIBuy5Lifes(bool active)
	{
		UIBuy5Lifes.SetActive(active);
	}
}
