/*
 * Sends REST requests through one shared OkHttp client and reports every result through callbacks
 * instead of return values. CreateRequest turns a PortableRest request into an OkHttp request
 * built from BaseUrl, the request headers and, for methods that carry one, a body. Execute and
 * Download enqueue that request, and their DelegatingCallback lambdas turn the reply into a
 * RestResponse via CreateResponse or into raw bytes via DownloadImpl. GetContentStream inflates
 * gzip bodies for both paths. The OkHttp client and JsonSettings are static and shared by all
 * instances, while BaseUrl belongs to each instance. Exceptions raised while building or handling
 * a call are logged to the console and handed to complete rather than thrown.
 */
using System;
using System.Net;
using System.Text;
using System.Net.Http;
using System.Linq;
using System.IO.Compression;
using System.IO;

using Android.OS;
using Android.Util;

using Newtonsoft.Json;

using PortableRest;

using Java.Security;
using Java.Net;
using Java.Security.Cert;
using Javax.Net.Ssl;

using Square.OkHttp;

using AdCallbacks;

using TorraVex.Core.Services;
using TorraVex.Core.Portal;

namespace TorraVex.Droid.Network
{
	public class OkHttpWebApiClient : IAsyncWebClient
	{
		public static readonly JsonSerializerSettings JsonSettings;
		/// <summary>
		/// Shared by every instance and every call, so connection pooling and client settings apply
		/// process-wide.
		/// </summary>
		static OkHttpClient okClient;
		string baseUrl;
		
		/// <summary>
		/// Runs once before the type is first used; a failure in CreateOkHttpClient surfaces as a
		/// TypeInitializationException on that first use.
		/// </summary>
		static OkHttpWebApiClient ()
		{
			JsonSettings = new JsonSerializerSettings ();
			// With Ignore, JSON nulls are skipped while deserializing, so those target properties
			// keep their constructor defaults.
			JsonSettings.NullValueHandling = NullValueHandling.Ignore;
			
			okClient = CreateOkHttpClient ();
		}
		
		static OkHttpClient CreateOkHttpClient()
		{
			try
			{
				var client = new Square.OkHttp.OkHttpClient();
				
				// Lets OkHttp follow redirects that switch between HTTP and HTTPS.
				client
                    .SetFollowSslRedirects(true);
				
				return client;
			}
			catch(Exception e)
			{
				throw new InvalidOperationException("Exception while creating an OkHttpClient!", e);
			}
		}

        /// <summary>
        /// Builds the URL from GetResourceUri(BaseUrl), so BaseUrl must be set first; the header
        /// fold reuses the one builder because AddHeader returns it, and repeated keys are appended
        /// rather than replaced.
        /// </summary>
        public Square.OkHttp.Request CreateRequest(PortableRest.RestRequest request)
		{
			var httpRequest = new Square.OkHttp.Request.Builder()
				.Url(request.GetResourceUri(BaseUrl).AbsoluteUri);

			request.Headers.Aggregate(httpRequest, (builder, header) => builder.AddHeader(header.Key, header.Value));
		
			// GET, DELETE, HEAD and TRACE are sent without a body; any other method, e.g.
			// HttpMethod.Post giving "POST", carries the request body with its content type.
			if (request.Method != HttpMethod.Get &&
			    request.Method != HttpMethod.Delete &&
			    request.Method != HttpMethod.Head &&
			    request.Method != HttpMethod.Trace
				)
				httpRequest.Method (request.Method.ToString().ToUpperInvariant(), 
				                    RequestBody.Create (MediaType.Parse(request.GetContentType()), request.GetRequestBody()));
			else
				httpRequest.Method (request.Method.ToString().ToUpperInvariant(), null);
			
			// Bypasses OkHttp's response cache for every request built here.
			httpRequest.CacheControl(CacheControl.ForceNetwork);
			
			return httpRequest.Build();
		}

        /// <summary>
        /// Returns the inflated body only when Content-Encoding is exactly "gzip" (case-sensitive);
        /// otherwise null, and callers read the raw body themselves.
        /// </summary>
        MemoryStream GetContentStream (Response ok)
		{
			if (ok.Header ("Content-Encoding") == "gzip") {
				var os = new MemoryStream();
				// Bytes() loads the whole compressed body into memory before inflating.
				var byteStream = new MemoryStream(ok.Body().Bytes());
				using (var zs = new GZipStream(byteStream, CompressionMode.Decompress)) 
				{
					var buffer = new byte[1024];

					// Copies in 1 KB chunks until Read returns 0 at the end of the stream.
					while (true)
					{
						int bytesRead = zs.Read(buffer, 0, buffer.Length);

						if (bytesRead != 0)
							os.Write (buffer, 0, bytesRead);
						else
							break;
					}
				}
				
				return os;
			}

			return null;
		}
		
		public RestResponse<T> CreateResponse<T>(Response response)
			where T : class
		{
		    if (response != null)
		    {
				// A non-success reply closes its body and yields a status-only response, with both
				// content and raw string null.
				if (!response.IsSuccessful)
				{
				    response.Body().Close();
				    return new RestResponse<T>(new HttpResponseMessage((System.Net.HttpStatusCode)response.Code()), null, null);
				}
			}
		
		
            string responseString;
		    // A null stream is allowed here; using simply skips disposal.
		    using (var stream = GetContentStream(response))
		    {
				responseString = stream != null
		    		? Encoding.UTF8.GetString(stream.ToArray()) 
					: response.Body().String();
			}
			var result = new HttpResponseMessage((System.Net.HttpStatusCode)response.Code());
			result.Content = new StringContent(responseString);

			T content = null;
			// Only exactly 200 fills content; a 201 or 204 keeps the raw string but leaves content
			// null.
			if (result.StatusCode == HttpStatusCode.OK)
			{
				// When T is string the raw text is returned as is, with no JSON parsing.
				if (typeof(T) == typeof(string))
				{
					content = (T)((object)responseString);
				}
				else
				{
					content = JsonConvert.DeserializeObject<T>(responseString, JsonSettings);
				}
			}

			return new RestResponse<T>(result, content, responseString);
		}

        public string BaseUrl
		{
			get{ return baseUrl; }
			set{ baseUrl = value; }
		}

        /// <summary>
        /// Enqueue returns at once; complete later receives either a response with a null error, or
        /// a null response with the transport error.
        /// </summary>
        public void Execute<T>(PortableRest.RestRequest request, Action<RestResponse<T>, Exception> complete) where T : class
        {
			try
			{
				var httpRequest = CreateRequest(request);
				
				var call = okClient.NewCall(httpRequest);
				call.Enqueue (new DelegatingCallback((Response httpResponse, Exception err) =>
				{
					try
					{
						RestResponse<T> restResponse = null;
						if (err == null)
						{
							restResponse = CreateResponse<T>(httpResponse);
						}
						
						if (complete != null)
						{
							complete(restResponse, err);
						}
					}
					catch(Exception e)
					{
                        // Exceptions from CreateResponse, such as a JSON parse failure, end here
                        // and reach complete with a null response.
                        System.Console.WriteLine("TorraVexOnline::$" + e);
		
						// last chance handler for exceptions, just to prevent crashing the app!
						if (complete != null)
						{
							complete(null, e);
						}
					}
				}));
			}
			catch(Exception e)
			{
                System.Console.WriteLine("TorraVexOnline::$" + e);
		
				// last chance handler for exceptions, just to prevent crashing the app!
				if (complete != null)
					complete (null, e);
			}
        }

        /// <summary>
        /// Same flow as the other Execute, but a status other than expectedStatusCode is reported
        /// as an error together with the response; e.g. expecting Created and getting 200 passes
        /// the parsed response plus an Exception.
        /// </summary>
        public void Execute<T>(PortableRest.RestRequest request, HttpStatusCode expectedStatusCode, Action<RestResponse<T>, Exception> complete) where T : class
        {
			try
			{
                var httpRequest = CreateRequest(request);
				
				var call = okClient.NewCall(httpRequest);
				call.Enqueue (new DelegatingCallback((Response httpResponse, Exception err) =>
				{
					try
					{
						RestResponse<T> restResponse = null;
						if (err == null)
						{
							restResponse = CreateResponse<T>(httpResponse);
							// Non-success replies also reach this check, because CreateResponse
							// still returns their status code.
							if (restResponse.HttpResponseMessage.StatusCode != expectedStatusCode)
							{
								err = new Exception(string.Format("Expected status code {0}, but received {1} instead", expectedStatusCode, restResponse.HttpResponseMessage.StatusCode));
							}
						}
						
						if (complete != null)
						{
							complete(restResponse, err);
						}
					}
					catch(Exception e)
					{
                        System.Console.WriteLine("TorraVexOnline::$" + e);
		
						// last chance handler for exceptions, just to prevent crashing the app!
						if (complete != null)
						{
							complete(null, e);
						}
					}
				}));
			}
			catch(Exception e)
			{
                System.Console.WriteLine("TorraVexOnline::$" + e);
		
				// last chance handler for exceptions, just to prevent crashing the app!
				if (complete != null)
					complete (null, e);
			}
        }

        /// <summary>
        /// Delivers the whole body as bytes, inflated when gzip. The status code is not examined,
        /// so any reply that arrives, a 404 included, delivers its bytes with a null error.
        /// </summary>
        void DownloadImpl (Request httpRequest, Action<long, long> progress, Action<byte[], Exception> complete)
        {
			try
			{
				var call = okClient.NewCall(httpRequest);
				call.Enqueue (new DelegatingCallback((Response httpResponse, Exception err) =>
			    {
					try
					{
						// Without a response, complete gets only the transport error.
						if (httpResponse == null || err != null)
					    {
					        if (complete != null)
					            complete (null, err);
			
					        return;
					    }
			
						byte[] data = null;
			            if (err == null)
						{
							using (var stream = GetContentStream(httpResponse))
					        {
						        data = stream != null 
						        	? stream.ToArray()
						        	: httpResponse.Body().Bytes();
					        }
					    }
			
					    // Called once, after the full body is read, with the body's content length
					    // as both done and total.
					    if (progress != null)
					        progress (
					            httpResponse.Body().ContentLength(), 
					            httpResponse.Body().ContentLength ()
					            ); 
				        // No support for intermediate and throttled progress updates unfortunately.
				        // Throttled requests need to fetch chunks independently, that's too much work for now.
			
					    if (complete != null)
					        complete (data, err); 
					}
					catch(Exception e)
					{
	                    System.Console.WriteLine("TorraVexOnline::$" + e);
			
						// last chance handler for exceptions, just to prevent crashing the app!
						if (complete != null)
						{
							complete(null, e);
						}
					}
			    }));
			}
			catch(Exception e)
			{
                System.Console.WriteLine("TorraVexOnline::$" + e);
		
				// last chance handler for exceptions, just to prevent crashing the app!
				if (complete != null)
                    complete (null, e);
			}
        }

        /// <summary>
        /// Goes through CreateRequest, so BaseUrl, the request headers and ForceNetwork all apply.
        /// </summary>
        public void Download(PortableRest.RestRequest request, Action<long, long> progress, Action<byte[], Exception> complete)
        {
			try
			{
				var httpRequest = CreateRequest(request);
                DownloadImpl(httpRequest, progress, complete);
			}
			catch(Exception e)
			{
                System.Console.WriteLine("TorraVexOnline::$" + e);
		
				// last chance handler for exceptions, just to prevent crashing the app!
				if (complete != null)
                    complete (null, e);
			}
        }

        /// <summary>
        /// Uses the trimmed URL as is, ignoring BaseUrl, as a plain GET with a no-cache header; an
        /// invalid URL throws inside the try and reaches complete.
        /// </summary>
        public void Download(string url, Action<long, long> progress, Action<byte[], Exception> complete)
        {
			try
			{
                var httpRequest = new Request.Builder()
					.Url(url.Trim())
					.Method("GET", null)
					.Header("Cache-Control", "no-cache")
					.CacheControl(CacheControl.ForceNetwork)
					.Build();

                DownloadImpl(httpRequest, progress, complete);
			}
			catch(Exception e)
			{
                System.Console.WriteLine("TorraVexOnline::$" + e);
		
				// last chance handler for exceptions, just to prevent crashing the app!
				if (complete != null)
                    complete (null, e);
			}
        }
	}
}
