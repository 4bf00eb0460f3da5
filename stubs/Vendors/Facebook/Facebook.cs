// Stand-in for the Xamarin.Facebook SDK binding (Xamarin.Facebook, Xamarin.Facebook.Login): there is
// no Facebook here, so logging in succeeds at once for the local test account, whose access token
// becomes the current one.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Xamarin.Facebook
{
    [Register("com/facebook/FacebookSdk", DoNotGenerateAcw = true)]
    public sealed class FacebookSdk : Java.Lang.Object
    {
        /// <summary>Nothing to set up: the stand-in needs no application id or connection.</summary>
        public static void SdkInitialize(Context applicationContext) { }
    }

    [Register("com/facebook/AccessToken", DoNotGenerateAcw = true)]
    public sealed class AccessToken : Java.Lang.Object
    {
        public AccessToken(string token, string userId)
        {
            Token = token;
            UserId = userId;
        }

        /// <summary>The token of the signed-in user, or null when nobody is signed in.</summary>
        public static AccessToken CurrentAccessToken { get; set; }

        public string Token { get; }

        public string UserId { get; }
    }

    [Register("com/facebook/FacebookException", DoNotGenerateAcw = true)]
    public class FacebookException : Java.Lang.RuntimeException
    {
        public FacebookException() { }

        public FacebookException(string message) : base(message) { }
    }

    [Register("com/facebook/FacebookCallback", "", "Xamarin.Facebook.IFacebookCallbackInvoker")]
    public interface IFacebookCallback : IJavaObject
    {
        void OnCancel();
        void OnError(FacebookException error);
        void OnSuccess(Java.Lang.Object result);
    }

    /// <summary>Routes activity results to the SDK's pending callbacks.</summary>
    [Register("com/facebook/CallbackManager", "", "Xamarin.Facebook.ICallbackManagerInvoker")]
    public interface ICallbackManager : IJavaObject
    {
        bool OnActivityResult(int requestCode, int resultCode, Intent data);
    }

    [Register("com/facebook/CallbackManager$Factory", DoNotGenerateAcw = true)]
    public static class CallbackManagerFactory
    {
        public static ICallbackManager Create() => new CallbackManager();

        /// <summary>The SDK's dialogs report at once here, so no activity result is ever pending.</summary>
        sealed class CallbackManager : Java.Lang.Object, ICallbackManager
        {
            public bool OnActivityResult(int requestCode, int resultCode, Intent data) => false;
        }
    }
}

namespace Xamarin.Facebook.Login
{
    [Register("com/facebook/login/LoginResult", DoNotGenerateAcw = true)]
    public sealed class LoginResult : Java.Lang.Object
    {
        public LoginResult(AccessToken accessToken, ICollection<string> recentlyGrantedPermissions)
        {
            AccessToken = accessToken;
            RecentlyGrantedPermissions = recentlyGrantedPermissions;
        }

        public AccessToken AccessToken { get; }

        public ICollection<string> RecentlyGrantedPermissions { get; }
    }

    [Register("com/facebook/login/LoginManager", DoNotGenerateAcw = true)]
    public class LoginManager : Java.Lang.Object
    {
        IFacebookCallback callback;

        LoginManager() { }

        public static LoginManager Instance { get; } = new LoginManager();

        public void RegisterCallback(ICallbackManager callbackManager, IFacebookCallback callback) => this.callback = callback;

        /// <summary>Signs in the local test account and reports it to the registered callback.</summary>
        public void LogInWithReadPermissions(Activity activity, ICollection<string> permissions)
        {
            var callback = this.callback;
            Vendors.MainThread.Post(() =>
            {
                var token = new AccessToken(Vendors.LocalTestAccount.Token, Vendors.LocalTestAccount.UserId);
                AccessToken.CurrentAccessToken = token;
                callback?.OnSuccess(new LoginResult(token, permissions));
            });
        }
    }
}
