// Stand-in for the Google Play Games plugin, a sign-in service that is not rebuilt here: only the
// types that the plugin files in src/ name, empty, as nothing in the project calls them.
namespace GooglePlayGames.BasicApi
{
	public enum CommonStatusCodes { }
	public class PlayerStats { }
}
namespace GooglePlayGames.BasicApi.Events { }
namespace GooglePlayGames.BasicApi.SavedGame { }
namespace GooglePlayGames.Native.PInvoke
{
	public class PlatformConfiguration { }
}
namespace Com.Google.Android.Gms.Common.Api
{
	public class Status { }
	public class PendingResult<R> { }
	public class GoogleApiClient { }
}
namespace Com.Google.Android.Gms.Games.Stats
{
	public class PlayerStats { }
	public class Stats_LoadPlayerStatsResultObject { }
}
