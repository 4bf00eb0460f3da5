/*
 * Sends REST requests through PortableRest for callers of IWebClient and blocks until each
 * response arrives. Every Execute call builds a fresh RestClient from the stored factory and base
 * URL, so changing BaseUrl or HttpClientFactory affects only later calls. The status-code overload
 * runs the plain overload, then rejects any response whose code differs from the expected one.
 * Constructing an instance also registers a certificate check on the process-wide
 * ServicePointManager.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using TorraVex.Core.Portal;
using PortableRest;
using TorraVex.Core.Utilities;
using TorraVex.Core;
using Newtonsoft.Json;

namespace AdCallbacks
{
    class PortalWebClient : IWebClient
    {
        IHttpClientFactory _httpClientFactory;
        string _baseUrl;

        public PortalWebClient(string baseUrl, IHttpClientFactory factory)
        {
            this.BaseUrl = baseUrl;
            this.HttpClientFactory = factory;
            // The handler is added to a static event on every construction, so it covers all
            // ServicePointManager-based connections in the process, not only this client's.
            ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(MyCertificateValidationCallback);
        }

        public IHttpClientFactory HttpClientFactory {
            get {
                return _httpClientFactory;
            }
            set {
                _httpClientFactory = value;
            }
        }

        public string BaseUrl {
            get {
                return _baseUrl;
            }
            set {
                _baseUrl = value;
            }
        }

        #region  Test

        /// <summary>
        /// Accepts a server certificate only when the TLS stack reported no chain, name or
        /// availability errors.
        /// </summary>
        private static bool MyCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        #endregion

        #region Common Methods

        public virtual RestResponse<T> Execute<T> (RestRequest request) where T : class
        {
            RestClient client = new RestClient(HttpClientFactory);

            client.SetUserAgent<PortalWebClient> (StringTable.GetString(19500));
            // A null BaseUrl leaves whatever base the new RestClient starts with.
            if (BaseUrl != null) {
                client.BaseUrl = BaseUrl;
            }

            try {
                // Blocking on Result wraps a request failure in an AggregateException, and that
                // becomes the inner exception of the ApplicationException below.
                var response = client.SendAsync<T> (request).Result;
                return response;
            } catch (Exception ex) {
                Console.WriteLine (ex);
                throw new ApplicationException ("Cloud query error", ex);
            }
        }

        public virtual RestResponse<T> Execute<T> (RestRequest request, HttpStatusCode expectedStatusCode) where T : class
        {
            var response = Execute<T> (request);
            // Any mismatch raises a plain Exception, including another success code such as 201
            // when 200 was expected. The message carries the resource, both codes and the reason
            // phrase.
            if (response.HttpResponseMessage.StatusCode != expectedStatusCode) {
                string message = string.Format ("{0}: Expected StatusCode = {1}; Actual = {2}; ReasonPhrase = {3}", request.Resource,
                                     expectedStatusCode, response.HttpResponseMessage.StatusCode, response.HttpResponseMessage.ReasonPhrase);
                throw new Exception (message);
            }
            return response;
        }

        #endregion

    }

}
