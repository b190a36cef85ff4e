using UnityEngine;
using UnityEngine.Advertisements;

public class ADManager : MonoBehaviour {

	// Shows one interstitial when the level fails.
	public static void Failed()
	{
		Advertisement.Show();
	}
	// Shows one interstitial when the exit dialog opens.
	public static void BackPress()
	{
		Advertisement.Show();
	}
	public static void RateUS()
	{
		Application.OpenURL("market://details?id=" + Application.bundleIdentifier);
	}
	public static void MoreGameDortaRa()
	{
		Application.OpenURL("market://search?q=pub:DortaRa");
	}
	public static void ShareURL()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=" + Application.bundleIdentifier);
	}
}
