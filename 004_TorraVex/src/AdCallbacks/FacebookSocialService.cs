/*
 * Provides Facebook sign-in and sharing on Android, built on the shared social sign-in base.
 * Sign-in registers a login callback on the current activity's callback manager, starts the SDK
 * login and stores the returned token in the account data. Each share method builds SDK share
 * content and passes it to ShowShareUI, which attaches a result callback to a share dialog or a
 * Messenger dialog. The content is a link, or, for a chapter page sent through Messenger, a photo
 * taken from the image cache with a logo drawn on it. The current UI context must be one of the
 * app's two activity bases, because the callback manager is read from that activity.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Pelnevel.Caching;
using Pelnevel.Objects;
using TorraVex.Droid;
using TorraVex.Droid.Network;
using Xamarin.Facebook;
using Xamarin.Facebook.Login;
using Xamarin.Facebook.Share;
using Xamarin.Facebook.Share.Model;
using Xamarin.Facebook.Share.Widget;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Plugins.File;
using Android.Provider;
using Android.Runtime;
using TorraVex.Core.Services.Social;
using TorraVex.Core.Models;
using TorraVex.Core.Utilities;
using TorraVex.Core.Models.Facebook;
using TorraVex.Core;
using Xamarin.Auth;
using TorraVex.Droid.Views;
using Android.Views;

namespace AdCallbacks
{
    internal class FacebookSocialService : SocialAuthBase, IFacebookService, ISocialService
    {
        /// <summary>
        /// Replaced on every ShowShareUI call, so it holds only the callback of the latest share.
        /// </summary>
        FacebookCallback<SharerResult> _shareCallback;
        ICache _cache;
        ShareDialog _shareDialog;
        /// <summary>
        /// Like _shareDialog, this keeps the last dialog shown for its route; neither is cleared
        /// after the share completes.
        /// </summary>
        MessageDialog _messageDialog;

        public FacebookSocialService(ICache cache, IMvxMainThreadDispatcher dispatcher)
        {
            _cache = cache;
            // Later share completions use this dispatcher to run their UI work on the main thread.
            MainThreadDispatcher = dispatcher;
        }

		public override string ProviderName
		{
			get
			{
				return "facebook";
			}
		}

		public override string ApiBaseUrl 
		{ 
			get
			{
				return StringTable.GetString(37366);
			}
		}

		public override string UserInfoUrl
		{ 
			get
			{
				return StringTable.GetString(37419);
			}
		}

		public override bool IsSignIn
		{
			get
			{
				// Sign-in state comes from the SDK's current token, not from OAuthToken or
				// AccountData, so a session the SDK restored counts as signed in.
				return AccessToken.CurrentAccessToken != null;
			}
		}

        protected override void StartSignIn(bool allowCancel, Action<bool, string> complete)
		{
            // The callback must be registered before LogInWithReadPermissions runs so that the
            // login result can reach it. A result that has no access token reports failure with a
            // null message.
            LoginManager.Instance.RegisterCallback(_callbackManager, new FacebookCallback<LoginResult>(this, null, (result, message, exceptionMessage, loginResult) => {
                if (loginResult != null) {
                    if (loginResult.AccessToken != null) {
                        Console.WriteLine ("Access token received");
                        // The provider name, the account token and OAuthToken all receive the same
                        // token string, so later API calls and account data agree.
                        AccountData.Provider = ProviderName;
                        AccountData.ProviderAccessToken = loginResult.AccessToken.Token;
                        OAuthToken = loginResult.AccessToken.Token;
                        complete.SafeInvoke(true, null);
                        return;
                    }
                }
                complete.SafeInvoke(false, null);
            }));

            LoginManager.Instance.LogInWithReadPermissions(CurrentActivity, new String [] { "public_profile", "publish_actions" });
		}

		public override void GetUserInfo(Action<ISocialUser> complete)
		{
			// Loads the user through the base class as a FacebookUser, and parses error bodies as
			// FacebookErrorResponse.
			EnsureUserLoaded<FacebookUser, FacebookErrorResponse> (complete);
		}

		protected override Authenticator CreateAuthenticator()
		{
			return new OAuth2Authenticator (
                "YOUR_FACEBOOK_APP_ID",
                "publish_actions",
				new Uri("https://m.facebook.com/dialog/oauth/"),
				new Uri("http://localhost/afterauth"),
				null);
		}

        public void TrackShareEvent(string name, string providerName)
        {
            // Only Facebook shares are also recorded as social interactions. The register event
            // below is tracked for every provider, with a value of 1.
            if (providerName == "facebook")
                TrackingService.TrackSocialInteractions("facebook", "share", name);
            
            TrackingService.TrackEvent("register", providerName, name, 1);
        }

        public void ShareApp(bool viaMessenger, Action<FacebookResult, string, string> complete)
		{
            // The app link is used both as the content URL and as the shareUrl passed to the
            // result callback.
            var builder = new ShareLinkContent.Builder ();
            builder.SetContentUrl(Android.Net.Uri.Parse(AppSettings2.AppInfo2.ShareAppUrl));
            builder.SetContentTitle(AppSettings2.AppInfo2.AppName);
            var content = builder.Build();

			ShowShareUI (AppSettings2.AppInfo2.ShareAppUrl, content, viaMessenger, (r, m1, m2, shareResult) => {
                if (complete != null) {
                    complete(r, m1, m2);
                }
            }); 
		}

        public void ShareManga(Manga manga, bool viaMessenger, Action<FacebookResult, string, string> complete)
		{
            // A missing manga or share URL fails at once with localized error texts, and no dialog
            // opens.
            if (manga == null || manga.ShareUrl == null)
            {
                if (complete != null)
                {
                    complete(FacebookResult.Error, LocaleService.GetText(StringTable.GetString(37712)), LocaleService.GetText(StringTable.GetString(37777)));
                }

                return;
            }

            // The link content is built and shown only when the SDK reports that a share dialog
            // can show link content.
            if (ShareDialog.CanShow(Java.Lang.Class.FromType(typeof(ShareLinkContent)))) {

                var shareLinkBuilder = new ShareLinkContent.Builder ();
                shareLinkBuilder.SetContentUrl (Android.Net.Uri.Parse (manga.ShareUrl));
                shareLinkBuilder.SetImageUrl (Android.Net.Uri.Parse (manga.Thumbnail));
                shareLinkBuilder.SetContentTitle (manga.LocalizedTitle);
                var shareLinkContent = shareLinkBuilder.SetContentDescription (manga.Description).Build ();

                var content = shareLinkBuilder.Build ();

                ShowShareUI (manga.ShareUrl, content, viaMessenger, (r, m1, m2, shareResult) => {
                    if (complete != null) {
                        complete(r, m1, m2);
                    }
                }); 
			}
		}

        public void ShareChapterPage(ChapterPage page, bool viaMessenger, Action<FacebookResult, string, string> complete)
		{
            // The same early failure as ShareManga, based on the page's image URL.
            if (page == null || page.Url == null) {

                if (complete != null) {
                    complete(FacebookResult.Error, LocaleService.GetText(StringTable.GetString(37712)), LocaleService.GetText(StringTable.GetString(37777)));
                }

                return;
            }

            if (viaMessenger) {

                // The Messenger route shares the page image itself, so it fetches the image
                // through the cache, keyed by its URL, with an async download as the fallback.
                var imageRequest = _cache.Query<Image>()
                    .WithKey(page.Url)
                    .WithAsyncRetrieve(new ImageAsyncRetrieve(page.Url))
                    .WithComplete((image, exception) => 
                    {
                        // The cache completion can arrive on another thread, so bitmap drawing and
                        // dialog display are moved to the main thread.
                        MainThreadDispatcher.RequestMainThreadAction(() => 
                        {

                            if (exception != null) {
                                if (complete != null) {
                                    complete(FacebookResult.Error, StringTable.GetString(37934), StringTable.GetString(48866));
                                }

                                return;
                            }

                            if (image != null) {
                                var width = image.Bitmap.Width;
                                var height = image.Bitmap.Height;

                                var logo = BitmapFactory.DecodeResource(
                                    UiService.CurrentContext.ApplicationContext.Resources,
                                    Resource.Drawable.mini_logo);

                                // The new bitmap matches the page size, so the page is copied at
                                // full scale and the logo is drawn over it.
                                var overlayBitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888); 

                                int logoHeight = overlayBitmap.Height / 10;
                                // The logo is scaled to one tenth of the page height and keeps its
                                // aspect ratio. For example, a 1000px-high page and a 200x100 logo
                                // give a logoHeight of 100 and a logoWidth of 200.
                                int logoWidth = logo.Width / logo.Height * logoHeight;
                                Canvas canvas = new Canvas(overlayBitmap);
                                canvas.DrawBitmap (image.Bitmap, 0, 0, null);
                                // Places the logo 20px from the left and bottom edges. On a
                                // 1000px-high page with logoHeight 100, the target rectangle runs
                                // from top 880 to bottom 980.
                                canvas.DrawBitmap (logo, null, new Rect (20, height - logoHeight - 20, 20 + logoWidth, (height - logoHeight - 20) + logoHeight), null);

                                var photo = new SharePhoto.Builder().SetBitmap(overlayBitmap).Build () as SharePhoto;
                                var content = new SharePhotoContent.Builder();

                                content.AddPhoto(photo);

                                var shareContent = content.Build();

                                ShowShareUI (page.Url, shareContent, viaMessenger, (r, m1, m2, shareResult) => {
                                    // The composed bitmap and the logo stay alive until the share
                                    // finishes, and they are disposed only in its result callback.
                                    overlayBitmap.Dispose();
                                    logo.Dispose();
                                    logo = null;
                                    overlayBitmap = null;

                                    if(complete != null) {
                                        complete(r, m1, m2);
                                    }
                                });
                            }
                            else {
                                if (complete != null) {
                                    complete(FacebookResult.Error, StringTable.GetString(37934), StringTable.GetString(48866));
                                }
                            }
                        });
                    });

                var imageResult = imageRequest.Execute();
            }
            else {

                // Other routes share a link instead: the page image is used as the preview, and
                // the content URL is the page's ShareUrl.
                var shareLinkBuilder = new ShareLinkContent.Builder ();
                shareLinkBuilder.SetImageUrl (Android.Net.Uri.Parse (page.Url));
                shareLinkBuilder.SetContentTitle (string.Format(StringTable.GetString(37836), 
                    page.Chapter.Title, 
                    page.Index + 1, 
                    page.Chapter.Manga.LocalizedTitle));
                shareLinkBuilder.SetContentUrl (Android.Net.Uri.Parse (page.ShareUrl));
                var shareLinkContent = shareLinkBuilder.Build ();

                ShowShareUI (page.ShareUrl, shareLinkContent, viaMessenger, (r, m1, m2, shareResult) => {
                    if (complete != null) {
                        complete(r, m1, m2);
                    }
                }); 
			}
		}

		private Activity CurrentActivity
		{
			get 
			{ 
				// Either base of the app's activities: ActivityFragmentBase, or ActivityPreferenceBase
				// (the settings screen); each keeps its own callback manager.
				return UiService.CurrentContext as Activity;
			}
		}

        private ICallbackManager _callbackManager
        {
            get 
            {
                // Tries the fragment activity base first and otherwise casts to the preference
                // base. Any other activity type makes the cast throw.
                return (CurrentActivity as ActivityFragmentBase)?.callbackManager ?? ((ActivityPreferenceBase)CurrentActivity).callbackManager;
            }
        }

        private void ShowShareUI(string shareUrl, ShareContent content, bool viaMessenger, Action<FacebookResult, string, string, SharerResult> complete) {
            // The callback receives shareUrl so the share result can be tied to the shared URL.
            _shareCallback = new FacebookCallback<SharerResult> (this, shareUrl, complete);

            Activity activity = CurrentActivity;
            // viaMessenger selects a MessageDialog instead of a ShareDialog. Both register the
            // same callback on the current activity's callback manager before they are shown.
            if (!viaMessenger) {
                _shareDialog = new ShareDialog (activity);
                _shareDialog.RegisterCallback (_callbackManager, _shareCallback);
                _shareDialog.Show (content);
            } else {
                _messageDialog = new MessageDialog (activity);
                _messageDialog.RegisterCallback(_callbackManager, _shareCallback);
                _messageDialog.Show (content);
            }
        }
	}
}
