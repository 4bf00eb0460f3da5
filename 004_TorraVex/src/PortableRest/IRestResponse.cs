using System.Net.Http;

namespace PortableRest
{
    /// <summary>
    /// Interface for Rest Response
    /// </summary>
    public interface IRestResponse
    {
        /// <summary>
        /// The HttpResponseMessage returned from the http call. Useful when using
        /// IHttpClient to specify such things as a mock IHttpClient that accepts a
        /// message and returns a message.
        /// </summary>
        HttpResponseMessage HttpResponseMessage { get; }

        /// <summary>
        /// The HTTP Response as a string
        /// </summary>
        string ContentAsString { get; }
    }
}
