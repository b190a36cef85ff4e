/*
 * Internal interface for platform client operations: fetching player stats through a native API
 * client pointer, with a status code and PlayerStats passed to a callback, plus creating token
 * clients and platform configurations.
 */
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
        void GetPlayerStats(IntPtr apiClientPtr,
                            Action<CommonStatusCodes, PlayerStats> callback);
        TokenClient CreateTokenClient(string playerId, bool reset);

        PlatformConfiguration CreatePlatformConfiguration();
    }
}
