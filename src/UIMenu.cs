/*
 * Menu button handlers: load the scene named by Map, open a store page for rating, ask the UI
 * manager to show the quit prompt, and post a share whose completion handler unsubscribes itself.
 */
using UnityEngine;

public class UIMenu : MonoBehaviour {

    public string Map;

    private void Start () {
    }
    public void PlayGame()
    {
        Application.LoadLevel(Map);
    }
    public void Rate()
    {
        RateGame();
    }
    
    
    
    /// <summary>
    /// Does not exit directly; it only shows the quit UI.
    /// </summary>
    public void QuitGame()
    {
        UIManager.Instance.SetActiveUIQuitGame(true);
    }

    public void RateGame()
    {
        Application.OpenURL("market://details?id=com.velremex.adventure");
    }

    #region Share

    public void share()
    {
        // Subscribed before Share so the result is caught; shareFinish removes it again.
        FacebookManager.THIS.ShareCallBack += shareFinish;
        FacebookManager.THIS.Share("https://play.google.com/store/apps/details?id=com.velremex.adventure", "Super J's Adventure",
            "Start your adventure today and save the space.", "https://i.imgur.com/u2YVzd6.png");
    }

    private void shareFinish(bool success)
    {
        FacebookManager.THIS.ShareCallBack -= shareFinish;
        Debug.LogError("success=" + success);
    }
    #endregion
}
