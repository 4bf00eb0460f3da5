/*
 * Keeps a user's session with a remote portal and syncs that user's stored data items with it.
 * Sign-in goes through a social provider, swaps the provider's token for portal credentials, then
 * loads the user profile into CurrentUser, which publishes a change message. Sync saves local
 * preferences, pulls every item whose remote version is newer, then pushes every locally changed
 * item, one item at a time through completion callbacks. Requests sent through SendSyncRequest are
 * kept as a pending action, so a Forbidden answer can refresh the credentials and replay the
 * request. Portal results are handed to the main thread through the dispatcher.
 */
using System;
using TorraVex.Messenger;
using TorraVex.Core;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;
using TorraVex.Core.Models;
using TorraVex.Core.Portal;
using Cirrious.CrossCore.Core;
using TorraVex.Core.Services.Social;
using System.Collections;
using System.Collections.Generic;
using PortableRest;

namespace AdCallbacks
{
    internal class UserService : IUserService
    {
        /// <summary>
        /// Yielded by StartSyncRoutine to the shared scheduler as the pause before each background
        /// sync.
        /// </summary>
        private static readonly float SYNC_INTERVAL = 300;
        private const string PERMISSION = "read_chapters";
        private const string FAV_PERMISSION = "favorited_mangas";

        private IPortalClient _portalClient;
        private ILocaleService _localeService;
        private IMvxMainThreadDispatcher _dispatcher;
        /// <summary>
        /// Set only after a SignIn chain finishes; SignOut signs out of this provider and clears
        /// it.
        /// </summary>
        private ISocialService _socialService;
        private IUserPreferenceService _userPreference;
        private IMessenger _messenger;
        private ISystemService _systemService;

        public IStatusUpdate StatusUpdate { get; set; }

        public UserService(IMvxMainThreadDispatcher dispatcher,
            IUserPreferenceService userPreference, IPortalClient portalClient,
            IMessenger messenger,
            ILocaleService localeService, ISystemService systemService)
        {
            _portalClient = portalClient;
            _userPreference = userPreference;
            _dispatcher = dispatcher;
            _messenger = messenger;
            _localeService = localeService;
            _systemService = systemService;

            // A do-nothing default lets SignIn and SignInFromLastLoginCredentials report progress
            // without checking for null.
            this.StatusUpdate = NullStatusUpdate.Instance;
        }

        /// <summary>
        /// Both grant types use the same path, and profile and data requests share one resource;
        /// the portal client method that is called picks the kind of request.
        /// </summary>
        public class RemotePaths
        {
            public static readonly string SocialGrantType = "auth/token/convert";
            public static readonly string RefreshGrantType = "auth/token/convert";
            public static readonly string UserDataResource = "user";
            public static readonly string UserInfoResource = "user";
        }

        /// <summary>
        /// Read through the preference service on every access, so a Reset or a new set of
        /// credentials is seen by all later reads.
        /// </summary>
        private UserAccountData _userAccount
        {
            get
            {
                return _userPreference.UserAccount;
            }
        }

        /// <summary>
        /// A null CurrentUser, before GetUserInfo has run or after SignOut, counts as signed out,
        /// and so does a guest; Sync and both sync loops then do nothing.
        /// </summary>
        public bool IsSignIn
        {
            get
            {
                return CurrentUser == null ? false : !CurrentUser.IsGuest;
            }
        }

        public void StartScheduledSync()
        {
            // Each call gives the scheduler a new routine, so two calls run two separate sync
            // loops.
            Scheduler.SharedScheduler.Start(StartSyncRoutine());
        }

        private IEnumerator StartSyncRoutine()
        {
            while (true)
            {
                // Waiting comes first, so the first background sync happens one interval after
                // start, not at once.
                yield return SYNC_INTERVAL;
                // The tag is whole seconds of Environment.TickCount; for example, 125000 ms logs
                // "#125".
                Console.WriteLine("Syncing in background #" + (Environment.TickCount / 1000));

                _userPreference.SaveLocal();

                // With no callback, a sync that is still running when the next interval ends
                // overlaps with the next one.
                Sync(null);
            }
        }

        private User360 _currentUser;
        public User360 CurrentUser
        {
            get
            {
                return _currentUser;
            }
            private set
            {
                // Setting the same reference is ignored, so subscribers only hear of real changes;
                // the message is built only when someone subscribes.
                if (_currentUser == value)
                {
                    return;
                }
                _currentUser = value;

                if (_messenger.HasSubscriptionsFor<UserChangedMessage>())
                {
                    _messenger.Publish<UserChangedMessage>(new UserChangedMessage(this, _currentUser));
                }
            }
        }

        /// <summary>
        /// Holds the latest request wrapper so HandleLoginErrorFor401Response can run it again.
        /// Each new request overwrites it, so only the most recent one can be replayed.
        /// </summary>
        private Action _pendingAction = null;

        /// <summary>
        /// The action argument starts the portal call with the given transport callback; success
        /// runs on the main thread with the response. On a Forbidden answer success is not called,
        /// and the caller's chain waits until a credential refresh replays the request.
        /// </summary>
        private void SendSyncRequest<T>(string tag, Action<Action<T, Exception>> action, Action<T> success) where T : class, IRestResponse
        {
            _pendingAction = delegate {
                action(delegate (T res, Exception e) {
                    // When the transport fails, the error is logged and the success callback runs
                    // with a null response, so any sync chain waiting on it can go on.
                    if (e != null)
                    {
                        Console.WriteLine("" + tag + " exception: " + e);
                        if (success != null)
                        {
                            _dispatcher.RequestMainThreadAction(delegate {
                                success(null);
                            });
                        }
                        return;
                    }

                    if (res.HttpResponseMessage.StatusCode == System.Net.HttpStatusCode.Forbidden)
                    {
                        // fail authentication
                        HandleLoginErrorFor401Response();
                        return;
                    }
                    else
                    {
                        // A non-Forbidden answer reopens the relogin guard, so a later Forbidden
                        // can trigger a new refresh, and drops the finished request.
                        _reloginInprogress = 0;

                        _pendingAction = null;

                        if (success != null)
                        {
                            _dispatcher.RequestMainThreadAction(delegate {
                                success(res);
                            });
                        }
                    }
                });
            };
            // The request runs at once; it is wrapped in a delegate only so the same call, token
            // lookup included, can be run again after a refresh.
            _pendingAction();
        }

        public void Sync(Action complete)
        {
            if (!this.IsSignIn)
            {
                if (complete != null)
                {
                    complete();
                }
                return;
            }

            // Local state is written before any remote call, so an item that changes while the
            // sync is underway still has its latest state stored.
            SaveLocalData();

            SyncRemoteItems(delegate
            {
                SyncChangedItems(delegate
                {
                    // Reached only when both loops have called back, so the stamp marks a full
                    // pull and push round.
                    this._userAccount.LastSyncTicks = DateTime.UtcNow.Ticks;

                    this._userAccount.SaveLocal();

                    if (complete != null)
                    {
                        complete();
                    }
                });
            });
        }

        public virtual void SyncChangedItems(Action complete)
        {
            if (!IsSignIn)
            {
                return;
            }

            // The same set of items that SyncRemoteItems pulls is walked here, so every pulled
            // item is also a candidate for a push.
            var enumerator = _userPreference.GetRemoteSyncData().GetEnumerator();
            PushRemoteSyncDataLoop(enumerator, complete);
        }

        /// <summary>
        /// A callback-driven loop: each item's push calls back into this method with the same
        /// enumerator, so items go in order, one request at a time. With three items, three pushes
        /// finish before complete runs; an empty set calls complete at once.
        /// </summary>
        void PushRemoteSyncDataLoop(System.Collections.IEnumerator enumerator, Action complete)
        {
            if (enumerator.MoveNext() == false)
            {
                if (complete != null)
                {
                    complete();
                }
                return;
            }

            // Items that are not SyncableData become null here through the as cast.
            var d = enumerator.Current as SyncableData;
            PushRemoteSyncData(d, delegate {
                PushRemoteSyncDataLoop(enumerator, complete);
            });
        }

        public void SyncRemoteItems(Action complete)
        {
            if (!this.IsSignIn)
            {
                return;
            }

            var enumerator = _userPreference.GetRemoteSyncData().GetEnumerator();
            RefreshLocalLoop(enumerator, complete);
        }

        /// <summary>
        /// Same callback-driven loop as PushRemoteSyncDataLoop, but each step pulls an item instead
        /// of pushing it.
        /// </summary>
        void RefreshLocalLoop(System.Collections.IEnumerator enumerator, Action complete)
        {
            if (enumerator.MoveNext() == false)
            {
                if (complete != null)
                {
                    complete();
                }
                return;
            }

            var d = enumerator.Current as SyncableData;
            RefreshLocalSyncData(d, delegate {
                RefreshLocalLoop(enumerator, complete);
            });
        }

        /// <summary>
        /// A two-step pull. First GetUserData is called with the flag set to true, and only the
        /// response's DataVersion is checked. The overload below then downloads and imports the
        /// item only if that version is newer. For example, with a local Version of 4, a remote 5
        /// leads to a download and a remote 4 does not.
        /// </summary>
        void RefreshLocalSyncData(SyncableData d, Action complete)
        {
            if (_userAccount.LoginCredentials == null)
            {
                return;
            }

            SendSyncRequest<RestResponse<UserData>>("Pull user account data", (a) =>
            {
                _portalClient.GetUserData(RemotePaths.UserDataResource,
                                          _userAccount.LoginCredentials.AuthorizationToken,
                                          d.RemoteName,
                                          true,
                                          a);
            }, (response) =>
            {
                // A transport error (null), NotFound, an empty body or a version that is not newer
                // all count as nothing to pull, and the loop moves on.
                if (response == null || response.HttpResponseMessage.StatusCode == System.Net.HttpStatusCode.NotFound || response.Content == null || response.Content.DataVersion <= d.Version)
                {
                    if (complete != null)
                    {
                        complete();
                    }
                    return;
                }
                RefreshLocalSyncData(_userAccount.LoginCredentials.AuthorizationToken, d, complete);
            });
        }

        /// <summary>
        /// Calls the portal directly, not through SendSyncRequest, so a Forbidden answer here is
        /// neither stored as the pending action nor retried after a refresh.
        /// </summary>
        void RefreshLocalSyncData(String oAuthToken, SyncableData d, Action complete)
        {
            _portalClient.GetUserData(RemotePaths.UserDataResource, oAuthToken, d.RemoteName, false, delegate (RestResponse<UserData> response, Exception ex) {

                // A failed download is logged and the pull loop goes on with the next item.
                if (ex != null)
                {
                    System.Console.WriteLine("Pull data error: " + ex);
                    if (complete != null)
                    {
                        complete();
                    }
                    return;
                }

                // The import and local save run on the main thread, the same as the results from
                // SendSyncRequest.
                _dispatcher.RequestMainThreadAction(delegate {
                    UserData userData = response.Content;
                    if (userData != null)
                    {
                        if (userData.Data != null)
                        {
                            // A payload that fails to import is logged and its version is not
                            // adopted, so the item is pulled again on the next sync.
                            try
                            {
                                d.Import(userData.Data);
                            }
                            catch (Exception xe)
                            {
                                System.Console.WriteLine(xe);
                                if (complete != null)
                                {
                                    complete();
                                }
                                return;
                            }
                           
                        }
                        // The remote version is taken even when the payload is null, which marks
                        // the item as up to date.
                        d.Version = userData.DataVersion;
                        d.SaveLocal();
                    }
                    if (complete != null)
                    {
                        complete();
                    }
                });
            });
        }

        /// <summary>
        /// Only items flagged as changed are uploaded. The export is sent with Version + 1 as the
        /// new version, so a local 4 sends 5. On OK with a body, the server's DataVersion is
        /// adopted and the flag is cleared. Any other answer leaves the flag set, so the next sync
        /// tries again. In every case except Forbidden the loop goes on.
        /// </summary>
        void PushRemoteSyncData(SyncableData d, Action complete)
        {
            if (!d.IsChangedFromRemote)
            {
                if (complete != null)
                {
                    complete();
                }
                return;
            }
            SendSyncRequest<RestResponse<UserData>>("Push user account data", (a) =>
            {
                _portalClient.PutUserData(RemotePaths.UserDataResource,
                                          _userAccount.LoginCredentials.AuthorizationToken,
                                          d.RemoteName, d.Export(), d.Version + 1, a);
            }, (response) =>
            {
                if (response != null && response.HttpResponseMessage.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    if (response.Content != null)
                    {
                        d.Version = response.Content.DataVersion;
                        d.IsChangedFromRemote = false;
                        d.SaveLocal();
                    }
                }

                if (complete != null)
                {
                    complete();
                }

            });
        }

        public void SaveLocalData()
        {
            _userPreference.SaveLocal();
        }

        /// <summary>
        /// Set to 1 while a refresh is underway, so further Forbidden answers do not send more
        /// refresh requests; the next non-Forbidden answer in SendSyncRequest sets it back to 0.
        /// </summary>
        int _reloginInprogress = 0;

        /// <summary>
        /// Sends a refresh_token grant with the stored refresh token. When it succeeds, the new
        /// credentials are stored and saved, and the pending request is replayed once.
        /// </summary>
        void HandleLoginErrorFor401Response()
        {
            if (_reloginInprogress > 0)
            {
                return;
            }
            _reloginInprogress = 1;

            if (_userAccount.LoginCredentials == null)
            {
                return;
            }

            IDictionary<String, String> requestFormBody = new Dictionary<string, string>();
            requestFormBody.Add("client_id", AppSettings2.ApiConfig.ClientId);
            requestFormBody.Add("client_secret", AppSettings2.ApiConfig.SecondaryKey);
            requestFormBody.Add("grant_type", "refresh_token");
            requestFormBody.Add("refresh_token", _userAccount.LoginCredentials.RefreshToken);
            _portalClient.SendLoginRequest(RemotePaths.RefreshGrantType, requestFormBody, delegate(RestResponse<LoginCredentials> response, Exception ex)
            {
                _dispatcher.RequestMainThreadAction(delegate
                {
                    if (ex != null || response == null)
                    {
                        return;
                    }

                    LoginCredentials loginCredentials = response.Content;
                    _userAccount.LoginCredentials = loginCredentials;
                    _userAccount.SaveLocal();

                    if (loginCredentials != null && _pendingAction != null)
                    {
                        // The field is cleared before the call, because the replay goes back
                        // through SendSyncRequest, which sets it again.
                        var pendingAction = _pendingAction;
                        _pendingAction = null;
                        pendingAction();
                    }
                    // A response without credentials means the session can't be restored, so the
                    // user is signed out.
                    if (loginCredentials == null)
                    {
                        SignOut(null);
                    }
                });
            });
        }

        /// <summary>
        /// With no provider, a guest grant is sent with no id or token. Otherwise the provider name
        /// is the grant type, and the provider's user id and OAuth token go with it. The returned
        /// credentials, which may be null, replace the stored ones and are saved before complete
        /// runs.
        /// </summary>
        void SignInWithSocialService(ISocialService socialService, Action<LoginCredentials> complete)
        {

            IDictionary<String, String> requestFormBody;

            requestFormBody = new Dictionary<string, string> {
                {"client_id", AppSettings2.ApiConfig.ClientId},
                {"client_secret", AppSettings2.ApiConfig.SecondaryKey},
                {"grant_type", socialService == null ? "guest" : socialService.ProviderName},
            };

            if (socialService != null)
            {
                requestFormBody.Add("id", socialService.User.Id);
                requestFormBody.Add("response", socialService.OAuthToken);
            }

            _portalClient.SendLoginRequest(RemotePaths.SocialGrantType, requestFormBody,
                                   delegate(RestResponse<LoginCredentials> response, Exception ex)
            {
                _dispatcher.RequestMainThreadAction(delegate
                {
                    // A transport error reports null credentials, so callers such as SignIn still
                    // go on to GetUserInfo.
                    if (ex != null)
                    {
                        System.Console.WriteLine(ex.Message);
                        if (complete != null)
                        {
                            complete(null);
                        }
                        return;
                    }

                    if (response != null)
                    {
                        LoginCredentials loginCredentials = response.Content;
                        _userAccount.LoginCredentials = loginCredentials;
                        _userAccount.SaveLocal();

                        if (complete != null)
                        {
                            _dispatcher.RequestMainThreadAction(delegate
                            {
                                complete(loginCredentials);
                            });
                        }
                    }
                });
            });
        }

        /// <summary>
        /// Works like a cache. When a user is already loaded, or there are no credentials, complete
        /// gets the current value (null in the second case) and no request is made.
        /// </summary>
        public void GetUserInfo(Action<User360> complete)
        {
            if (CurrentUser != null || _userAccount.LoginCredentials == null)
            {
                if (complete != null)
                {
                    complete(CurrentUser);
                }
                return;
            }

            SendSyncRequest<RestResponse<User360>>("GetUserInfo", (a) =>
            {
                _portalClient.GetUserInfo(RemotePaths.UserInfoResource, _userAccount.LoginCredentials.AuthorizationToken, a);
            }, (response) =>
            {
                if (response != null && response.Content != null)
                {
                    // The profile from the portal gets the provider recorded on the stored
                    // account.
                    response.Content.Provider = _userAccount.Provider;
                }

                // Assigning through the property publishes UserChangedMessage; a null response
                // clears the user.
                CurrentUser = response == null ? null : response.Content;
                
                if (CurrentUser != null)
                {

                    // Email, display name and picture are sent as traits when the user is
                    // identified with Xamarin Insights by id.
                    Dictionary<string, string> traits = new Dictionary<string, string>{
                        { "email", CurrentUser.Email },
                        { "nameUser", CurrentUser.DisplayName},
                        { "image", CurrentUser.Picture },
                    };
                    Xamarin.Insights.Identify(CurrentUser.Id.ToString(), traits);
                }


                if (complete != null)
                {
                    complete(CurrentUser);
                }
            });
        }

        /// <summary>
        /// Signs in as a guest, then loads that profile, and calls complete whether or not each
        /// step succeeded.
        /// </summary>
        void updateSyncData(Action complete)
        {
            SignInWithSocialService(null, 
            delegate (LoginCredentials arg)
            {
                GetUserInfo(delegate (User360 u) {
                    if (complete != null)
                    {
                        complete();
                    }
                });
            });
        }

        public void SignIn(ISocialService fromSocialService, Action<User360> complete)
        {
            // The account and user are cleared before anything else, so a failed attempt leaves
            // the user signed out.
            _userAccount.Reset();

            CurrentUser = null;

            StatusUpdate.StatusChanged(ProgressStatus.Started, null, 0);

            // The Started status has already been reported when this throws.
            if (fromSocialService == null)
                throw new Exception("Fail to connect to the provider");

            // The chain runs provider sign-in, then provider user info, then the portal login,
            // then the profile fetch. Only after all of them is the Ended status reported and the
            // provider kept.
            fromSocialService.SignIn(false, delegate(bool success, string msg) {

                if (!success)
                {
                    System.Console.WriteLine("Connection error");
                    StatusUpdate.StatusChanged(ProgressStatus.Ended, null, 0);
                    // The provider's message is shown when there is one; otherwise a localized
                    // fallback is used.
                    StatusUpdate.HandleError(new ExceptionBase("Connection error") { DisplayableMessage = msg ?? _localeService.GetText("ERROR_FAIL_TO_CONNECT") });
                    return;
                }

                fromSocialService.GetUserInfo(delegate(ISocialUser obj) {
                    SignInWithSocialService(fromSocialService, delegate(LoginCredentials obj_1) {
                        GetUserInfo(delegate (User360 obj_2) {
                            StatusUpdate.StatusChanged(ProgressStatus.Ended, null, 0);

                            _socialService = fromSocialService;

                            if (complete != null)
                            {
                                complete(obj_2);
                            }

                        });
                    });
                });
            });
        }

        /// <summary>
        /// Restores a session from saved credentials by loading the profile between Started and
        /// Ended statuses. Without saved credentials no status is reported.
        /// </summary>
        public void SignInFromLastLoginCredentials()
        {
            if (_userAccount == null || _userAccount.LoginCredentials == null)
            {
                return;
            }
            StatusUpdate.StatusChanged(ProgressStatus.Started, null, 0);

            GetUserInfo(delegate(User360 user) {
                StatusUpdate.StatusChanged(ProgressStatus.Ended, null, 0);
            });
        }

        public virtual void SignOut(Action complete)
        {
            // Clearing the user publishes UserChangedMessage before the local data is wiped.
            CurrentUser = null;
            
            // clear local account data from device
            _userAccount.Reset();

            _userPreference.ClearLocalData();

            if (_socialService != null)
            {
                _socialService.SignOut(null);
                _socialService = null;
            }
            // The emptied preferences are saved, so the cleared state outlasts a restart.
            _userPreference.SaveLocal();

            if (complete != null)
            {
                complete();
            }

            // Runs after complete, so the callback runs before the favorite manga updates are
            // reset.
            _systemService.ResetUpdatedFavoriteManga();
        }
    }
}
