/*
 * Builds an HttpRequestMessage from a RestRequest, sends it, and wraps the reply in a
 * RestResponse. BaseUrl resolves relative resources. SetUserAgent must run before SendAsync for
 * its header to be sent. JsonSerializerSettings controls how the body is read. A non-success
 * status does not throw here: the caller gets the response with Content left null and the raw text
 * kept.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TorraVex.Core.Utilities;

namespace PortableRest
{
    /// <summary>
    /// Sends RestRequests over HttpClient (from the given factory, or a plain one when the factory
    /// is null) and reads the JSON reply into the requested type.
    /// </summary>
    public class RestClient
    {
        private readonly IHttpClientFactory _httpClientFactory;
        /// <summary>
        /// Null until SetUserAgent runs; while it is null or empty, no User-Agent header is added.
        /// </summary>
        private string _userAgent;

        public RestClient() : this(null)
        {
        }

        public RestClient(IHttpClientFactory httpClientFactory)
        {
            _httpClientFactory = httpClientFactory;
        }

        public string BaseUrl { get; set; }

        public JsonSerializerSettings JsonSerializerSettings { get; set; }

        /// <summary>
        /// The User-Agent sent with every request: the display name followed by the name and
        /// version of T's assembly.
        /// </summary>
        public void SetUserAgent<T>(string displayAgent)
        {
            var assemblyName = typeof(T).Assembly.GetName();
            string product = string.Format("{0}/{1}", assemblyName.Name, assemblyName.Version);
            // A null or empty displayAgent leaves only the "Name/Version" part, with no
            // parentheses.
            _userAgent = string.IsNullOrEmpty(displayAgent) ? product : string.Format("{0} ({1})", displayAgent, product);
        }

        public async Task<RestResponse<T>> SendAsync<T>(RestRequest request) where T : class
        {
            // Without a factory, each call makes a new client.
            HttpClient client = _httpClientFactory != null ? _httpClientFactory.CreateHttpClient() : new HttpClient();
            using (var message = new HttpRequestMessage(request.Method, request.GetResourceUri(BaseUrl)))
            {
                foreach (var header in request.Headers)
                    message.Headers.TryAddWithoutValidation(header.Key, header.Value);
                if (!string.IsNullOrEmpty(_userAgent))
                    message.Headers.TryAddWithoutValidation("User-Agent", _userAgent);

                // Only methods other than GET, HEAD, DELETE and TRACE carry a body, built from the
                // request's parameters and labelled with its content type's media type.
                if (request.Method != HttpMethod.Get && request.Method != HttpMethod.Head
                    && request.Method != HttpMethod.Delete && request.Method != HttpMethod.Trace)
                {
                    message.Content = new StringContent(request.GetRequestBody(), Encoding.UTF8, request.GetContentType());
                }

                var response = await client.SendAsync(message).ConfigureAwait(false);
                // The text is read whatever the status, so error bodies still reach the caller
                // through RestResponse.ContentAsString.
                string text = response.Content != null ? await response.Content.ReadAsStringAsync().ConfigureAwait(false) : null;

                T content = null;
                if (response.IsSuccessStatusCode && !string.IsNullOrEmpty(text))
                {
                    // A string T gets the text unparsed; any other type is parsed as JSON, with
                    // default settings when none were set.
                    if (typeof(T) == typeof(string))
                        content = (T)(object)text;
                    else
                        content = JsonConvert.DeserializeObject<T>(text, JsonSerializerSettings ?? new JsonSerializerSettings());
                }
                return new RestResponse<T>(response, content, text);
            }
        }
    }
}
