/*
 * Wraps the portal's REST API: the public methods build PortableRest requests with query, form and
 * URL-segment parameters and pass them to one of the private senders. The mapping senders
 * (SendRequestAsync and the blocking SendRequest) append version-code and English-language query
 * strings and sign the resulting URI. They also turn the HTTP status into either a result or an
 * exception. SendInternalRequestAsync signs the same way but passes the raw RestResponse back, so
 * status handling is left to the caller. CreateRequest joins relative resources to the configured
 * base API URL before any of this happens.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using TorraVex.Core;
using TorraVex.Core.Models;
using TorraVex.Core.WebServices;
using TorraVex.Core.Utilities;
using TorraVex.Core.Portal;
using TorraVex.Core.Services;
using PortableRest;

namespace AdCallbacks
{
    /// <summary>
    /// CountryCode is read by GetAllSourceMangas each time it builds a request, so changing the
    /// property affects only calls made afterwards.
    /// </summary>
    class PortalClient: IPortalClient
    {
        /// <summary>
        /// Blocking client created here rather than injected; SendRequest is its only user, so
        /// GetChapterSync is the one entry point that waits on the calling thread.
        /// </summary>
        private readonly IWebClient _httpClient;
        /// <summary>
        /// Injected asynchronous client that carries every request except the blocking one; results
        /// come back through callbacks.
        /// </summary>
        private readonly IAsyncWebClient _httpClientAsync;
        private ISystemService _systemService;
        private HashSet<string> fullForceCountryCodeSet;

        public PortalClient(IAsyncWebClient httpClientAsync, ISystemService systemService)
        {
            _httpClient = new PortalWebClient(null, null);
            _httpClientAsync = httpClientAsync;
            _systemService = systemService;
        }

        /// <summary>
        /// When non-null, GetAllSourceMangas sends it as the country_code query string; null leaves
        /// that parameter out.
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// Convenience overload for a string URL; the string must parse as an absolute URI,
        /// otherwise the Uri constructor throws before any hashing.
        /// </summary>
        string CreateSignature(string url)
        {
            return CreateSignature(new Uri(url));
        }

        string CreateSignature(Uri uri)
        {
            string path = uri.PathAndQuery + AppSettings2.ApiConfig.SignatureKey;
            var signature = HashManager.GetHashSha256(path);
            return signature;
        }

        RestRequest CreateRequest(string resource, HttpMethod method)
        {
            if (resource.StartsWith("https://"))
                return new RestRequest(resource, method);
            else
                return new RestRequest(AppSettings2.ApiConfig.BaseApiUrl + resource, method);
        }

        /// <summary>
        /// GET shortcut: builds the request from the resource string and hands it to the mapping
        /// overload below.
        /// </summary>
        void SendRequestAsync<T>(string resource, bool secure, Action<T, Exception> complete) where T:class
        {
            RestRequest request = CreateRequest(resource, HttpMethod.Get);
            SendRequestAsync<T>(request, secure, complete);
        }
            
        /// <summary>
        /// The version-code and language query strings are added before the signature is computed,
        /// so the signed URI includes them. The device header carries the signature and the app
        /// hash header carries a fixed value.
        /// </summary>
        void SendRequestAsync<T>(RestRequest request, bool secure, Action<T, Exception> complete) where T : class
        {            
            request.AddQueryString(Constants.VERSION_CODE, AppInfo.VersionCode);
            request.AddQueryString (Constants.LANG, AppConstants.LANG_EN);
            request.AddHeader (HeaderNames.XDevice, CreateSignature (request.GetResourceUri(null)));
            request.AddHeader (HeaderNames.XAppHashKey, HeaderValues.XAppHashKeyValue);
            // Maps the outcome in one place. A transport error gives (null, error) and 404 gives
            // (null, NotFoundException). Status 200 gives (content, null). Any other status,
            // including other 2xx codes such as 204, gives (null, Exception), and the exception
            // message names the resource, the status code and the reason phrase.
            _httpClientAsync.Execute<T> (request, (response, exception) => {
                // With no callback the response is dropped without being inspected.
                if (complete == null) return;
                if (exception != null) {
                    complete.Invoke(null, exception);
                } else {
                    T result = null;
                    if (response.HttpResponseMessage.StatusCode == HttpStatusCode.NotFound) {
                        exception = new NotFoundException();
                    } else if (response.HttpResponseMessage.StatusCode == HttpStatusCode.OK) {
                        result = response.Content;
                    } else {
                        string message = string.Format ("Get {0} response with ({1}) {2}", request.Resource, response.HttpResponseMessage.StatusCode, response.HttpResponseMessage.ReasonPhrase);
                        exception = new Exception (message);
                    }
                    complete.Invoke (result, exception);
                }
            });
        }

        /// <summary>
        /// Blocking counterpart of the GET shortcut; it builds the request and waits for the reply.
        /// </summary>
        T SendRequest<T>(string resource, bool secure) where T : class
        {
            RestRequest request = CreateRequest(resource, HttpMethod.Get);
            return SendRequest<T>(request, secure);
        }

        /// <summary>
        /// Decorates and signs in the same order as the async sender but reports by throwing. A 404
        /// throws NotFoundException, and any other non-200 status throws a plain Exception naming
        /// the resource, status and reason. Content is returned only on 200.
        /// </summary>
        T SendRequest<T>(RestRequest request, bool secure) where T: class
        {
            request.AddQueryString(Constants.VERSION_CODE, AppInfo.VersionCode);
            request.AddQueryString(Constants.LANG, AppConstants.LANG_EN);
            request.AddHeader(HeaderNames.XDevice, CreateSignature(request.GetResourceUri(null)));
            request.AddHeader(HeaderNames.XAppHashKey, HeaderValues.XAppHashKeyValue);
            RestResponse<T> response = _httpClient.Execute<T>(request);
            if (response.HttpResponseMessage.StatusCode == HttpStatusCode.NotFound)
                throw new NotFoundException();
            if (response.HttpResponseMessage.StatusCode == HttpStatusCode.OK)
                return response.Content;
            string message = string.Format("Get {0} response with ({1}) {2}", request.Resource, response.HttpResponseMessage.StatusCode, response.HttpResponseMessage.ReasonPhrase);
            throw new Exception(message);
        }

        /// <summary>
        /// Raw sender: it adds no version or language query strings and does not check the status.
        /// Callers get the RestResponse for every status and must read StatusCode themselves.
        /// Because the URI is signed here, callers set all parameters before calling.
        /// </summary>
        void SendInternalRequestAsync<T>(RestRequest request, bool secure, Action<RestResponse<T>, Exception> complete) where T : class
        {
            // Converting to AbsoluteUri and back still yields the same path and query that the
            // other senders sign.
            Uri uri = request.GetResourceUri(null);
            var signature = CreateSignature(uri.AbsoluteUri);
            request.AddHeader(HeaderNames.XDevice, signature);
            request.AddHeader(HeaderNames.XAppHashKey, HeaderValues.XAppHashKeyValue);
            _httpClientAsync.Execute(request, complete);
        }

        #region IPortalClient interface

        /// <summary>
        /// Builds the request itself instead of using the string shortcut, so the optional
        /// country_code is in place before the sender signs the URI.
        /// </summary>
        public void GetAllSourceMangas(string url, Action<SourceMangaCollection, Exception> complete) {
			RestRequest request = CreateRequest(url, HttpMethod.Get);
            if (CountryCode != null)
                request.AddQueryString("country_code", CountryCode);
            SendRequestAsync<SourceMangaCollection>(request, true, complete);
        }
         
		/// <summary>
		/// The plain getters from here on are signed GETs through the mapping sender. Their
		/// callback receives either the parsed body (on 200) or an exception, never both.
		/// </summary>
		public void GetGenreCollection(string url, Action<GenreCollection, Exception> complete) {
			SendRequestAsync<GenreCollection>(url, true, complete);
        }

		public void GetDemographicCollection(string url, Action<DemographicCollection, Exception> complete) {
			SendRequestAsync<DemographicCollection>(url, true, complete);
        }

		public void GetMangaTypeCollection(string url, Action<MangaTypeCollection, Exception> complete) {
			SendRequestAsync<MangaTypeCollection>(url, true, complete);
        }

		public void GetMangaSiteCollection(string url, Action<MangaSiteCollection, Exception> complete) {
			SendRequestAsync<MangaSiteCollection>(url, true, complete);
        }

		/// <summary>
		/// POSTs form fields: manga_ids as given, from_time as a Unix timestamp, num_results, and
		/// encoding set to "base64" or "plaintext". It goes through the raw sender, so a non-200
		/// reply still reaches complete with whatever Content holds and a null exception.
		/// </summary>
		public void GetUpdatedMangasFromSourceIds(string url, string sourceIds, DateTime fromTime, int numResults, bool base64, Action<UpdatedMangasInfo, Exception> complete) {
			RestRequest request = CreateRequest(url, HttpMethod.Post);
            request.ContentType = PortableRest.ContentTypes.FormUrlEncoded;
            request.AddParameter("manga_ids", sourceIds, ParameterEncoding.UriEncoded);
            request.AddParameter("from_time", fromTime.ToUnixTimestamp(), ParameterEncoding.UriEncoded);
            request.AddParameter("num_results", numResults, ParameterEncoding.UriEncoded);
            request.AddParameter("encoding", base64 ? "base64" : "plaintext", ParameterEncoding.UriEncoded);
			SendInternalRequestAsync<UpdatedMangasInfo>(request, false, (restResponse, exception) => {
                if (exception != null)
                    complete(null, exception);
                else
                    complete(restResponse.Content, exception);
			});
        }

        /// <summary>
        /// Same form as GetUpdatedMangasFromSourceIds, except fromTime is optional; a null fromTime
        /// omits from_time entirely rather than sending zero.
        /// </summary>
        public void GetUpdatedMangas(string url, string mangaIds, DateTime? fromTime, int numResults, bool base64, Action<UpdatedMangasInfo, Exception> complete) {
			RestRequest request = CreateRequest(url, HttpMethod.Post);
            request.ContentType = PortableRest.ContentTypes.FormUrlEncoded;
            request.AddParameter("manga_ids", mangaIds, ParameterEncoding.UriEncoded);
            if (fromTime.HasValue)
            request.AddParameter("from_time", fromTime.Value.ToUnixTimestamp(), ParameterEncoding.UriEncoded);
            request.AddParameter("num_results", numResults, ParameterEncoding.UriEncoded);
            request.AddParameter("encoding", base64 ? "base64" : "plaintext", ParameterEncoding.UriEncoded);
            SendInternalRequestAsync<UpdatedMangasInfo>(request, false, (restResponse, exception) => {
                if (exception != null)
                    complete(null, exception);
                else
                    complete(restResponse.Content, exception);
            });
        }

		public void GetPagingMangas(string url, Action<PagingMangaCollection, Exception> complete) {
			SendRequestAsync<PagingMangaCollection> (url, true, complete);
		}

		public void GetMangas(string url, Action<MangaCollection, Exception> complete) {
			SendRequestAsync<MangaCollection> (url, true, complete);			
        }

		/// <summary>
		/// ids and sort order go in the form body, while paging goes in the query string; for
		/// example, pageIndex 2 and pageSize 20 add page_index=2 and page_size=20 to the signed
		/// URI. Encoding is always base64 here.
		/// </summary>
		public void GetMangasByIds(string url, string ids, int sort, int pageSize, int pageIndex, Action<PagingMangaCollection, Exception> complete) {
            RestRequest request = CreateRequest(url, HttpMethod.Post);
            request.ContentType = PortableRest.ContentTypes.FormUrlEncoded;
            request.AddParameter("manga_ids", ids, ParameterEncoding.UriEncoded);
            request.AddParameter("sort_order", sort, ParameterEncoding.UriEncoded);
            request.AddParameter("encoding", "base64", ParameterEncoding.UriEncoded);
            request.AddQueryString("page_index", pageIndex);
            request.AddQueryString("page_size", pageSize);
            SendInternalRequestAsync<PagingMangaCollection> (request, false, (restResponse, exception) => {
                if (exception != null)
                    complete(null, exception);
                else
                    complete(restResponse.Content, exception);
            });
        }

		public void GetMangaStats(string url, Action<MangaStats, Exception> complete) {
			SendRequestAsync<MangaStats>(url, true, complete);
        }

		public void GetManga(string url, Action<Manga, Exception> complete) {
			SendRequestAsync<Manga>(url, true, complete);
        }

		public void GetChapters(string url, Action<ChapterCollection, Exception> complete) {
			SendRequestAsync<ChapterCollection>(url, true, complete);
        }

		public void GetChapter(string url, Action<Chapter, Exception> complete) {
			SendRequestAsync<Chapter>(url, true, complete);
        }

        /// <summary>
        /// Reports problems by throwing rather than through a callback, with NotFoundException on
        /// 404.
        /// </summary>
        public Chapter GetChapterSync(string url)
        {
            return SendRequest<Chapter>(url, true);
        }

        public void GetAllEditorCollections(string url, Action<EditorCollectionList, Exception> complete) {
			SendRequestAsync<EditorCollectionList>(url, true, complete);
        }
            
		public void GetEditorCollectionDetail(string url, Action<EditorCollection, Exception> complete) {
			SendRequestAsync<EditorCollection>(url, true, complete);
        }

		public void GetAllTrendingCollections(string url, Action<TrendingCollectionList, Exception> complete) {
			SendRequestAsync<TrendingCollectionList>(url, true, complete);
        }
            
		public void GetTrendingCollectionDetail(string url, Action<TrendingCollection, Exception> complete) {
			SendRequestAsync<TrendingCollection>(url, true, complete);
        }

		public void GetComboCollections(string url, Action<ComboCollectionList, Exception> complete) {
			SendRequestAsync<ComboCollectionList>(url, true, complete);
        }

        public void GetBanners(string url, Action<BannerCollection, Exception> complete) {
			RestRequest request = CreateRequest(url, HttpMethod.Get);
			SendRequestAsync<BannerCollection>(request, true, complete);
        }

        /// <summary>
        /// Each dictionary entry becomes one form field; null parameters send the POST with no
        /// fields. The raw RestResponse is returned so the caller can read the status.
        /// </summary>
        public void SendLoginRequest(string requestUrl, IDictionary<string, string> parameters, Action<RestResponse<LoginCredentials>, Exception> complete)
        {
            RestRequest request = CreateRequest(requestUrl, HttpMethod.Post);
            request.ContentType = PortableRest.ContentTypes.FormUrlEncoded;
            if (parameters != null)
            foreach (var p in parameters)
                request.AddParameter(p.Key, p.Value, ParameterEncoding.UriEncoded);
            SendInternalRequestAsync<LoginCredentials>(request, false, complete);
        }

			/// <summary>
			/// The device token travels as a header and type as a query string (so it is signed),
			/// while data and data_version go in the PUT form body.
			/// </summary>
			public void PutUserData(
			string requestUrl,
			string authorization,
			string dataType,
			string data,
			int dataVersion,
			Action<PortableRest.RestResponse<UserData>, Exception> complete)
		{
			RestRequest request = CreateRequest(requestUrl, HttpMethod.Put);
			request.ContentType = PortableRest.ContentTypes.FormUrlEncoded;
			request.AddHeader("x-torravex-device-token", authorization);
			request.AddQueryString("type", dataType);
			request.AddParameter("data", data, ParameterEncoding.UriEncoded);
			request.AddParameter("data_version", dataVersion, ParameterEncoding.UriEncoded);
			SendInternalRequestAsync<UserData>(request, false, complete);
		}

		/// <summary>
		/// get_version is "yes" when only the stored version is wanted and "no" otherwise. Both it
		/// and type are query strings, so both are covered by the signature.
		/// </summary>
		public void GetUserData(
			string requestUrl,
			string authorization,
			string dataType,
			bool getVersionOnly,
			Action<PortableRest.RestResponse<UserData>, Exception> complete)
		{
			RestRequest request = CreateRequest(requestUrl, HttpMethod.Get);
			request.ContentType = PortableRest.ContentTypes.FormUrlEncoded;
			request.AddHeader("x-torravex-device-token", authorization);
			request.AddQueryString("type", dataType);
			request.AddQueryString("get_version", getVersionOnly ? "yes" : "no");
			SendInternalRequestAsync<UserData> (request, false, complete);
		}

		/// <summary>
		/// Authenticated only by the device-token header; status handling is left to the caller
		/// through the raw response.
		/// </summary>
		public void GetUserInfo(
			string requestUrl,
			string authorization,
			Action<RestResponse<User360>, Exception> complete)
		{
			RestRequest request = CreateRequest(requestUrl, HttpMethod.Get);
			request.AddHeader("x-torravex-device-token", authorization);
			SendInternalRequestAsync<User360> (request, false, complete);
		}

        /// <summary>
        /// complete takes no arguments and runs on success and failure alike; the response and any
        /// error are discarded.
        /// </summary>
        public void SendLog(string requestUrl, string jsonData, Action complete) {
            RestRequest request = CreateRequest(requestUrl, HttpMethod.Post);
            request.ContentType = PortableRest.ContentTypes.FormUrlEncoded;
            request.AddParameter("data", jsonData, ParameterEncoding.UriEncoded);
            SendInternalRequestAsync<string>(request, false, (response, arg2) => {
                if (complete != null)
                    complete();
            });
        }

        /// <summary>
        /// from_time is sent only when positive, so 0 or a negative value leaves it out. The
        /// mapping sender then appends its own version-code and language strings alongside these.
        /// </summary>
        public void GetMessage(string requestUrl, int fromTime, string lang, Action<AnnouncementCollection, Exception> complete)
        {
			RestRequest request = CreateRequest(requestUrl, HttpMethod.Get);
            request.AddQueryString("version", AppInfo.VersionCode);
            if (fromTime > 0)
                request.AddQueryString("from_time", fromTime);
            request.AddQueryString("lang", lang);
			SendRequestAsync<AnnouncementCollection>(request, true, complete);
        }

        /// <summary>
        /// A transport error reaches complete as the exception. Any reply, whatever its status,
        /// becomes a PurchaseResult with a null exception.
        /// </summary>
        public void SubmitPurchase(string requestUrl, string deviceId, PurchaseType type, string receiptData, Action<PurchaseResult, Exception> complete)
        {
			RestRequest request = CreateRequest(requestUrl, HttpMethod.Post);
            request.ContentType = PortableRest.ContentTypes.FormUrlEncoded;
            // The device id fills a {x-torravex-device-token} segment in requestUrl; if the URL has
            // no such placeholder, the id is never sent.
            request.AddUrlSegment("x-torravex-device-token", deviceId);
            request.AddParameter("payload", receiptData, ParameterEncoding.UriEncoded);
            request.AddQueryString("storage", AppConstants.STORAGE_GOOGLE);
            SendInternalRequestAsync<PurchaseResult>(request, false, (restResponse, exception) => {
                if (exception != null) {
                    if (complete != null)
                        complete(null, exception);
                } else {
                    PurchaseResult result = restResponse.Content;
                    // A null body is replaced by a failure result carrying a user-facing retry
                    // message.
                    if (result == null) {
                        result = new PurchaseResult();
                        result.Message = "Cannot process your payment right now. Please try again later!";
                        result.Result = false;
                    } else {
                        // Result depends on the status alone: a parsed body arriving with status
                        // 400 is reported as false, and only 200 gives true.
                        result.Result = (restResponse.HttpResponseMessage.StatusCode == System.Net.HttpStatusCode.OK);
                    }
                    if (complete != null)
                        complete(result, null);
                }
            });
        }

        /// <summary>
        /// The device id fills the URL segment before the mapping sender signs, so the substituted
        /// path is what gets hashed.
        /// </summary>
        public void GetPurchases(string requestUrl, string deviceId, Action<PurchaseCollection, Exception> complete) {
			RestRequest request = CreateRequest(requestUrl, HttpMethod.Get);        
            request.AddUrlSegment("x-torravex-device-token", deviceId);
            SendRequestAsync<PurchaseCollection>(request, false, complete);
        }

        public void GetTransferPurchaseToken(string requestUrl, string deviceId, Action<TransferPurchaseToken, Exception> complete) {
			RestRequest request = CreateRequest(requestUrl, HttpMethod.Get);        
            request.AddUrlSegment("x-torravex-device-token", deviceId);
            SendRequestAsync<TransferPurchaseToken>(request, false, complete);
        }
            
        /// <summary>
        /// Success is reported as a bool: true only for status 200, and false with the exception on
        /// transport failure. token.Trim() runs first, so a null token throws before any request is
        /// sent.
        /// </summary>
        public void SubmitTransferPurchaseToken(string requestUrl, string deviceId, string token, Action<bool, Exception> complete)
        {
			RestRequest request = CreateRequest(requestUrl, HttpMethod.Post);
            request.ContentType = PortableRest.ContentTypes.FormUrlEncoded;
            request.AddUrlSegment("x-torravex-device-token", deviceId);
            request.AddParameter("token", token.Trim(), ParameterEncoding.UriEncoded);
            SendInternalRequestAsync<string>(request, false, (restResponse, exception) => {
                if (exception != null) {
                    complete(false, exception);
                } else {
                    complete(restResponse.HttpResponseMessage.StatusCode == System.Net.HttpStatusCode.OK, exception);
                }
            });
        }

		/// <summary>
		/// Unlike SubmitPurchase, this uses the mapping sender, so a non-200 reply arrives as an
		/// exception rather than as a result with a false flag.
		/// </summary>
		public void SubmitProSubscription(string requestUrl, string deviceId, PurchaseType type, string receiptData, Action<ProSubscription, Exception> complete) {
			RestRequest request = CreateRequest(requestUrl, HttpMethod.Post);
			request.ContentType = PortableRest.ContentTypes.FormUrlEncoded;
			request.AddUrlSegment("x-torravex-device-token", deviceId);
			request.AddParameter("payload", receiptData, ParameterEncoding.UriEncoded);
			request.AddQueryString("storage", AppConstants.STORAGE_GOOGLE);
			SendRequestAsync<ProSubscription>(request, false, complete);
		}

		public void GetProSubscription(string requestUrl, string deviceId, Action<ProSubscription, Exception> complete) {
			RestRequest request = CreateRequest(requestUrl, HttpMethod.Get);        
			request.AddUrlSegment("x-torravex-device-token", deviceId);
			SendRequestAsync<ProSubscription>(request, false, complete);
		}
            
        public void GetConfig(Action<RemoteConfig, Exception> complete) {
            RestRequest request = CreateRequest(AppSettings2.ApiConfig.RootUrl + "/Config", HttpMethod.Get);      
            request.AddQueryString("version", AppInfo.VersionName);          
            SendRequestAsync<RemoteConfig>(request, false, complete);
        }

        /// <summary>
        /// The coupon code fills the {code} segment of the string-table resource, while the device
        /// id and user id go in the POST body, outside the signed URI.
        /// </summary>
        public void StartCouponTransaction(string couponCode, int userId, Action<Coupon, Exception> complete) {
            RestRequest request = CreateRequest(StringTable.GetString(19343), HttpMethod.Post);      
            request.AddUrlSegment("code", couponCode);
            request.AddParameter("x-torravex-device-token", DeviceUID.Id, ParameterEncoding.UriEncoded);
            request.AddParameter("userid", userId, ParameterEncoding.UriEncoded);
            SendRequestAsync<Coupon>(request, false, complete);
        }

        /// <summary>
        /// PUT to the same resource as StartCouponTransaction, with the token in the {code}
        /// segment. No callback is passed, so the caller learns nothing of the outcome.
        /// </summary>
        public void FinishCouponTransaction(string couponToken) {
			RestRequest request = CreateRequest(StringTable.GetString(19343), HttpMethod.Put);        
            request.AddUrlSegment("code", couponToken);
            SendInternalRequestAsync<string>(request, false, null);
        }

        /// <summary>
        /// Storage comes from the app constant, and the version name is sent alongside the version
        /// code that the sender appends.
        /// </summary>
        public void GetShopProducts(Action<ShopProduct, Exception> complete) {
            RestRequest request = CreateRequest(StringTable.GetString(19398), HttpMethod.Get);      
            request.AddQueryString("storage", AppConstants.STORAGE_GOOGLE);
            request.AddQueryString("version", AppInfo.VersionName);
            SendRequestAsync<ShopProduct>(request, true, complete);
        }

        /// <summary>
        /// Unlike GetShopProducts, storage comes from the string table and version is the version
        /// code.
        /// </summary>
        public void GetShopProductsByVersion(Action<ShopProductMoreList, Exception> complete) {
            RestRequest request = CreateRequest(StringTable.GetString(19429), HttpMethod.Get);  
            request.AddQueryString("storage", StringTable.GetString(19482));
            request.AddQueryString("version", AppInfo.VersionCode);
            SendRequestAsync<ShopProductMoreList>(request, true, complete);
        }

        /// <summary>
        /// The body is parsed straight into a list of AdItem; errors follow the mapping sender's
        /// rules.
        /// </summary>
        public void GetAdItems(Action<List<AdItem>, Exception> complete) {
            RestRequest request = CreateRequest(StringTable.GetString(19489), HttpMethod.Get);      
            SendRequestAsync<List<AdItem>>(request, true, complete);
        }
        #endregion
    }
}
