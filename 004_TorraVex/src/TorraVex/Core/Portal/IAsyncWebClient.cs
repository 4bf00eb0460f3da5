/*
 * Callback-based REST client contract over PortableRest. Each call reports either a typed response
 * or an exception through its complete action. Downloads also report progress as two 64-bit
 * counts.
 */
using PortableRest;
using System;
using System.Net;

namespace TorraVex.Core.Portal
{
    public interface IAsyncWebClient
    {
        string BaseUrl { get; set; }

        void Execute<T>(RestRequest request, Action<RestResponse<T>, Exception> complete) where T : class;
        void Execute<T>(RestRequest request, HttpStatusCode expectedStatusCode, Action<RestResponse<T>, Exception> complete) where T : class;
        void Download(RestRequest request, Action<Int64, Int64> progress, Action<byte[], Exception> complete);
        void Download(string url, Action<Int64, Int64> progress, Action<byte[], Exception> complete);
    }
}
