// Stand-in for the StartApp ad SDK, which does not run here: the ad loaded or shown is printed.
using System;

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static void loadAd()
		{
			Console.WriteLine("StartApp ad loaded");
		}

		public static void showAd()
		{
			Console.WriteLine("StartApp ad shown");
		}
	}
}
