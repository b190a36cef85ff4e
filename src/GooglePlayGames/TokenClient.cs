/*
 * Internal interface for getting a player's email, access token and ID token; the email is
 * available both directly and through a status-code callback.
 */
using System;
using UnityEngine;

namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;

    internal interface TokenClient
    {
        string GetEmail();
        void GetEmail(Action<CommonStatusCodes, string> callback);
        String GetAccessToken();
        void GetIdToken(string serverClientId, Action<String> idTokenCallback);
        void SetRationale(string rationale);
    }
}
