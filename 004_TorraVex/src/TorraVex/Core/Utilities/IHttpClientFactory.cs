/*
 * Creates HttpClient instances, so callers obtain clients through one factory.
 */
using System.Net.Http;

namespace TorraVex.Core.Utilities
{
    public interface IHttpClientFactory
    {
        HttpClient CreateHttpClient();
    }
}
