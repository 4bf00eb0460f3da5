/*
 * Common contract for social sign-in providers: SocialResult lists the outcomes, and the interface
 * exposes the user, OAuth token and provider name, with callback-based sign-in (optionally
 * reauthorizing), sign-out and profile lookup.
 */
using System;
using TorraVex.Core.Models;

namespace TorraVex.Core.Services.Social
{
    public enum SocialResult
    {
        Success,
        Failed, 
        Canceled
    }

    public interface ISocialService
    {
        ISocialUser User { get; }

        bool IsSignIn { get; }

        void SignIn(bool reauthorize, Action<bool, string> complete);

        void SignOut(Action complete);

        void GetUserInfo(Action<ISocialUser> complete);

        string OAuthToken { get; }

        string ProviderName { get; }
    }
}
