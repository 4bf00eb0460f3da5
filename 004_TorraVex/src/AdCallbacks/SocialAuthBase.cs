/*
 * Signs a user in through a Xamarin.Auth authenticator, keeps the resulting accounts per provider
 * in an AccountStore, and loads the signed-in user's profile. StartSignIn shows the authenticator
 * UI. On success it saves the account under ProviderName and turns it into a token string that
 * goes to AccountData and OAuthToken. FetchUserAsync then sends a signed GET for that account and
 * keeps the parsed reply in User. IsSignIn and ResetProviderState read and clear the same store
 * entries.
 */
using Newtonsoft.Json;
using TorraVex.Core.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Auth;

namespace AdCallbacks
{
    /// <summary>
    /// Base class for SignIn networks
    /// </summary>
    internal abstract class SocialAuthBase : SocialServiceBase
    {

        protected AccountStore accountStore;

        /// <summary>
        /// If AccountStore.Create throws, the error is only printed and accountStore is left null.
        /// </summary>
        public SocialAuthBase()
        {
            try
            {
                accountStore = AccountStore.Create(global::Android.App.Application.Context);
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Authenticator
        /// </summary>
        protected abstract Authenticator CreateAuthenticator();


        public override bool IsSignIn
        {
            get
            {
                // True as soon as any account is stored under ProviderName; token validity is not
                // checked.
                return accountStore.FindAccountsForService(ProviderName).Any();
            }
        }


        public override void ResetProviderState()
        {
            // ToArray copies the matches first, so the store is not changed while it is being
            // enumerated.
            foreach (var account in accountStore.FindAccountsForService(ProviderName).ToArray())
            {
                accountStore.Delete(account, ProviderName);
            }
        }


        /// <summary>
        /// Once User is set, it is handed straight to complete with no request. Being async void,
        /// callers cannot await it and get the result only through complete.
        /// </summary>
        protected async void FetchUserAsync<TUser, TError>(Account account, Action<ISocialUser> complete)
            where TUser : class, ISocialUser
            where TError : class, ISocialError
        {
            if (User != null)
            {
                if (complete != null) complete(User);
                return;
            }

            //Create the get user info request
            string fullUrl = ApiBaseUrl + UserInfoUrl;

            var requet = new OAuth1Request("GET", new Uri(fullUrl), null, account);
            await requet.GetResponseAsync().ContinueWith(t =>
            {
                if (t.IsFaulted || t.IsCanceled)
                {
                    Console.WriteLine(t.Exception);
                    return;
                }

                var response = t.Result;

                // A failed or cancelled request is logged above and complete is not called.
                var standardUserresult = response.GetResponseText();
                // Parsing and the complete callback are posted to the main thread, so User is
                // assigned and complete runs there, not on the continuation's thread.
                MainThreadDispatcher.RequestMainThreadAction(delegate
                {
                    try
                    {
                        User = JsonConvert.DeserializeObject<TUser>(standardUserresult);
                    }
                    catch (Exception ex)
                    {
                        // A JSON error leaves User as it was and skips complete.
                        Console.WriteLine(ex);
                        return;
                    }

                    if (User != null)
                    {
                        // The counter is reset only when a user was parsed; a null result is still
                        // passed to complete.
                        ReLoginAttempts = 0;
                    }

                    if (complete != null) complete(User);
                });
            });
        }

        /// <summary>
        /// Make the sign in process
        /// </summary>
        protected override void StartSignIn(bool autoSignIn, Action<bool, string> complete)
        {
            global::Android.Content.Intent intent;

            //create a new instance for each authentication to restore state (especially AlowCancel)
            var authenticator = CreateAuthenticator();
            authenticator.AllowCancel = true;
            string serializedProfile = null;

            authenticator.Completed += (sender, eventArgs) =>
            {
                if (eventArgs.IsAuthenticated)
                {
                    accountStore.Save(eventArgs.Account, ProviderName);

                    // For OAuth1 the four account properties are packed into a JSON object string,
                    // for example {"oauth_token":…,"screen_name":…}.
                    if (authenticator is OAuth1Authenticator)
                    {
                        var jsonObject = new Dictionary<string, string>();
                        jsonObject["oauth_token"] = eventArgs.Account.Properties["oauth_token"];
                        jsonObject["oauth_token_secret"] = eventArgs.Account.Properties["oauth_token_secret"];
                        jsonObject["screen_name"] = eventArgs.Account.Properties["screen_name"];
                        jsonObject["user_id"] = eventArgs.Account.Properties["user_id"];

                        serializedProfile = JsonConvert.SerializeObject(jsonObject);
                    }
                    else if (authenticator is OAuth2Authenticator)
                    {
                        // For OAuth2 the raw access_token value is used, or null if absent. For
                        // any other authenticator type serializedProfile stays null.
                        var token = eventArgs.Account.Properties.TryGetValue("access_token", out serializedProfile);
                    }
                    AccountData.Provider = ProviderName;
                    AccountData.ProviderAccessToken = serializedProfile;

                    OAuthToken = serializedProfile;
                    if (complete != null) complete(true, serializedProfile);
                }
                else
                {
                    if (complete != null) complete(false, null);
                }
            };
            // The Completed handler is attached before the UI starts, so the result of this
            // sign-in reaches it.
            intent = authenticator.GetUI(UiService.CurrentContext);
            UiService.StartActivity(intent);
        }

        /// <summary>
        /// Sets the same session values as a successful StartSignIn, but saves nothing to
        /// accountStore.
        /// </summary>
        public void SaveSession(string provider, string providerAccessToken, string oauthAccessToken)
        {
            AccountData.Provider = provider;
            AccountData.ProviderAccessToken = providerAccessToken;
            OAuthToken = oauthAccessToken;
        }
    }
}
