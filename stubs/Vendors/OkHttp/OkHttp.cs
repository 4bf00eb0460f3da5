// Stand-in for the Square.OkHttp (OkHttp 2.x) binding: requests, calls and responses, sent for
// real through System.Net.Http.HttpClient. A call's callback runs on a worker thread, as OkHttp's
// dispatcher does; gzip replies are inflated before the body is read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Android.Runtime;

namespace Square.OkHttp
{
    [Register("com/squareup/okhttp/OkHttpClient", DoNotGenerateAcw = true)]
    public class OkHttpClient : Java.Lang.Object
    {
        HttpClient http;
        bool followSslRedirects = true;

        /// <summary>
        /// Here this turns every automatic redirect on or off, while OkHttp's setting covers only
        /// redirects between http and https.
        /// </summary>
        public OkHttpClient SetFollowSslRedirects(bool followProtocolRedirects)
        {
            followSslRedirects = followProtocolRedirects;
            http = null;
            return this;
        }

        public Call NewCall(Request request) => new Call(this, request);

        internal HttpClient Http
        {
            get
            {
                return http ?? (http = new HttpClient(new HttpClientHandler
                {
                    AllowAutoRedirect = followSslRedirects,
                    AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate,
                }));
            }
        }
    }

    [Register("com/squareup/okhttp/Callback", "", "Square.OkHttp.ICallbackInvoker")]
    public interface ICallback : IJavaObject
    {
        void OnFailure(Request request, Java.IO.IOException e);
        void OnResponse(Response response);
    }

    [Register("com/squareup/okhttp/Call", DoNotGenerateAcw = true)]
    public class Call : Java.Lang.Object
    {
        readonly OkHttpClient client;
        readonly Request request;
        bool executed;

        internal Call(OkHttpClient client, Request request)
        {
            this.client = client;
            this.request = request;
        }

        /// <summary>Sends the request on a worker thread; the callback gets the response or the failure.</summary>
        public void Enqueue(ICallback responseCallback)
        {
            MarkExecuted();
            Task.Run(async () =>
            {
                Response response;
                try
                {
                    response = await Send().ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    responseCallback.OnFailure(request, new Java.IO.IOException((e.InnerException ?? e).Message));
                    return;
                }
                try
                {
                    responseCallback.OnResponse(response);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("OkHttp: callback failure for " + request.UrlString() + ": " + e);
                }
            });
        }

        void MarkExecuted()
        {
            if (executed)
                throw new InvalidOperationException("Already Executed");
            executed = true;
        }

        async Task<Response> Send()
        {
            using (var message = request.ToHttpRequest())
            {
                var reply = await client.Http.SendAsync(message, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false);
                return new Response(reply);
            }
        }
    }

    [Register("com/squareup/okhttp/Request", DoNotGenerateAcw = true)]
    public sealed class Request : Java.Lang.Object
    {
        readonly string url;
        readonly string method;
        readonly List<KeyValuePair<string, string>> headers;
        readonly RequestBody body;

        Request(Builder builder)
        {
            url = builder.url;
            method = builder.method;
            headers = new List<KeyValuePair<string, string>>(builder.headers);
            body = builder.body;
        }

        public string UrlString() => url;

        internal HttpRequestMessage ToHttpRequest()
        {
            var message = new HttpRequestMessage(new HttpMethod(method), url);
            if (body != null)
                message.Content = body.ToContent();
            foreach (var header in headers)
            {
                if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value))
                {
                    // A header that HttpRequestMessage accepts only as a content header, such as
                    // Content-Type, gives a request without a body an empty body here; OkHttp
                    // sends that header with no body.
                    message.Content = message.Content ?? new ByteArrayContent(new byte[0]);
                    message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }
            return message;
        }

        [Register("com/squareup/okhttp/Request$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            internal string url;
            internal string method = "GET";
            internal readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
            internal RequestBody body;

            public Builder Url(string url)
            {
                if (url == null)
                    throw new ArgumentNullException(nameof(url));
                if (!Uri.TryCreate(url, UriKind.Absolute, out var parsed) || (parsed.Scheme != "http" && parsed.Scheme != "https"))
                    throw new ArgumentException("unexpected url: " + url);
                this.url = url;
                return this;
            }

            /// <summary>Sets the header, replacing any value it had.</summary>
            public Builder Header(string name, string value)
            {
                RemoveHeader(name);
                return AddHeader(name, value);
            }

            /// <summary>Adds a value to the header, keeping those it had.</summary>
            public Builder AddHeader(string name, string value)
            {
                // The name and value are not checked here; OkHttp throws on a null name or value,
                // or on one with characters a header cannot hold.
                headers.Add(new KeyValuePair<string, string>(name, value));
                return this;
            }

            Builder RemoveHeader(string name)
            {
                headers.RemoveAll(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase));
                return this;
            }

            public Builder Method(string method, RequestBody body)
            {
                if (string.IsNullOrEmpty(method))
                    throw new ArgumentException("method == null || method.length() == 0");
                // Any method may carry a body here; OkHttp throws when a GET or HEAD is given one.
                this.method = method;
                this.body = body;
                return this;
            }

            /// <summary>Sets the Cache-Control header from the directives (none removes it).</summary>
            public Builder CacheControl(CacheControl cacheControl)
            {
                var value = cacheControl.ToString();
                return value.Length == 0 ? RemoveHeader("Cache-Control") : Header("Cache-Control", value);
            }

            public Request Build()
            {
                if (url == null)
                    throw new InvalidOperationException("url == null");
                return new Request(this);
            }
        }
    }

    [Register("com/squareup/okhttp/CacheControl", DoNotGenerateAcw = true)]
    public sealed class CacheControl : Java.Lang.Object
    {
        readonly string directives;

        CacheControl(string directives)
        {
            this.directives = directives;
        }

        /// <summary>Always asks the server, never a cache.</summary>
        public static CacheControl ForceNetwork { get; } = new CacheControl("no-cache");

        public override string ToString() => directives;
    }

    [Register("com/squareup/okhttp/MediaType", DoNotGenerateAcw = true)]
    public sealed class MediaType : Java.Lang.Object
    {
        readonly string value;

        MediaType(string value, string charset)
        {
            this.value = value;
            Charset = charset;
        }

        internal string Charset { get; }

        /// <summary>The media type in the string, or null when it is not one.</summary>
        public static MediaType Parse(string @string)
        {
            if (@string == null || !MediaTypeHeaderValue.TryParse(@string, out var parsed))
                return null;
            return new MediaType(@string, parsed.CharSet);
        }

        public override string ToString() => value;
    }

    [Register("com/squareup/okhttp/RequestBody", DoNotGenerateAcw = true)]
    public sealed class RequestBody : Java.Lang.Object
    {
        readonly MediaType contentType;
        readonly byte[] content;

        RequestBody(MediaType contentType, byte[] content)
        {
            this.contentType = contentType;
            this.content = content;
        }

        /// <summary>The text in the media type's charset (UTF-8 when it names none).</summary>
        public static RequestBody Create(MediaType contentType, string content)
        {
            var encoding = Encoding.UTF8;
            if (contentType?.Charset != null)
            {
                try { encoding = Encoding.GetEncoding(contentType.Charset); }
                catch (ArgumentException) { }
            }
            // The media type is kept as given; OkHttp adds charset=utf-8 to it when it names no
            // charset. Null text gives an empty body here, where OkHttp throws.
            return new RequestBody(contentType, encoding.GetBytes(content ?? string.Empty));
        }

        /// <summary>
        /// A null array gives an empty body here; OkHttp throws for it.
        /// </summary>
        public static RequestBody Create(MediaType contentType, byte[] content) => new RequestBody(contentType, content ?? new byte[0]);

        internal HttpContent ToContent()
        {
            var result = new ByteArrayContent(content);
            if (contentType != null)
                result.Headers.TryAddWithoutValidation("Content-Type", contentType.ToString());
            return result;
        }
    }

    [Register("com/squareup/okhttp/Response", DoNotGenerateAcw = true)]
    public sealed class Response : Java.Lang.Object
    {
        readonly HttpResponseMessage reply;
        readonly ResponseBody body;

        internal Response(HttpResponseMessage reply)
        {
            this.reply = reply;
            body = new ResponseBody(reply.Content);
        }

        public int Code() => (int)reply.StatusCode;

        /// <summary>True for a 2xx code.</summary>
        public bool IsSuccessful => Code() >= 200 && Code() < 300;

        public string Header(string name)
        {
            if (reply.Headers.TryGetValues(name, out var values) || reply.Content.Headers.TryGetValues(name, out values))
                return values.LastOrDefault();
            return null;
        }

        public ResponseBody Body() => body;
    }

    [Register("com/squareup/okhttp/ResponseBody", DoNotGenerateAcw = true)]
    public sealed class ResponseBody : Java.Lang.Object
    {
        readonly HttpContent content;

        internal ResponseBody(HttpContent content)
        {
            this.content = content;
        }

        /// <summary>The Content-Length, or -1 when the server did not say.</summary>
        public long ContentLength() => content.Headers.ContentLength ?? -1;

        public Stream ByteStream() => content.ReadAsStreamAsync().GetAwaiter().GetResult();

        public byte[] Bytes() => content.ReadAsByteArrayAsync().GetAwaiter().GetResult();

        public void Close() => content.Dispose();

        /// <summary>The body as text, in the charset of its Content-Type (UTF-8 when it names none).</summary>
        public string String()
        {
            var bytes = Bytes();
            var encoding = Encoding.UTF8;
            var charset = content.Headers.ContentType?.CharSet;
            if (!string.IsNullOrEmpty(charset))
            {
                try { encoding = Encoding.GetEncoding(charset.Trim('"')); }
                catch (ArgumentException) { }
            }
            return encoding.GetString(bytes);
        }
    }
}
