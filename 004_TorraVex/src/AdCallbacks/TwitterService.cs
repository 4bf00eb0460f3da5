/*
 * Implements Twitter sign-in and profile lookup on top of SocialAuthBase, using an OAuth1
 * authenticator whose keys and endpoint URLs come from the string table. StartSignIn is not
 * overridden here, so sign-in uses the base class flow. GetUserInfo takes the first saved account
 * for this provider from the base account store. It then fetches the profile into the Twitter user
 * and error models.
 */
using System;
using System.Linq;
using System.Text;
using TorraVex.Core.Models;
using Android.Gms.Common;
using Android.Content;
using Android.Accounts;
using TorraVex.Core.Twitter;
using Java.Lang;
using TorraVex.Droid.Views;
using TorraVex.Core.Services.Social;
using Xamarin.Auth;
using Cirrious.CrossCore;

namespace AdCallbacks {
    class TwitterService : SocialAuthBase, ITwitterService, ISocialService {
        private AccountManager accountManager;

        AccountManagerCallback accountManagerCallback;

        public TwitterService () {
            // The AccountManager is bound to whatever context UiService holds when the service is
            // constructed.
            accountManager = AccountManager.Get (UiService.CurrentContext);
        }

        public override string ApiBaseUrl {
            get {
                return StringTable.GetString (38767);
            }
        }
        public override string UserInfoUrl {
            get {
                return StringTable.GetString (38822);
            }
        }

        public override string ProviderName {
            get {
                return StringTable.GetString (5305);
            }
        }

        public override bool IsSignIn {
            get {
                return OAuthToken != null;
            }
        }

        public override void GetUserInfo (Action<ISocialUser> complete) {
            var account = accountStore.FindAccountsForService (ProviderName).FirstOrDefault ();
            if (account == null) {
                // With no saved account the method returns without ever calling complete, so a
                // caller waiting on the callback gets no reply while the user is signed out.
                return;
            }

            FetchUserAsync<TwitterUser, TwitterError> (account, complete);
        }

        protected override Authenticator CreateAuthenticator () {
            return new OAuth1Authenticator (
                StringTable.GetString (38887),
                StringTable.GetString (38938),
                new Uri (StringTable.GetString (39039)), // request token URL
                new Uri (StringTable.GetString (39126)), // authorize URL
                new Uri (StringTable.GetString (39205)), // access token URL
                new Uri (StringTable.GetString (39290)), // callback URL
                null //Get UserName Async function
            );
        }

        ActivityFragmentBase LoginFragment {
            get { return UiService.CurrentContext as ActivityFragmentBase; }
        }
    }
}
