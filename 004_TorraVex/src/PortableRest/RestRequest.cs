/*
 * Collects what one HTTP call needs and turns it into a URI, a content type and a body for
 * RestClient. Segments and query strings shape only the URI. Parameters shape only the body, which
 * RestClient asks for only on methods that carry one. GetResourceUri works in a fixed order:
 * placeholders first, then the join with the base URL, then the query. A '?' already in the
 * resource therefore decides whether the query starts with '?' or '&'.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace PortableRest
{
    /// <summary>
    /// One HTTP request: a resource (absolute, or relative to the client's base URL) with
    /// {name} segments, query strings, headers and body parameters encoded by ContentType.
    /// </summary>
    public class RestRequest
    {
        private readonly List<KeyValuePair<string, string>> _headers = new List<KeyValuePair<string, string>>();
        private readonly List<KeyValuePair<string, object>> _queryStrings = new List<KeyValuePair<string, object>>();
        /// <summary>
        /// Keyed by name, so adding the same segment again replaces the earlier value.
        /// </summary>
        private readonly Dictionary<string, string> _urlSegments = new Dictionary<string, string>();
        private readonly List<Parameter> _parameters = new List<Parameter>();

        public RestRequest(string resource) : this(resource, HttpMethod.Get)
        {
        }

        public RestRequest(string resource, HttpMethod method)
        {
            // A null resource becomes empty, which later resolves to the base URL itself; a null
            // method falls back to GET.
            Resource = resource ?? "";
            Method = method ?? HttpMethod.Get;
            ContentType = ContentTypes.FormUrlEncoded;
        }

        public string Resource { get; set; }

        public HttpMethod Method { get; set; }

        public ContentTypes ContentType { get; set; }

        /// <summary>
        /// Headers in the order they were added; a name added twice is sent twice.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> Headers
        {
            get { return _headers; }
        }

        public void AddHeader(string name, string value)
        {
            _headers.Add(new KeyValuePair<string, string>(name, value));
        }

        public void AddQueryString(string name, object value)
        {
            _queryStrings.Add(new KeyValuePair<string, object>(name, value));
        }

        /// <summary>
        /// Fills the "{name}" placeholder of the resource; a resource without it is left as it is.
        /// </summary>
        public void AddUrlSegment(string name, string value)
        {
            _urlSegments[name] = value;
        }

        public void AddParameter(string name, object value, ParameterEncoding encoding)
        {
            _parameters.Add(new Parameter { Name = name, Value = value, Encoding = encoding });
        }

        public void AddParameter(object value)
        {
            // An unnamed parameter; as the only parameter of a JSON request it becomes the whole
            // body.
            AddParameter(null, value, ParameterEncoding.UriEncoded);
        }

        /// <summary>
        /// The full address: segments filled, query strings appended, and a relative resource
        /// joined to baseUrl with exactly one '/' between them.
        /// </summary>
        public Uri GetResourceUri(string baseUrl)
        {
            string resource = Resource;
            foreach (var segment in _urlSegments)
                resource = resource.Replace("{" + segment.Key + "}", Uri.EscapeDataString(segment.Value ?? ""));

            if (!string.IsNullOrEmpty(baseUrl) && !IsAbsolute(resource))
            {
                if (resource.Length == 0 || resource.StartsWith("?", StringComparison.Ordinal))
                    resource = baseUrl + resource;
                else
                    resource = baseUrl.TrimEnd('/') + "/" + resource.TrimStart('/');
            }

            if (_queryStrings.Count > 0)
            {
                string query = string.Join("&", _queryStrings.Select(q =>
                    Uri.EscapeDataString(q.Key ?? "") + "=" + Uri.EscapeDataString(ToText(q.Value))));
                // A resource "list?a=1" with query string b=2 ends as "list?a=1&b=2"; a null value
                // gives "b=".
                resource += (resource.Contains("?") ? "&" : "?") + query;
            }

            return new Uri(resource, IsAbsolute(resource) ? UriKind.Absolute : UriKind.Relative);
        }

        public string GetContentType()
        {
            // Any value other than Json, Xml and ByteArray, FormUrlEncoded included, is sent as a
            // form.
            switch (ContentType)
            {
                case ContentTypes.Json:
                    return "application/json";
                case ContentTypes.Xml:
                    return "application/xml";
                case ContentTypes.ByteArray:
                    return "application/octet-stream";
                default:
                    return "application/x-www-form-urlencoded";
            }
        }

        /// <summary>
        /// The body for the parameters: "name=value" pairs joined by '&' for forms, a JSON object of
        /// the parameters (or the one unnamed parameter itself) for JSON, the raw value otherwise.
        /// </summary>
        public string GetRequestBody()
        {
            switch (ContentType)
            {
                case ContentTypes.Json:
                    // A single parameter without a name is serialized alone, so a model object
                    // becomes the body itself. Otherwise names key a JSON object, a null name
                    // becomes the key "", and a repeated name keeps its last value.
                    if (_parameters.Count == 1 && string.IsNullOrEmpty(_parameters[0].Name))
                        return JsonConvert.SerializeObject(_parameters[0].Value);
                    var body = new Dictionary<string, object>();
                    foreach (var p in _parameters)
                        body[p.Name ?? ""] = p.Value;
                    return JsonConvert.SerializeObject(body);
                case ContentTypes.FormUrlEncoded:
                    // Each value is encoded by its own ParameterEncoding; names are always
                    // escaped.
                    return string.Join("&", _parameters.Select(p =>
                        Uri.EscapeDataString(p.Name ?? "") + "=" + Encode(p)));
                default:
                    // Other content types send the values' texts joined with no separator and
                    // ignore the names.
                    return string.Concat(_parameters.Select(p => ToText(p.Value)));
            }
        }

        private static string Encode(Parameter p)
        {
            switch (p.Encoding)
            {
                case ParameterEncoding.Unencoded:
                    return ToText(p.Value);
                case ParameterEncoding.Base64:
                case ParameterEncoding.ByteArray:
                    // A byte array is used as it is, any other value as the UTF-8 bytes of its
                    // text; "hi" becomes "aGk=", then "aGk%3D" once escaped.
                    var bytes = p.Value as byte[] ?? Encoding.UTF8.GetBytes(ToText(p.Value));
                    return Uri.EscapeDataString(Convert.ToBase64String(bytes));
                default:
                    return Uri.EscapeDataString(ToText(p.Value));
            }
        }

        private static string ToText(object value)
        {
            if (value == null)
                return "";
            // Invariant culture keeps numbers the same across device locales: 1.5 always gives
            // "1.5", never "1,5".
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static bool IsAbsolute(string resource)
        {
            return resource.StartsWith("http://", StringComparison.OrdinalIgnoreCase)
                || resource.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
        }

        private class Parameter
        {
            public string Name;
            public object Value;
            public ParameterEncoding Encoding;
        }
    }
}
