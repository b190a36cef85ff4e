using System;

namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;
    using GooglePlayGames.BasicApi.Events;
    using GooglePlayGames.BasicApi.SavedGame;
    using GooglePlayGames.Native;
    using GooglePlayGames.Native.PInvoke;

    internal interface IClientImpl
    {
#if !(UNITY_ANDROID)
        void GetPlayerStats(System.IntPtr APIClientPtr, Action<CommonStatusCodes,
PlayerStats> callback);
#else
        void GetPlayerStats(IntPtr apiClientPtr,
                            Action<CommonStatusCodes, PlayerStats> callback);
#endif
        TokenClient CreateTokenClient(string playerId, bool reset);

        PlatformConfiguration CreatePlatformConfiguration();
    }
}
