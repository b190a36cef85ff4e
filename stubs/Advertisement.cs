// Stand-in for Unity's ad service: it fetches and shows nothing, and writes one line for each
// interstitial that the game asks for.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Show() { Console.WriteLine("Advertisement.Show"); }
	}
}
