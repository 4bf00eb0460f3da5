using System.Net.Http;

namespace PortableRest
{
    /// <summary>
    /// A response: the HTTP message, its body as text, and the body read as T.
    /// </summary>
    public class RestResponse<T> : IRestResponse where T : class
    {
        public RestResponse(HttpResponseMessage httpResponseMessage, T content, string contentAsString)
        {
            HttpResponseMessage = httpResponseMessage;
            Content = content;
            ContentAsString = contentAsString;
        }

        public HttpResponseMessage HttpResponseMessage { get; private set; }

        public string ContentAsString { get; private set; }

        public T Content { get; private set; }
    }
}
