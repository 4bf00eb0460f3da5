using PortableRest;
using System.Linq;
using System.Net;

namespace TorraVex.Core.Portal
{
    /// <summary>
    /// IWebClient interface provides ways to communicate to external servers 
    /// </summary>
    public interface IWebClient
    {
        /// <summary>
        /// Requests are resolved against this base URL.
        /// </summary>
        string BaseUrl { get; set; }

        /// <summary>
        /// Execute the specified request
        /// </summary>
        /// <param name="request">Request</param>
        RestResponse<T> Execute<T>(RestRequest request) where T : class;

        /// <summary>
        /// Execute the specified request with the HttpResponse's expected Successful Status Code returned from the server
        /// </summary>
        /// <param name="request">Request</param>
        /// <param name="expectedStatusCode">Expected HTTP response status code</param>
        RestResponse<T> Execute<T>(RestRequest request, HttpStatusCode expectedStatusCode) where T : class;
    }
}
