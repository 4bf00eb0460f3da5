// Stand-in for the app's portal back end: an ASP.NET Core minimal-API program serving every route
// that the app's PortalClient, OnlineMangaService, DisqusService2, AnnouncementService, UserService
// and AnalyticsTrackingService build, from the made-up catalogue in data/ (Catalogue) and what it
// keeps in memory (Store). It listens on http://127.0.0.1:5360 unless --urls or ASPNETCORE_URLS
// says otherwise; --data=DIR reads another data folder; --quiet=true stops the request log;
// --coupon CODE=DAYS adds a coupon to those of data/config.json (the tests' own: the data has none
// that redeems).
//
// The app's settings (stubs/StringTable/stringtable.settings) point at it: the root URL (id 34905)
// at http://127.0.0.1:5360, the api path (34588) at /api/, the log URL (34954) at
// http://127.0.0.1:5360/log and the Disqus base URLs (35264, 35464) at http://127.0.0.1:5360/disqus/.
// The sign-in providers' user-info request (SocialServiceBase: ApiBaseUrl + UserInfoUrl, ids
// 37366/37419 Facebook, 38031/38104 Google, 38767/38822 Twitter) is answered under /social/{provider}/.
// A resource the app reads from an unset hidden id arrives as that id's number (e.g. /api/19489).
// The request-signature headers are not checked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace PortalServer
{
    public static class Program
    {
        const string DefaultUrls = "http://127.0.0.1:5360";

        static readonly JsonSerializerOptions Json = new JsonSerializerOptions {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
        };

        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            if (string.IsNullOrEmpty(builder.Configuration["urls"]))
                builder.WebHost.UseUrls(DefaultUrls);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var dataDir = builder.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "data");
            var quiet = string.Equals(builder.Configuration["quiet"], "true", StringComparison.OrdinalIgnoreCase);
            var catalogue = Catalogue.Load(dataDir);
            var coupon = builder.Configuration["coupon"]?.Split('=');
            if (coupon != null)
                catalogue.Config["coupons"].AsArray().Add(new JsonObject { ["code"] = coupon[0], ["days"] = int.Parse(coupon[1]) });
            var store = new Store(catalogue);

            var app = builder.Build();
            app.Use(async (context, next) => {
                NormalizePath(context.Request);
                await next();
                if (!quiet)
                    Console.WriteLine("{0} {1}{2} -> {3}", context.Request.Method, context.Request.Path, context.Request.QueryString, context.Response.StatusCode);
            });
            app.UseRouting();
            MapRoot(app, catalogue, store);
            MapCatalogue(app.MapGroup("/api"), catalogue);
            MapAccounts(app.MapGroup("/api"), store);
            MapShop(app.MapGroup("/api"), catalogue, store);
            MapDisqus(app.MapGroup("/disqus"), store);
            MapSocial(app.MapGroup("/social"), store);
            app.Lifetime.ApplicationStarted.Register(() =>
                Console.WriteLine("Portal stand-in listening on {0} (data: {1})", string.Join(", ", app.Urls), dataDir));
            app.Run();
        }

        #region Helpers

        static IResult Ok(object value)
        {
            return Results.Json(value, Json);
        }

        static IResult Status(int status, object value)
        {
            return Results.Json(value, Json, null, status);
        }

        static string Base(HttpRequest r)
        {
            return r.Scheme + "://" + r.Host.Value;
        }

        /// <summary>
        /// The first value of a query key. PortalClient adds its version and language keys after the
        /// ones a resource already carries, so where two share a name the resource's own comes first.
        /// </summary>
        static string Q(HttpRequest r, string name)
        {
            var v = r.Query[name];
            return v.Count > 0 ? v[0] : null;
        }

        static int QInt(HttpRequest r, string name, int fallback)
        {
            int v;
            return int.TryParse(Q(r, name), out v) ? v : fallback;
        }

        static async Task<IFormCollection> Form(HttpRequest r)
        {
            return r.HasFormContentType ? await r.ReadFormAsync() : FormCollection.Empty;
        }

        static string F(IFormCollection form, string name)
        {
            var v = form[name];
            return v.Count > 0 ? v[0] : null;
        }

        /// <summary>The request's query with one key set to a value: the next/previous page links.</summary>
        static string QueryWith(HttpRequest r, string key, int value)
        {
            var pairs = r.Query.Where(p => p.Key != key)
                .SelectMany(p => p.Value.Select(v => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(v ?? "")))
                .Concat(new[] { key + "=" + value });
            return "?" + string.Join("&", pairs);
        }

        static readonly Regex EmbeddedUrl = new Regex("^/api/https?:/+[^/]+(/.*)?$", RegexOptions.IgnoreCase);

        /// <summary>
        /// PortalClient.CreateRequest appends every resource that does not start with "https://" to
        /// the api base, so absolute http URLs arrive inside the path: the log URL + "/report" as
        /// /api/http://127.0.0.1:5360/log/report, and AppLinkService.OpenManga's
        /// "http://m.mangafox.me/manga/213/{id}" as /api/http://m.mangafox.me/manga/213/{id}. Such a
        /// path is cut to the embedded URL's own path. Repeated slashes count as one (the pro
        /// subscription path starts with "/", so it arrives as /api//prosubscription/…).
        /// </summary>
        static void NormalizePath(HttpRequest r)
        {
            var path = r.Path.Value ?? "/";
            var m = EmbeddedUrl.Match(path);
            if (m.Success)
                path = m.Groups[1].Success ? m.Groups[1].Value : "/";
            r.Path = new PathString(Regex.Replace(path, "/{2,}", "/"));
        }

        static int FromBase64Digits(string s)
        {
            // The reverse of CoreUtil.IntToBase64: base-64 digits, most significant first.
            const string digits = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
            int n = 0;
            foreach (var c in s.Trim().Replace(' ', '+'))
            {
                int d = digits.IndexOf(c);
                if (d < 0)
                    return -1;
                n = n * 64 + d;
            }
            return n;
        }

        #endregion

        /// <summary>Routes at the root: remote config, logs, images, share pages.</summary>
        static void MapRoot(WebApplication app, Catalogue cat, Store store)
        {
            // PortalClient.GetConfig: GET {RootUrl}/Config?version=… -> RemoteConfig.
            app.MapGet("/Config", (HttpRequest r) => {
                var config = cat.Config["remote_config"].DeepClone().AsObject();
                config["Root"] = Base(r) + "/";
                config["Base"] = Base(r) + "/api/";
                config["Ip"] = r.HttpContext.Connection.RemoteIpAddress?.ToString();
                return Ok(config);
            });

            // AnalyticsTrackingService: POST {LogUrl}/report, /reportManga, /reportUnhandledException
            // with form data={json}. Kept in memory; GET /log lists them.
            app.MapPost("/log/{endpoint}", async (string endpoint, HttpRequest r) => {
                store.AddLog(endpoint, F(await Form(r), "data"));
                return Ok(new { result = "ok" });
            });
            app.MapGet("/log", () => Ok(store.Logs()));

            // Thumbnails, pages, banners, collection backgrounds, avatars: small generated PNGs.
            app.MapGet("/img/{kind}/{**name}", (string kind, string name) => Results.File(Png.For(kind, name), "image/png"));
            // The tutorial pages' pictures (Constants.Tutorial*ImageUrl, beside the root).
            app.MapGet("/tutorial/{name}", (string name) => Results.File(Png.For("tutorial", name), "image/png"));

            // Manga.ShareUrl (also the Disqus thread identifier) and Chapter.share_pages.
            app.MapGet("/share/manga/{id:int}", (int id, HttpRequest r) => {
                var m = cat.Find(id);
                if (m == null)
                    return Results.NotFound();
                var text = m.Localized.FirstOrDefault()?.Description ?? "";
                return Results.Content(string.Format("<!DOCTYPE html><html><head><title>{0}</title></head><body><h1>{0}</h1><img src=\"{1}/img/thumb/{2}.png\"><p>{3}</p></body></html>",
                    WebUtility.HtmlEncode(m.Title), Base(r), m.Id, WebUtility.HtmlEncode(text)), "text/html");
            });
            app.MapGet("/share/chapter/{id:int}/{page:int}", (int id, int page, HttpRequest r) => {
                MangaRecord m; SourceRecord s; int n;
                if (!cat.FindChapter(id, out m, out s, out n) || page < 1 || page > m.PagesPerChapter)
                    return Results.NotFound();
                return Results.Content(string.Format("<!DOCTYPE html><html><head><title>{0}, chapter {1}, page {2}</title></head><body><img src=\"{3}/img/page/{4}/{2}.png\"></body></html>",
                    WebUtility.HtmlEncode(m.Title), n, page, Base(r), id), "text/html");
            });

            // AppLinkService.OpenManga: "http://m.mangafox.me/manga/213/{id}" (arrives here through NormalizePath).
            app.MapGet("/manga/{series:int}/{id:int}", (int id, HttpRequest r) => {
                var m = cat.Find(id);
                return m == null ? Results.NotFound() : Ok(cat.MangaJson(m, Base(r), true));
            });
        }

        /// <summary>The catalogue: OnlineMangaService and PortalClient reads, relative to the api base.</summary>
        static void MapCatalogue(RouteGroupBuilder api, Catalogue cat)
        {
            // Home rows: ComboCollectionList (editor picks, then trending rankings) for ?lang=.
            api.MapGet("/meta/menus", (HttpRequest r) => {
                var lang = Q(r, "lang");
                var b = Base(r);
                return Ok(new {
                    editor_collections = cat.Home.EditorPicks.Where(e => Catalogue.ForLanguage(e.Language, lang))
                        .OrderBy(e => e.Ordering).Select(e => cat.EditorJson(e, b, 0)),
                    global_stats = cat.Home.Trending.Where(t => Catalogue.ForLanguage(t.Language, lang))
                        .Select(t => cat.TrendingJson(t, b, 0))
                });
            });
            api.MapGet("/meta/banners", (HttpRequest r) => Ok(cat.Home.Banners.Select(x => cat.BannerJson(x, Base(r)))));
            api.MapGet("/meta/editorpick", (HttpRequest r) => Ok(cat.Home.EditorPicks
                .Where(e => Catalogue.ForLanguage(e.Language, Q(r, "lang"))).OrderBy(e => e.Ordering).Select(e => cat.EditorJson(e, Base(r), 0))));
            api.MapGet("/meta/editorpick/{id:int}", (int id, HttpRequest r) => {
                var e = cat.Home.EditorPicks.FirstOrDefault(x => x.Id == id);
                return e == null ? Results.NotFound() : Ok(cat.EditorJson(e, Base(r), QInt(r, "size", 0)));
            });
            api.MapGet("/meta/trendinglist", (HttpRequest r) => Ok(cat.Home.Trending
                .Where(t => Catalogue.ForLanguage(t.Language, Q(r, "lang"))).Select(t => cat.TrendingJson(t, Base(r), 0))));
            api.MapGet("/meta/trending/{key}", (string key, HttpRequest r) => {
                var t = cat.Home.Trending.FirstOrDefault(x => x.Key == key);
                return t == null ? Results.NotFound() : Ok(cat.TrendingJson(t, Base(r), QInt(r, "size", 0)));
            });

            // Filter choices: GenreCollection, DemographicCollection, MangaTypeCollection, MangaSiteCollection.
            api.MapGet("/meta/genres", () => Ok(cat.Meta.Genres.Select(x => Catalogue.MetaJson(x, "fil_genre"))));
            api.MapGet("/meta/demography", () => Ok(cat.Meta.Demographics.Select(x => Catalogue.MetaJson(x, "fil_demo"))));
            api.MapGet("/meta/types", () => Ok(cat.Meta.Types.Select(Catalogue.TypeJson)));
            api.MapGet("/meta/siteinfo", () => Ok(cat.Meta.Sites.Select(Catalogue.SiteJson)));

            // manga?keyword=K&size=N (SearchMangas) -> MangaCollection; otherwise the FilterParam
            // query (fil_*, idx_title, sort, asc, page from 1, page_size) -> PagingMangaCollection.
            api.MapGet("/manga", (HttpRequest r) => {
                var b = Base(r);
                var keyword = Q(r, "keyword");
                if (keyword != null)
                    return Ok(cat.MangaList(cat.Search(keyword).Take(Math.Max(1, QInt(r, "size", 20))), b));
                var list = cat.Sort(cat.Filter(name => Q(r, name)), Q(r, "sort"), Q(r, "asc") != "0");
                return Ok(cat.Page(list, QInt(r, "page", 1), QInt(r, "page_size", 20), b, p => "manga" + QueryWith(r, "page", p)));
            });

            // POST manga, form manga_ids (comma list; encoding base64 = CoreUtil.IntToBase64, or plaintext):
            // with num_results (PortalClient.GetUpdatedMangas) -> UpdatedMangasInfo: the listed manga
            // updated after from_time (unix), or in the last week without it; otherwise
            // (GetMangasByIds) -> PagingMangaCollection of them, sort_order 1 latest update, 2 name,
            // ?page_index (from 1) and ?page_size.
            api.MapPost("/manga", async (HttpRequest r) => {
                var form = await Form(r);
                var base64 = F(form, "encoding") != "plaintext";
                var list = (F(form, "manga_ids") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => { int n; return base64 ? FromBase64Digits(s) : int.TryParse(s, out n) ? n : -1; })
                    .Distinct().Select(cat.Find).Where(m => m != null).ToList();
                var b = Base(r);
                if (form.ContainsKey("num_results"))
                {
                    long from;
                    var hasFrom = long.TryParse(F(form, "from_time"), out from);
                    var updated = list.Where(m => hasFrom ? cat.Updated(m) > from : cat.HasNew(m)).OrderByDescending(cat.Updated).ToList();
                    int count;
                    if (!int.TryParse(F(form, "num_results"), out count) || count < 0)
                        count = updated.Count;
                    return Ok(new { count = updated.Count, total = list.Count, results = cat.MangaList(updated.Take(count), b) });
                }
                var sort = F(form, "sort_order");
                if (sort == "1")
                    list = list.OrderByDescending(cat.Updated).ToList();
                else if (sort == "2")
                    list = list.OrderBy(m => m.Title, StringComparer.OrdinalIgnoreCase).ToList();
                var size = QInt(r, "page_size", 20);
                return Ok(cat.Page(list, QInt(r, "page_index", 1), size, b, p => "manga?page_index=" + p + "&page_size=" + size));
            });

            // Manga.Url ("manga/{id}"), also "manga/{id}?full=1" from MangaViewModel's deep link.
            api.MapGet("/manga/{id:int}", (int id, HttpRequest r) => {
                var m = cat.Find(id);
                if (m == null)
                    return Results.NotFound();
                // After that deep link Manga.Url is "manga/{id}?full=1", so Manga.SameAuthorUrl
                // (Url + "/manga_authors/") arrives as ?full=1/manga_authors/.
                if ((Q(r, "full") ?? "").Contains("manga_authors"))
                    return Ok(cat.MangaList(cat.SameAuthor(m), Base(r)));
                return Ok(cat.MangaJson(m, Base(r), true));
            });
            // Manga.SameAuthorUrl -> MangaCollection.
            api.MapGet("/manga/{id:int}/manga_authors", (int id, HttpRequest r) => {
                var m = cat.Find(id);
                return m == null ? Results.NotFound() : Ok(cat.MangaList(cat.SameAuthor(m), Base(r)));
            });
            // Manga.StatsUrl[?lang=] -> MangaStats.
            api.MapGet("/manga/{id:int}/stats", (int id, HttpRequest r) => {
                var m = cat.Find(id);
                return m == null ? Results.NotFound() : Ok(cat.StatsJson(m, Base(r)));
            });
            // Manga.UrlSourcemangas[?country_code=] -> SourceMangaCollection.
            api.MapGet("/manga/{id:int}/sources", (int id) => {
                var m = cat.Find(id);
                return m == null ? Results.NotFound() : Ok(cat.SourcesJson(m));
            });
            // SourceManga.UrlChapters -> ChapterCollection.
            api.MapGet("/sourcemanga/{id:int}/chapters", (int id) => {
                MangaRecord m; SourceRecord s;
                return cat.FindSource(id, out m, out s) ? Ok(cat.ChaptersJson(m, s)) : Results.NotFound();
            });
            // chapter/{id} -> Chapter with pages.
            api.MapGet("/chapter/{id:int}", (int id, HttpRequest r) => {
                MangaRecord m; SourceRecord s; int n;
                return cat.FindChapter(id, out m, out s, out n) ? Ok(cat.ChapterJson(m, s, n, Base(r))) : Results.NotFound();
            });

            // AnnouncementService: android?version=…&from_time=…&lang=… -> AnnouncementCollection,
            // the announcements newer than from_time; a url starting with "/" is on this server.
            api.MapGet("/android", (HttpRequest r) => {
                long from;
                long.TryParse(Q(r, "from_time"), out from);
                var list = new JsonArray();
                foreach (var a in cat.Announcements)
                {
                    if ((long)a["timestamp"] <= from)
                        continue;
                    var copy = a.DeepClone();
                    var url = (string)copy["url"];
                    if (url != null && url.StartsWith("/"))
                        copy["url"] = Base(r) + url;
                    list.Add(copy);
                }
                return Ok(list);
            });

            // PortalClient.GetAdItems: StringTable id 19489 -> List<AdItem>. The item names are the
            // ad placements' names, AppSettings2.AdPlacements.ReadingBannerAd (id 11708) and
            // ReadingInterstitialAd (id 11737), which answer their numbers. The rewarded-video item is
            // left out: a List<AdItem> holds no RewardedAdItem, so it would replace the app's own.
            api.MapGet("/19489", () => Ok(cat.Config["ad_items"]));
        }

        /// <summary>Sign-in and user data: UserService through PortalClient.</summary>
        static void MapAccounts(RouteGroupBuilder api, Store store)
        {
            // auth/token/convert, form client_id, client_secret, grant_type (a provider, "guest" or
            // "refresh_token"), id, response (the provider's token) or refresh_token -> LoginCredentials.
            api.MapPost("/auth/token/convert", async (HttpRequest r) => {
                var form = await Form(r);
                var credentials = store.Convert(F(form, "grant_type"), F(form, "response"), F(form, "refresh_token"));
                return credentials != null ? Ok(credentials)
                    : Status(401, new { error = "invalid_grant", error_description = "Unknown token." });
            });

            // user with header x-torravex-device-token -> User360; with ?type=… (a sync file) -> UserData
            // (get_version=yes: the version only), 404 when nothing is stored. 403 for an unknown token.
            api.MapGet("/user", (HttpRequest r) => {
                var account = store.FromHeader(r.Headers["x-torravex-device-token"]);
                if (account == null)
                    return Results.StatusCode(403);
                var type = Q(r, "type");
                if (type == null)
                    return Ok(Store.UserJson(account, Base(r)));
                var data = store.GetData(account.Id, type);
                if (data == null)
                    return Results.NotFound();
                return Ok(new { data_version = data.Item1, data = Q(r, "get_version") == "yes" ? null : data.Item2 });
            });
            // PUT user?type=…, form data, data_version: kept when newer than the stored version, else 409.
            api.MapPut("/user", async (HttpRequest r) => {
                var account = store.FromHeader(r.Headers["x-torravex-device-token"]);
                if (account == null)
                    return Results.StatusCode(403);
                var type = Q(r, "type");
                if (type == null)
                    return Status(400, new { error = "type is required" });
                var form = await Form(r);
                int version;
                int.TryParse(F(form, "data_version"), out version);
                bool accepted;
                var data = store.PutData(account.Id, type, F(form, "data"), version, out accepted);
                return Status(accepted ? 200 : 409, new { data_version = data.Item1, data = data.Item2 });
            });

            // The log URL as a relative setting ("log") lands here.
            api.MapPost("/log/{endpoint}", async (string endpoint, HttpRequest r) => {
                store.AddLog(endpoint, F(await Form(r), "data"));
                return Ok(new { result = "ok" });
            });
        }

        /// <summary>Coupons, shop products and pro subscriptions (PortalClient).</summary>
        static void MapShop(RouteGroupBuilder api, Catalogue cat, Store store)
        {
            // StartCouponTransaction (POST) and FinishCouponTransaction (PUT) use StringTable id 19343
            // with a {code} segment; stringtable.settings sets 19343 to "coupon/{code}".
            api.MapPost("/coupon/{code}", (string code) => Ok(store.StartCoupon(code)));
            api.MapPut("/coupon/{token}", (string token) => store.FinishCoupon(token) ? Ok(new { code = 0, message = "OK" }) : Results.NotFound());

            // GetShopProducts: StringTable id 19398 -> ShopProduct (the product ids).
            api.MapGet("/19398", () => Ok(new {
                code = 0,
                message = "OK",
                detail = cat.Config["shop_products"].AsArray().Select(p => (string)p["product_id"]).ToArray()
            }));
            // GetShopProductsByVersion: StringTable id 19429 -> ShopProductMoreList.
            api.MapGet("/19429", () => Ok(cat.Config["shop_products"]));

            // InAppPurchaseService.ResubmitPendingReceipts posts each receipt to /prosubscription/{device_id}/.
            // No store exists here to check a receipt, so every device stays one that paid nothing.
            api.MapPost("/prosubscription/{device}", () => Ok(new { due_timestamp = 0 }));
        }

        /// <summary>
        /// The sign-in providers' user-info request (SocialServiceBase.ExecuteAuthorizedRequest: GET
        /// ApiBaseUrl + UserInfoUrl, the provider's token in the query or an Authorization header).
        /// The local test account's token gets its user, in one shape that FacebookUser, GoogleUser
        /// and TwitterUser all read; any other token gets 401 with an error that FacebookErrorResponse,
        /// GoogleError and TwitterError all read.
        /// </summary>
        static void MapSocial(RouteGroupBuilder social, Store store)
        {
            social.MapGet("/{provider}/{**rest}", (string provider, HttpRequest r) => {
                var tokens = r.Query.SelectMany(q => q.Value).Concat(r.Headers["Authorization"]).Where(v => v != null)
                    .Select(v => v.Trim().Split(' ').Last());
                if (!tokens.Contains(store.TestToken))
                    return Status(401, new {
                        code = 401,
                        message = "Invalid credentials.",
                        error = new { message = "Invalid credentials.", type = "OAuthException", code = 190 },
                        errors = new[] { new { code = 89, reason = "authError", message = "Invalid or expired token." } }
                    });
                var a = store.TestAccount;
                var picture = Base(r) + "/img/avatar/" + a.Id + ".png";
                return Ok(new {
                    id = "local-" + provider + "-" + a.Id,
                    name = a.DisplayName,
                    username = a.DisplayName,
                    screen_name = a.DisplayName.Replace(" ", ""),
                    first_name = a.DisplayName.Split(' ')[0],
                    given_name = a.DisplayName.Split(' ')[0],
                    last_name = a.DisplayName.Split(' ').Last(),
                    family_name = a.DisplayName.Split(' ').Last(),
                    email = a.Email,
                    verified_email = true,
                    verified = true,
                    picture = picture,
                    profile_image_url = picture,
                    link = Base(r) + "/social/" + provider + "/profile",
                    locale = "en_US"
                });
            });
        }

        /// <summary>
        /// Disqus API 3.0 as DisqusService2 calls it (parameters in the query; replies are
        /// {code, cursor, response}, errors {code, response} with a 4xx status).
        /// </summary>
        static void MapDisqus(RouteGroupBuilder disqus, Store store)
        {
            Func<object, object, IResult> ok = (response, cursor) => Ok(new { code = 0, cursor = cursor, response = response });
            Func<int, int, string, IResult> error = (status, code, message) => Status(status, new { code = code, response = message });

            disqus.MapGet("/threads/details.json", (HttpRequest r) => {
                var ident = Q(r, "thread:ident");
                var t = ident != null ? store.ThreadByIdent(ident, Q(r, "forum")) : store.Thread(Q(r, "thread"));
                return t == null ? error(400, 2, "Invalid argument, 'thread': Unable to find thread") : ok(store.ThreadJson(t), null);
            });
            disqus.MapPost("/threads/create.json", (HttpRequest r) => {
                var ident = Q(r, "identifier");
                var title = Q(r, "title");
                if (string.IsNullOrEmpty(ident) && string.IsNullOrEmpty(title))
                    return error(400, 2, "Invalid argument, 'title': This field is required.");
                return ok(store.ThreadJson(store.CreateThread(Q(r, "forum"), ident, title, Q(r, "url"))), null);
            });
            disqus.MapGet("/threads/listPosts.json", (HttpRequest r) => {
                var t = store.Thread(Q(r, "thread"));
                if (t == null)
                    return error(400, 2, "Invalid argument, 'thread': Unable to find thread");
                var posts = store.Posts(t.Id);
                int offset = Math.Max(0, QInt(r, "cursor", 0)), limit = Math.Min(100, Math.Max(1, QInt(r, "limit", 25)));
                var more = offset + limit < posts.Count;
                var cursor = new {
                    id = offset.ToString(),
                    prev = offset > 0 ? Math.Max(0, offset - limit).ToString() : null,
                    hasPrev = offset > 0,
                    next = more ? (offset + limit).ToString() : null,
                    hasNext = more,
                    more = more,
                    total = posts.Count.ToString()
                };
                return ok(posts.Skip(offset).Take(limit).Select(p => Store.PostJson(p, Base(r))).ToList(), cursor);
            });
            disqus.MapPost("/posts/create.json", (HttpRequest r) => {
                var t = store.Thread(Q(r, "thread"));
                if (t == null)
                    return error(400, 2, "Invalid argument, 'thread': Unable to find thread");
                if (t.IsClosed)
                    return error(400, 2, "Invalid argument, 'thread': This thread is closed");
                var message = Q(r, "message");
                if (string.IsNullOrWhiteSpace(message))
                    return error(400, 2, "Invalid argument, 'message': This field is required.");
                var post = store.AddPost(t, message, Q(r, "remote_auth"), Q(r, "author_name"));
                return post == null ? error(400, 12, "This application cannot create posts on the chosen forum")
                    : ok(Store.PostJson(post, Base(r)), null);
            });
            disqus.MapGet("/posts/details.json", (HttpRequest r) => {
                var p = store.Post(Q(r, "post"));
                return p == null ? error(400, 2, "Invalid argument, 'post': Unable to find post") : ok(Store.PostJson(p, Base(r)), null);
            });
            disqus.MapPost("/posts/remove.json", (HttpRequest r) => {
                var id = Q(r, "post");
                return store.RemovePost(id) ? ok(new[] { new { id = id } }, null) : error(400, 2, "Invalid argument, 'post': Unable to find post");
            });
            // DisqusService2.Endpoints.CloseThreadPath: StringTable id 40969, unset, so "40969".
            disqus.MapPost("/40969", (HttpRequest r) => {
                var id = Q(r, "thread");
                return store.CloseThread(id) ? ok(new[] { new { id = id } }, null) : error(400, 2, "Invalid argument, 'thread': Unable to find thread");
            });
            // DisqusService2.Endpoints.ThreadListPath: StringTable id 40877, unset, so "40877".
            disqus.MapGet("/40877", (HttpRequest r) => ok(store.Threads(Q(r, "forum")).Select(store.ThreadJson).ToList(), null));
        }
    }
}
