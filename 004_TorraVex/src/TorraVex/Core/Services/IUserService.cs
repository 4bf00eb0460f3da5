/*
 * Signed-in user state and sync: SignIn takes the ISocialService to authenticate with and reports
 * the resulting User360, SignOut and Sync report completion through callbacks, and StatusUpdate
 * receives progress.
 */
using System;
using TorraVex.Core.Services.Social;
using TorraVex.Core.Models;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.Services
{
    public interface IUserService
    {
        User360 CurrentUser { get; }

        IStatusUpdate StatusUpdate { get; set; }

        bool IsSignIn{ get; }

        void StartScheduledSync();

        void SignInFromLastLoginCredentials();

        void SignIn(ISocialService fromSocialService, Action<User360> complete);

        void SignOut(Action complete);

        void GetUserInfo(Action<User360> complete);

        void Sync(Action complete);
    }
}
