// Stand-in for the Facebook SDK, which does not run here: a shared link is printed and reported
// back as done.
using System;

namespace Facebook.Unity
{
	public class ShareResult
	{
		public bool Cancelled;

		public string Error;
	}

	public static class FB
	{
		public static void ShareLink(Uri contentURL, string contentTitle, string contentDescription, Uri photoURL, Action<ShareResult> callback)
		{
			Console.WriteLine("shared on Facebook: " + contentURL);
			callback(new ShareResult());
		}
	}
}
