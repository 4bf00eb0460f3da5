/*
 * Base for social sign-in providers that resolves shared services from the MvvmCross container and
 * leaves the provider steps (sign-in start, state reset, URLs) to subclasses. EnsureUserLoaded
 * returns the cached User or calls EnsureSignedIn, which runs a task that calls
 * ExecuteAuthorizedRequest, which sends the OAuth token through WebClient. The in-memory token,
 * User, the token stored in preferences, PendingCompletion and ReLoginAttempts are shared by these
 * methods. When the provider reports an expired login, one re-sign-in is tried, and then the task
 * recorded in PendingCompletion is rerun.
 */
using System;
using System.Net;

using Cirrious.MvvmCross.ExtensionMethods;
using Cirrious.CrossCore.Core;
using TorraVex.Core.Portal;
using Newtonsoft.Json;
using TorraVex.Core.Services;
using TorraVex.Core.Services.Social;
using TorraVex.Core.Extension;
using Cirrious.CrossCore;
using TorraVex.Core.Models;
using PortableRest;

namespace AdCallbacks
{
    internal abstract class SocialServiceBase : ISocialService
    {
        protected IUserPreferenceService UserPreferences;
        protected IUIService UiService;
        protected ITrackingService TrackingService;
        protected IAsyncWebClient WebClient;
        protected IMvxMainThreadDispatcher MainThreadDispatcher;
        protected ILocaleService LocaleService;

        public SocialServiceBase()
        {
            UiService = Cirrious.CrossCore.Mvx.Resolve<IUIService>();
            LocaleService = Cirrious.CrossCore.Mvx.Resolve<ILocaleService>();
            UserPreferences = Cirrious.CrossCore.Mvx.Resolve<IUserPreferenceService>();
            TrackingService = Cirrious.CrossCore.Mvx.Resolve<ITrackingService>();
            MainThreadDispatcher = Cirrious.CrossCore.Mvx.Resolve<IMvxMainThreadDispatcher>();
            WebClient = Cirrious.CrossCore.Mvx.Resolve<IAsyncWebClient>();
            // ApiBaseUrl is the subclass override, read once while the base constructor runs, so
            // every request URL is relative to it.
            WebClient.BaseUrl = ApiBaseUrl;
        }

        private ISocialUser _user;
        public ISocialUser User
        {
            get { return _user; }
            protected set { _user = value; }
        }

        private string _accessToken;
        public string OAuthToken
        {
            get { return _accessToken; }
            protected set { _accessToken = value; }
        }

        /// <summary>
        /// Read through on each access, so writes to ProviderAccessToken go straight to the stored
        /// user account.
        /// </summary>
        protected UserAccountData AccountData
        {
            get { return UserPreferences.UserAccount; }
        }

        public abstract bool IsSignIn { get; }
        public abstract string ProviderName { get; }
        public abstract string ApiBaseUrl { get; }
        public abstract string UserInfoUrl { get; }

        public abstract void GetUserInfo(Action<ISocialUser> complete);

        /// <summary>
        /// When already signed in, the task is recorded as PendingCompletion before it runs, so a
        /// later re-login can rerun it. On the sign-in path PendingCompletion is cleared, so a
        /// re-login inside that task ends in an error callback instead of a rerun.
        /// </summary>
        protected void EnsureSignedIn(Action task)
        {
            if (IsSignIn && !string.IsNullOrEmpty(OAuthToken))
            {
                PendingCompletion = task;
                task();
            }
            else
            {
                PendingCompletion = null;
                SignIn(false, (success, error) =>
                {
                    // A sign-in that reports success but leaves no token does not run the task; it
                    // only logs.
                    if (success && !string.IsNullOrEmpty(OAuthToken))
                        task();
                    else
                        Console.WriteLine("[" + this.GetType().Name + "] EnsuringTokenTaskSuccess / SignIn failed " + error);
                });
            }
        }

        /// <summary>
        /// Clears both copies of the token and the cached user, so the next EnsureUserLoaded must
        /// sign in again.
        /// </summary>
        public void SignOut(Action complete)
        {
            AccountData.ProviderAccessToken = null;
            OAuthToken = null;
            User = null;
            ResetProviderState();
            if (complete != null)
                complete();
        }

        /// <summary>
        /// Both the stored and the in-memory token are cleared before StartSignIn, so
        /// ExecuteAuthorizedRequest cannot refind an old token while sign-in is running or after it
        /// fails.
        /// </summary>
        public void SignIn(bool reauthorize, Action<bool, string> complete)
        {
            AccountData.ProviderAccessToken = null;
            OAuthToken = null;
            StartSignIn(reauthorize, complete);
        }

        protected abstract void StartSignIn(bool reauthorize, Action<bool, string> complete);

        public abstract void ResetProviderState();

        protected void ExecuteAuthorizedRequest<TProviderRepresentation, TErrorRepresentation>(string uRL, Action<TProviderRepresentation, Exception> complete) where TProviderRepresentation : class where TErrorRepresentation:class, ISocialError
        {
            // The in-memory token is filled from preferences, so a token kept from an earlier
            // session is reused without signing in.
            if (string.IsNullOrEmpty(OAuthToken))
            {
                // refind a token saved earlier :)
                OAuthToken = AccountData.ProviderAccessToken;
            }
            // With no token at all, the method returns without calling complete.
            if (string.IsNullOrEmpty(OAuthToken))
            {
                return;
            }
                
            var request = new RestRequest(uRL);
            // The token is sent as a query-string parameter named by the AUTHORIZATION constant,
            // not as a header.
            request.AddQueryString(WSUtils.RestHeader.AUTHORIZATION, OAuthToken);
            WebClient.Execute<TProviderRepresentation>(request,
                (response, err) =>
                {
                    if (complete == null)
                    {
                        return;
                    }
                    // A transport error is passed to complete as is; only a non-OK HTTP status
                    // goes on to error parsing.
                    if (err != null)
                    {
                        complete(null, err);
                        return;
                    }
                    if (response.HttpResponseMessage.StatusCode == HttpStatusCode.OK)
                    {
                        complete(response.Content, null);
                        return;
                    }
                    // For a reference type this starts as null, so a failed parse or an empty body
                    // falls to the "neither" branch below.
                    TErrorRepresentation error = default(TErrorRepresentation);
                    try
                    {
                        error = JsonConvert.DeserializeObject<TErrorRepresentation>(response.ContentAsString);
                    }
                    catch (Exception ex)
                    {
                        err = ex;
                    }
                    if (error != null)
                    {
                        // ReLoginAttempts limits this to one re-login until EnsureUserLoaded loads
                        // a user and sets it back to 0. With attempts at 1, an expired-login error
                        // goes straight to complete as an error.
                        if (error.NeedToReLogin() && ReLoginAttempts == 0)
                        {
                            ReLoginAttempts = 1;
                            // The reset and the interactive sign-in are posted to the main thread,
                            // because this callback can run on another thread.
                            MainThreadDispatcher.RequestMainThreadAction(() =>
                            {
                                ResetProviderState();
                                SignIn(true, (sucess, errMsg2) =>
                                {
                                    if (sucess && PendingCompletion != null)
                                    {
                                        // The field is cleared before the task runs, so a second
                                        // re-login cannot run the same task twice.
                                        var doAction = PendingCompletion;
                                        PendingCompletion = null;
                                        doAction();
                                    }
                                    else
                                        complete(null, new Exception("Error " + error.Message));
                                });
                            });
                            // On this path complete is not called now; the caller is served when
                            // PendingCompletion reruns the task, or else gets an error.
                            return;
                        }
                        else
                            err = new Exception("Error " + error.Message);
                    }
                    else
                    {
                        err = new Exception("EnsuringAuthenticationGet Unexpected : NEITHER TProviderRepresentation, not ISocialError spoted");  
                    }

                    complete(null, err);
                });
        }

        protected void EnsureUserLoaded<TProviderRepresentation, TErrorRepresentation>(Action<ISocialUser> complete) where TProviderRepresentation : class,ISocialUser where TErrorRepresentation : class, ISocialError
        {
            // A cached user is returned at once, without a network call or a token check.
            if (User != null)
            {
                if (complete != null)
                    complete(User);
                return;
            }
            EnsureSignedIn(() =>
                {
                    ExecuteAuthorizedRequest<TProviderRepresentation, TErrorRepresentation>(
                        UserInfoUrl,
                        (obj, err) =>
                        {
                            // complete is always called on the main thread. On error it receives
                            // null, because the request callback passes no content together with
                            // an error.
                            MainThreadDispatcher.RequestMainThreadAction(() =>
                            {
                                if (err != null)
                                {
                                    Console.WriteLine(err);
                                }
                                else
                                {
                                    // ReLoginAttempts is reset only after a user object arrives,
                                    // which allows one more re-login.
                                    User = obj;
                                    if (User != null)
                                        ReLoginAttempts = 0;
                                }
                                if (complete != null)
                                    complete(obj);
                            });
                        }
                    );
                }
            );
        }

        #region Task to perfom after one successull relogin (when OAuth token expiration occurs)
        /// <summary>
        /// The task set by EnsureSignedIn and used once by the re-login path in
        /// ExecuteAuthorizedRequest.
        /// </summary>
        protected Action PendingCompletion;
        protected int ReLoginAttempts = 0;
        #endregion
    }
}
