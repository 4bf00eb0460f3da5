// Stand-in for Xamarin.Auth (Android): OAuth authenticators, accounts and signed requests. There is
// no provider web page here: the authenticator's UI is an activity that signs in the local test
// account at once (its token in the account's properties) and closes. Accounts are kept in one
// store for the process. A request is sent for real; an OAuth 1 request carries the account's
// token as its oauth_token parameter.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Auth
{
    /// <summary>
    /// Imitates Xamarin.Auth's sign-in, account store and request classes so the app runs without a
    /// provider: GetUI registers the authenticator under a random key, and the activity takes it
    /// back by that key and completes it with the test account.
    /// </summary>
    public delegate Task<string> GetUsernameAsyncFunc(IDictionary<string, string> accountProperties);

    public class Account
    {
        public Account() : this(string.Empty) { }

        public Account(string username) : this(username, null) { }

        public Account(string username, IDictionary<string, string> properties)
        {
            Username = username;
            Properties = properties == null ? new Dictionary<string, string>() : new Dictionary<string, string>(properties);
        }

        public string Username { get; set; }

        public Dictionary<string, string> Properties { get; }
    }

    public abstract class AccountStore
    {
        /// <summary>
        /// Unlike Xamarin.Auth, whose Android store keeps accounts on the device between runs, this
        /// store lives only in process memory and ignores the context.
        /// </summary>
        public static AccountStore Create(Context context) => new ProcessAccountStore();

        public abstract IEnumerable<Account> FindAccountsForService(string serviceId);

        public abstract void Save(Account account, string serviceId);

        public abstract void Delete(Account account, string serviceId);

        /// <summary>One store for the whole process, by service and user name.</summary>
        sealed class ProcessAccountStore : AccountStore
        {
            static readonly List<KeyValuePair<string, Account>> Accounts = new List<KeyValuePair<string, Account>>();

            public override IEnumerable<Account> FindAccountsForService(string serviceId)
            {
                lock (Accounts)
                    return Accounts.Where(e => e.Key == serviceId).Select(e => e.Value).ToList();
            }

            public override void Save(Account account, string serviceId)
            {
                lock (Accounts)
                {
                    Accounts.RemoveAll(e => e.Key == serviceId && e.Value.Username == account.Username);
                    Accounts.Add(new KeyValuePair<string, Account>(serviceId, account));
                }
            }

            public override void Delete(Account account, string serviceId)
            {
                lock (Accounts)
                    Accounts.RemoveAll(e => e.Key == serviceId && e.Value.Username == account.Username);
            }
        }
    }

    public class AuthenticatorCompletedEventArgs : EventArgs
    {
        public AuthenticatorCompletedEventArgs(Account account)
        {
            Account = account;
        }

        public bool IsAuthenticated => Account != null;

        public Account Account { get; }
    }

    public abstract class Authenticator
    {
        static readonly Dictionary<string, Authenticator> Pending = new Dictionary<string, Authenticator>();

        public event EventHandler<AuthenticatorCompletedEventArgs> Completed;

        public bool AllowCancel { get; set; } = true;

        /// <summary>The intent of the sign-in screen; starting it signs in the local test account.</summary>
        public Intent GetUI(Context context)
        {
            var key = Guid.NewGuid().ToString("N");
            lock (Pending)
                Pending[key] = this;
            var intent = new Intent(context, typeof(WebAuthenticatorActivity));
            intent.PutExtra(WebAuthenticatorActivity.KeyExtra, key);
            return intent;
        }

        /// <summary>The properties a provider hands back for the local test account.</summary>
        protected abstract IDictionary<string, string> LocalAccountProperties();

        public void OnSucceeded(Account account) => Completed?.Invoke(this, new AuthenticatorCompletedEventArgs(account));

        public void OnCancelled() => Completed?.Invoke(this, new AuthenticatorCompletedEventArgs(null));

        internal static Authenticator Take(string key)
        {
            lock (Pending)
            {
                Pending.TryGetValue(key ?? string.Empty, out var authenticator);
                Pending.Remove(key ?? string.Empty);
                return authenticator;
            }
        }

        internal void SignInLocalAccount() => OnSucceeded(new Account(Vendors.LocalTestAccount.UserName, LocalAccountProperties()));
    }

    public class OAuth1Authenticator : Authenticator
    {
        public OAuth1Authenticator(string consumerKey, string consumerSecret, Uri requestTokenUrl, Uri authorizeUrl, Uri accessTokenUrl, Uri callbackUrl, GetUsernameAsyncFunc getUsernameAsync = null)
        {
            // Every argument but the consumer key is ignored, and no token requests are made,
            // unlike the real OAuth 1 flow.
            this.consumerKey = consumerKey;
        }

        readonly string consumerKey;

        protected override IDictionary<string, string> LocalAccountProperties()
        {
            return new Dictionary<string, string>
            {
                { "oauth_consumer_key", consumerKey },
                { "oauth_token", Vendors.LocalTestAccount.Token },
                { "oauth_token_secret", Vendors.LocalTestAccount.TokenSecret },
                { "screen_name", Vendors.LocalTestAccount.UserName },
                { "user_id", Vendors.LocalTestAccount.UserId },
            };
        }
    }

    public class OAuth2Authenticator : Authenticator
    {
        /// <summary>
        /// Both constructors ignore all their arguments.
        /// </summary>
        public OAuth2Authenticator(string clientId, string scope, Uri authorizeUrl, Uri redirectUrl, GetUsernameAsyncFunc getUsernameAsync = null) { }

        public OAuth2Authenticator(string clientId, string clientSecret, string scope, Uri authorizeUrl, Uri redirectUrl, Uri accessTokenUrl, GetUsernameAsyncFunc getUsernameAsync = null) { }

        protected override IDictionary<string, string> LocalAccountProperties()
        {
            return new Dictionary<string, string>
            {
                { "access_token", Vendors.LocalTestAccount.Token },
                { "token_type", "Bearer" },
            };
        }
    }

    /// <summary>The sign-in screen: completes its authenticator with the local test account and closes.</summary>
    public class WebAuthenticatorActivity : Activity
    {
        internal const string KeyExtra = "Xamarin.Auth.AuthenticatorKey";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Authenticator.Take(Intent.GetStringExtra(KeyExtra))?.SignInLocalAccount();
            Finish();
        }
    }

    public class Request
    {
        public Request(string method, Uri url, IDictionary<string, string> parameters = null, Account account = null)
        {
            Method = method;
            Url = url;
            Parameters = parameters == null ? new Dictionary<string, string>() : new Dictionary<string, string>(parameters);
            Account = account;
        }

        public string Method { get; }

        public Uri Url { get; }

        public IDictionary<string, string> Parameters { get; }

        public Account Account { get; }

        /// <summary>Sends the request (parameters in the query of a GET, as a form otherwise).</summary>
        public virtual async Task<Response> GetResponseAsync()
        {
            var url = Url;
            HttpContent content = null;
            if (Parameters.Count > 0)
            {
                if (string.Equals(Method, "GET", StringComparison.OrdinalIgnoreCase))
                {
                    var query = string.Join("&", Parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)));
                    url = new UriBuilder(Url) { Query = string.IsNullOrEmpty(Url.Query) ? query : Url.Query.TrimStart('?') + "&" + query }.Uri;
                }
                else
                {
                    content = new FormUrlEncodedContent(Parameters);
                }
            }
            using (var message = new HttpRequestMessage(new HttpMethod(Method), url) { Content = content })
            {
                var response = await Http.SendAsync(message).ConfigureAwait(false);
                return new Response(response, await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            }
        }

        static readonly HttpClient Http = new HttpClient();
    }

    /// <summary>A request carrying the account's OAuth 1 token as its oauth_token parameter.</summary>
    public class OAuth1Request : Request
    {
        public OAuth1Request(string method, Uri url, IDictionary<string, string> parameters, Account account)
            : base(method, url, parameters, account)
        {
            // Unlike the real class, no OAuth signature or Authorization header is computed; the
            // token is only added as a parameter.
            if (account != null && account.Properties.TryGetValue("oauth_token", out var token))
                Parameters["oauth_token"] = token;
        }
    }

    public class Response
    {
        readonly string text;

        internal Response(HttpResponseMessage message, string text)
        {
            // The response message is dropped, so status and headers are not kept, unlike the real
            // Response.
            this.text = text;
        }

        public string GetResponseText() => text;
    }
}
