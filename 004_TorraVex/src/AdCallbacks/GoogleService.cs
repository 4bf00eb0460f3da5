/*
 * Implements Google sign-in on top of SocialAuthBase. If the AccountManager reports accounts of
 * the type read from the string table, sign-in goes through the Play Services account picker,
 * launched from the current fragment. The token then comes back through that fragment's
 * AccountManagerCallback. Otherwise sign-in falls back to the base flow, which uses the OAuth2
 * authenticator built by CreateAuthenticator. Loading user info is left to the base class, using
 * the Google user and error models.
 */
using System;
using System.Text;
using Android.Gms.Auth;
using Android.OS;
using TorraVex.Core.Models;
using Android.Accounts;
using Android.Gms.Common;
using Android.Content;
using Java.IO;
using Java.Security;
using Java.Lang;
using Xamarin.Auth;
using Newtonsoft.Json;
using TorraVex.Core.Utilities;
using TorraVex.Core.Models.Google;
using TorraVex.Core.Services.Social;
using TorraVex.Droid.Views;
using Square.OkHttp;
using Cirrious.CrossCore;

namespace AdCallbacks {
    class GoogleService : SocialAuthBase, IGoogleService, ISocialService {
        AccountManager accountManager;

        public GoogleService () : base () {
            // The AccountManager is bound to whatever context UiService holds when the service is
            // constructed.
            accountManager = AccountManager.Get (LoginFragment);
        }

        public override string ProviderName {
            get {
                return StringTable.GetString (38008);
            }
        }

        public override string ApiBaseUrl {
            get {
                return StringTable.GetString (38031);
            }
        }

        public override string UserInfoUrl {
            get {
                return StringTable.GetString (38104);
            }
        }

        public override bool IsSignIn {
            get {
                return OAuthToken != null;
            }
        }

        ActivityFragmentBase LoginFragment {
            // This is read again on every access, so it follows whichever context is current, and
            // it is null when that context is not an ActivityFragmentBase.
            get { return UiService.CurrentContext as ActivityFragmentBase; }
        }

        AccountManagerCallback LoginActivityAsyncCallback {
            get { return LoginFragment.AccountCallback; }
        }

        public override void GetUserInfo (Action<ISocialUser> complete) {
            EnsureUserLoaded<GoogleUser, GoogleError> (complete);
        }

        protected override Authenticator CreateAuthenticator () {
            var clientId = StringTable.GetString (38123);
            var clientSecret = StringTable.GetString (38269);
            var scope = StringTable.GetString (38318);
            Uri redirectUri = new Uri (StringTable.GetString (38345));

            return new OAuth2Authenticator (clientId, clientSecret, scope, new Uri (StringTable.GetString (38430)), redirectUri, new Uri (StringTable.GetString (38513)), null);
        }

        protected override void StartSignIn (bool isUpdate, Action<bool, string> completed) {
            string scope = StringTable.GetString (38612);
            string[] accountScope = new string[] { scope };
            if (accountManager.GetAccountsByType (scope).Length > 0) {
                // The fragment owns this callback, so assigning Completed replaces any handler
                // still waiting. On success the one token is saved as both token values that
                // SaveSession takes.
                LoginActivityAsyncCallback.Completed = (result, token) => {
                    if (result) {
                        SaveSession (ProviderName, token, token);
                        completed.SafeInvoke (true, null);
                    }
                    else
                        completed.SafeInvoke (false, null);
                };
                var accountPickerIntent = AccountPicker.NewChooseAccountIntent (null, null, accountScope, false, null, null, null, null);
                // REQUEST_TOKEN is also the code AccountManagerCallback uses to relaunch a
                // recovery intent, so both results come back to the fragment under the same code.
                LoginFragment.StartActivityForResult (accountPickerIntent, AccountManagerCallback.REQUEST_TOKEN);
            }
            else
                base.StartSignIn (isUpdate, completed);
        }
    }
}
