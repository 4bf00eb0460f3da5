/*
 * Finishes Google account sign-in. OnGetToken takes the account name from the picker's result
 * intent, then asks GoogleAuthUtil on a background task for a token with the profile scope and
 * reports it through Completed. If the user must grant consent, the recovery intent is started
 * from the fragment under REQUEST_TOKEN. Other failures, and OnCanceled, report false with no
 * token.
 */
using System;
using AdCallbacks;
using Android.Content;
using Android.Gms.Auth;
using TorraVex.Core.Utilities;
using TorraVex.Droid.Views;
using System.Threading.Tasks;
using TorraVex.Core.Services.Social;

namespace TorraVex.Core.Services.Social {
    public class AccountManagerCallback {
        private ActivityFragmentBase context;

        private Action<ActivityFragmentBase, string, string> GetTokenFromGoogleAccount;

        public static int REQUEST_TOKEN = 1000;
        public static string PROFILE_SCOPE = StringTable.GetString (38656);

        private Action<bool, string> completed;

        public Action<bool, string> Completed {
            get { return completed; }
            set { completed = value; }
        }

        public AccountManagerCallback (ActivityFragmentBase fragment) {
            context = fragment;
            GetTokenFromGoogleAccount = (ctx, account, scope) => {
                try {
                    String token = GoogleAuthUtil.GetToken (context, account, scope);
                    Completed.SafeInvoke (true, token);
                } catch (UserRecoverableAuthException ex) {
                    ctx.StartActivityForResult (ex.Intent, REQUEST_TOKEN);
                } catch (Exception) {
                    Completed.SafeInvoke (false, null);
                }
            };
        }

        public void OnGetToken (Intent data) {
            string account = data.GetStringExtra (StringTable.GetString (38633));
            // GetToken blocks, so it runs off the UI thread, which means Completed is invoked on a
            // worker thread.
            Task.Factory.StartNew (() => GetTokenFromGoogleAccount (context, account, PROFILE_SCOPE));
        }

        public void OnCanceled () {
            Completed.SafeInvoke (false, null);
        }
    }
}
