/*
 * Shares a link through FB.ShareLink and reports each result to ShareCallBack listeners as one
 * bool, true only when there was no error and no cancel. Awake stores the instance in THIS.
 */
using Facebook.Unity;
using System;
using UnityEngine;

public class FacebookManager : MonoBehaviour
{
	public static FacebookManager THIS;

	/// <summary>
	/// Told whether the last share went through.
	/// </summary>
	public event Action<bool> ShareCallBack;

	private void Awake()
	{
		THIS = this;
	}

	public void Share(string link, string title, string description, string picture)
	{
		FB.ShareLink(new Uri(link), title, description, new Uri(picture), shareResult);
	}

	private void shareResult(ShareResult result)
	{
		// With no listener subscribed, the share result is dropped.
		if (ShareCallBack != null)
		{
			ShareCallBack(result.Error == null && !result.Cancelled);
		}
	}
}
