// Stand-in for the app's portal back end: what the server keeps in memory while it runs — accounts
// and their tokens (the one local test account, and guests), synced user data, Disqus threads and
// posts, the logs the app sends, and coupons. Everything is lost when the server stops.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace PortalServer
{
    public class Account
    {
        public int Id;
        public string DisplayName;
        public string Email;
        public bool IsGuest;
        public string Provider;
    }

    public class DisqusThreadState
    {
        public string Id;
        public string Forum;
        public string Identifier;
        public string Title;
        public string Link;
        public bool IsClosed;
        public DateTime CreatedAt;
    }

    public class DisqusPostState
    {
        public string Id;
        public string ThreadId;
        public string Forum;
        public string Message;
        public string AuthorId;
        public string AuthorName;
        public string Avatar;
        public bool IsAnonymous;
        public bool IsDeleted;
        public DateTime CreatedAt;
    }

    public class Store
    {
        readonly object _gate = new object();
        readonly Catalogue _catalogue;
        readonly string _testToken;
        readonly int _testAccountId;
        bool _testAccountConverted;
        int _nextGuestId = 50001, _nextThreadId = 1001, _nextPostId = 5001;

        readonly Dictionary<int, Account> _accounts = new Dictionary<int, Account>();
        readonly Dictionary<string, int> _accessTokens = new Dictionary<string, int>();
        readonly Dictionary<string, int> _refreshTokens = new Dictionary<string, int>();
        readonly Dictionary<string, Tuple<int, string>> _userData = new Dictionary<string, Tuple<int, string>>();
        readonly List<DisqusThreadState> _threads = new List<DisqusThreadState>();
        readonly List<DisqusPostState> _posts = new List<DisqusPostState>();
        readonly List<JsonObject> _logs = new List<JsonObject>();
        readonly HashSet<string> _usedCoupons = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string> _couponTokens = new Dictionary<string, string>();

        public Store(Catalogue catalogue)
        {
            _catalogue = catalogue;
            var test = catalogue.Config["test_account"];
            _testToken = (string)test["token"];
            _testAccountId = (int)test["id"];
            _accounts[_testAccountId] = new Account {
                Id = _testAccountId,
                DisplayName = (string)test["display_name"],
                Email = (string)test["email"]
            };
        }

        #region Accounts (auth/token/convert, user)

        public string TestToken
        {
            get { return _testToken; }
        }

        public Account TestAccount
        {
            get { return _accounts[_testAccountId]; }
        }

        /// <summary>
        /// auth/token/convert: grant_type "guest" makes a new guest account, "refresh_token" renews
        /// the credentials of a refresh token, and any other grant type is a sign-in provider whose
        /// token (the form's "response") must be the local test account's. Null when refused.
        /// </summary>
        public object Convert(string grantType, string socialToken, string refreshToken)
        {
            lock (_gate)
            {
                Account account;
                bool created = false;
                if (grantType == "guest")
                {
                    account = new Account { Id = _nextGuestId++, IsGuest = true, Provider = "guest" };
                    account.DisplayName = "Guest " + account.Id;
                    _accounts[account.Id] = account;
                    created = true;
                }
                else if (grantType == "refresh_token")
                {
                    int id;
                    if (refreshToken == null || !_refreshTokens.TryGetValue(refreshToken, out id))
                        return null;
                    _refreshTokens.Remove(refreshToken);
                    account = _accounts[id];
                }
                else
                {
                    if (string.IsNullOrEmpty(grantType) || ProviderToken(socialToken) != _testToken)
                        return null;
                    account = _accounts[_testAccountId];
                    account.Provider = grantType;
                    created = !_testAccountConverted;
                    _testAccountConverted = true;
                }
                var access = "at-" + Guid.NewGuid().ToString("N");
                var refresh = "rt-" + Guid.NewGuid().ToString("N");
                _accessTokens[access] = account.Id;
                _refreshTokens[refresh] = account.Id;
                return new {
                    access_token = access,
                    token_type = "Bearer",
                    expires_in = "3600",
                    refresh_token = refresh,
                    scope = "read write",
                    is_create_new = created
                };
            }
        }

        /// <summary>
        /// The provider's token in a sign-in's "response": an OAuth 2 access token as it is, an OAuth 1
        /// sign-in's JSON object (SocialAuthBase: oauth_token, oauth_token_secret, screen_name, user_id)
        /// by its oauth_token.
        /// </summary>
        static string ProviderToken(string response)
        {
            if (response == null || !response.TrimStart().StartsWith("{"))
                return response;
            try
            {
                return (string)JsonNode.Parse(response)?["oauth_token"];
            }
            catch (Exception e) when (e is System.Text.Json.JsonException || e is InvalidOperationException)
            {
                return null;
            }
        }

        /// <summary>
        /// The account of an x-torravex-device-token header. The app sends
        /// LoginCredentials.AuthorizationToken there, the access token in a format string, so the
        /// token is taken as the header's last word.
        /// </summary>
        public Account FromHeader(string header)
        {
            if (string.IsNullOrWhiteSpace(header))
                return null;
            var token = header.Trim().Split(' ').Last();
            lock (_gate)
            {
                int id;
                return _accessTokens.TryGetValue(token, out id) ? _accounts[id] : null;
            }
        }

        /// <summary>User360.</summary>
        public static object UserJson(Account a, string b)
        {
            return new {
                user = a.Id,
                picture = b + "/img/avatar/" + a.Id + ".png",
                display_name = a.DisplayName,
                is_guest = a.IsGuest,
                email = a.Email,
                cover = b + "/img/banner/user-" + a.Id + ".png",
                provider = a.Provider
            };
        }

        /// <summary>The stored (version, data) of one sync file (favorite.json, chapter_read.json…), or null.</summary>
        public Tuple<int, string> GetData(int user, string type)
        {
            lock (_gate)
            {
                Tuple<int, string> d;
                return _userData.TryGetValue(user + "|" + type, out d) ? d : null;
            }
        }

        /// <summary>Stores data under a version newer than the stored one; otherwise keeps the stored one and says so.</summary>
        public Tuple<int, string> PutData(int user, string type, string data, int version, out bool accepted)
        {
            lock (_gate)
            {
                var key = user + "|" + type;
                Tuple<int, string> d;
                accepted = !_userData.TryGetValue(key, out d) || version > d.Item1;
                if (accepted)
                    _userData[key] = d = Tuple.Create(version, data);
                return d;
            }
        }

        #endregion

        #region Disqus

        static readonly Regex MangaShareUrl = new Regex(@"/share/manga/(\d+)$");

        /// <summary>The thread of an identifier; a manga whose data has comments gets its thread at first sight.</summary>
        public DisqusThreadState ThreadByIdent(string identifier, string forum)
        {
            lock (_gate)
            {
                var t = _threads.FirstOrDefault(x => x.Identifier == identifier);
                if (t == null && SeedComments(identifier).Count > 0)
                    t = AddThread(forum, identifier, null, identifier);
                return t;
            }
        }

        public DisqusThreadState Thread(string id)
        {
            lock (_gate)
                return _threads.FirstOrDefault(x => x.Id == id);
        }

        public List<DisqusThreadState> Threads(string forum)
        {
            lock (_gate)
                return _threads.Where(t => forum == null || t.Forum == forum).ToList();
        }

        /// <summary>threads/create: an identifier that already has a thread gets that thread back.</summary>
        public DisqusThreadState CreateThread(string forum, string identifier, string title, string link)
        {
            lock (_gate)
                return _threads.FirstOrDefault(x => x.Identifier == identifier) ?? AddThread(forum, identifier, title, link);
        }

        DisqusThreadState AddThread(string forum, string identifier, string title, string link)
        {
            var t = new DisqusThreadState {
                Id = (_nextThreadId++).ToString(), Forum = forum, Identifier = identifier, Link = link, CreatedAt = DateTime.UtcNow
            };
            var m = MangaShareUrl.Match(identifier ?? "");
            var manga = m.Success ? _catalogue.Find(int.Parse(m.Groups[1].Value)) : null;
            t.Title = title ?? (manga != null ? manga.Title : identifier);
            _threads.Add(t);
            foreach (var c in SeedComments(identifier).OrderByDescending(c => c.DaysAgo))
                _posts.Add(new DisqusPostState {
                    Id = (_nextPostId++).ToString(), ThreadId = t.Id, Forum = forum, Message = c.Message,
                    AuthorId = "seed-" + c.Author, AuthorName = c.Author, CreatedAt = DateTime.UtcNow.Date.AddDays(-c.DaysAgo).AddHours(10)
                });
            return t;
        }

        List<CommentRecord> SeedComments(string identifier)
        {
            var m = MangaShareUrl.Match(identifier ?? "");
            var manga = m.Success ? _catalogue.Find(int.Parse(m.Groups[1].Value)) : null;
            return manga != null && manga.Comments != null ? manga.Comments : new List<CommentRecord>();
        }

        public bool CloseThread(string id)
        {
            lock (_gate)
            {
                var t = _threads.FirstOrDefault(x => x.Id == id);
                if (t != null)
                    t.IsClosed = true;
                return t != null;
            }
        }

        /// <summary>The thread's posts that are not removed, newest first.</summary>
        public List<DisqusPostState> Posts(string threadId)
        {
            lock (_gate)
                return _posts.Where(p => p.ThreadId == threadId && !p.IsDeleted).OrderByDescending(p => p.CreatedAt).ThenByDescending(p => int.Parse(p.Id)).ToList();
        }

        public DisqusPostState Post(string id)
        {
            lock (_gate)
                return _posts.FirstOrDefault(p => p.Id == id);
        }

        /// <summary>
        /// posts/create. The author comes from remote_auth (DisqusSSO: base64 JSON of id, username,
        /// email, avatar, then the signature and time, space-separated; the signature is not checked),
        /// otherwise from author_name as an anonymous author. Null when there is neither.
        /// </summary>
        public DisqusPostState AddPost(DisqusThreadState t, string message, string remoteAuth, string authorName)
        {
            var p = new DisqusPostState { ThreadId = t.Id, Forum = t.Forum, Message = message, CreatedAt = DateTime.UtcNow };
            var user = ParseRemoteAuth(remoteAuth);
            if (user != null && user["id"] != null)
            {
                p.AuthorId = (string)user["id"];
                p.AuthorName = (string)user["username"];
                p.Avatar = (string)user["avatar"];
            }
            else if (!string.IsNullOrEmpty(authorName))
            {
                p.AuthorName = authorName;
                p.IsAnonymous = true;
            }
            else
            {
                return null;
            }
            lock (_gate)
            {
                p.Id = (_nextPostId++).ToString();
                _posts.Add(p);
            }
            return p;
        }

        static JsonNode ParseRemoteAuth(string remoteAuth)
        {
            if (string.IsNullOrWhiteSpace(remoteAuth))
                return null;
            // A "+" of the base64 part that was not escaped arrives as a space.
            var parts = remoteAuth.Trim().Split(' ');
            var payload = parts.Length > 3 ? string.Join("+", parts.Take(parts.Length - 2)) : parts[0];
            try
            {
                return JsonNode.Parse(Encoding.UTF8.GetString(System.Convert.FromBase64String(payload)));
            }
            catch (Exception)
            {
                return null;
            }
        }

        public bool RemovePost(string id)
        {
            lock (_gate)
            {
                var p = _posts.FirstOrDefault(x => x.Id == id);
                if (p != null)
                    p.IsDeleted = true;
                return p != null;
            }
        }

        public object ThreadJson(DisqusThreadState t)
        {
            // The thread's message, category and author come back as fixed values, and its likes,
            // dislikes, reactions and userScore are always 0 in this stub, whereas Disqus reports
            // each thread's own values and vote counts.
            return new {
                id = t.Id,
                forum = t.Forum,
                identifiers = new[] { t.Identifier },
                title = t.Title,
                link = t.Link,
                slug = Regex.Replace((t.Title ?? "").ToLowerInvariant(), "[^a-z0-9]+", "-").Trim('-'),
                message = "",
                category = "1",
                author = "1",
                posts = Posts(t.Id).Count,
                isClosed = t.IsClosed,
                isDeleted = false,
                likes = 0,
                dislikes = 0,
                reactions = 0,
                userScore = 0,
                createdAt = t.CreatedAt.ToString("yyyy-MM-ddTHH:mm:ss")
            };
        }

        public static object PostJson(DisqusPostState p, string b)
        {
            var avatar = !string.IsNullOrEmpty(p.Avatar) ? p.Avatar : b + "/img/avatar/" + Uri.EscapeDataString(p.AuthorName ?? "anonymous") + ".png";
            // Every post comes back approved and not edited, spam, flagged or highlighted, with
            // zero likes, dislikes and points and no media, whereas Disqus reports each post's
            // actual state and counts.
            return new {
                id = p.Id,
                thread = p.ThreadId,
                forum = p.Forum,
                message = "<p>" + WebUtility.HtmlEncode(p.Message) + "</p>",
                raw_message = p.Message,
                createdAt = p.CreatedAt.ToString("yyyy-MM-ddTHH:mm:ss"),
                isApproved = true,
                isDeleted = p.IsDeleted,
                isEdited = false,
                isSpam = false,
                isFlagged = false,
                isHighlighted = false,
                likes = 0,
                dislikes = 0,
                points = 0,
                media = new string[0],
                author = new {
                    id = p.AuthorId,
                    name = p.AuthorName,
                    username = p.AuthorName,
                    isAnonymous = p.IsAnonymous,
                    about = "",
                    url = "",
                    profileUrl = "",
                    isFollowing = false,
                    isFollowedBy = false,
                    avatar = new {
                        permalink = avatar, cache = avatar,
                        small = new { permalink = avatar, cache = avatar },
                        large = new { permalink = avatar, cache = avatar }
                    }
                }
            };
        }

        #endregion

        #region Logs

        public void AddLog(string endpoint, string data)
        {
            JsonNode parsed = null;
            try { parsed = data == null ? null : JsonNode.Parse(data); } catch (Exception) { }
            var entry = new JsonObject {
                ["received"] = DateTime.UtcNow.ToString("o"),
                ["endpoint"] = endpoint,
                ["data"] = parsed ?? JsonValue.Create(data)
            };
            lock (_gate)
            {
                _logs.Add(entry);
                if (_logs.Count > 1000)
                    _logs.RemoveAt(0);
            }
        }

        public JsonArray Logs()
        {
            lock (_gate)
                return new JsonArray(_logs.Select(l => l.DeepClone()).ToArray());
        }

        #endregion

        #region Coupons

        /// <summary>Coupon: code 0 with a token to finish with, 1 unknown or already used, 2 expired.</summary>
        public object StartCoupon(string code)
        {
            var coupon = _catalogue.Config["coupons"].AsArray()
                .FirstOrDefault(c => string.Equals((string)c["code"], code, StringComparison.OrdinalIgnoreCase));
            lock (_gate)
            {
                if (coupon == null || _usedCoupons.Contains(code))
                    return new { code = 1, message = "This coupon is not valid or was already used." };
                if (coupon["expired"] != null && (bool)coupon["expired"])
                    return new { code = 2, message = "This coupon has expired." };
                // A coupon started again before it was finished keeps its token.
                var token = _couponTokens.FirstOrDefault(t => string.Equals(t.Value, code, StringComparison.OrdinalIgnoreCase)).Key;
                if (token == null)
                    _couponTokens[token = "cp-" + Guid.NewGuid().ToString("N")] = code;
                return new { code = 0, message = "OK", detail = new { token = token, type = 1, value = (int)coupon["days"] } };
            }
        }

        /// <summary>The PUT that ends a coupon transaction: the coupon is used up.</summary>
        public bool FinishCoupon(string token)
        {
            lock (_gate)
            {
                string code;
                if (token == null || !_couponTokens.TryGetValue(token, out code))
                    return false;
                _couponTokens.Remove(token);
                _usedCoupons.Add(code);
                return true;
            }
        }

        #endregion
    }
}
