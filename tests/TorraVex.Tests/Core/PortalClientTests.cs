/*
 * Checks the portal client the app resolves from its container against a local HTTP listener. The
 * constructor starts the core on a temporary data folder, starts the listener and points
 * ApiConfig.RootUrl at it, and Dispose undoes these steps. GetManga turns the client's callback
 * into a blocking call with a timeout, so each test reads the result and error directly. The
 * listener answers every request with the current status field and the same JSON body, and records
 * each request so the first test can inspect it.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using AdCallbacks;
using Android.Content;
using Cirrious.CrossCore;
using TorraVex.Core;
using TorraVex.Core.Models;
using TorraVex.Core.Portal;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;
using TorraVex.Core.WebServices;

namespace TorraVex.Tests.Core
{
    /// <summary>
    /// The app's portal client, as the app resolves it, against a local listener that the app is
    /// pointed at through ApiConfig.RootUrl.
    /// </summary>
    [Collection("Mvx")]
    public class PortalClientTests : IDisposable
    {
        readonly TempFolder dataFolder = new TempFolder();
        /// <summary>
        /// Read by a field initializer, which runs before the constructor overwrites RootUrl, so
        /// Dispose can put back the value that other tests in the collection share.
        /// </summary>
        readonly string rootUrl = AppSettings2.ApiConfig.RootUrl;
        /// <summary>
        /// The server's handler captures this field and reads it on every request, so a test can
        /// change the answer between calls; it starts at 200.
        /// </summary>
        int status = 200;
        readonly LocalServer server;
        readonly IPortalClient client;

        public PortalClientTests()
        {
            CoreHost.Start(dataFolder.Path);
            // Every request gets the current status and a body whose Id is 7, which is the value
            // the first test expects in manga.Id.
            server = new LocalServer(request => (status, Encoding.UTF8.GetBytes("{\"Id\":7}")));
            AppSettings2.ApiConfig.RootUrl = server.Root;
            client = Mvx.Resolve<IPortalClient>();
        }

        public void Dispose()
        {
            // The root URL is restored before the listener goes away, so no later client is left
            // pointed at a closed port.
            AppSettings2.ApiConfig.RootUrl = rootUrl;
            server.Dispose();
            HostStorage.DataFolder = null;
            dataFolder.Dispose();
        }

        (Manga Result, Exception Error) GetManga(string url)
        {
            // The completion source lets the callback's pair be waited on.
            var done = new TaskCompletionSource<(Manga, Exception)>();
            client.GetManga(url, (manga, error) => done.SetResult((manga, error)));
            // If the callback never fires, this fails with "no answer" after 10 s instead of
            // hanging, and Result below is then already set.
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(10)), "no answer");
            return done.Task.Result;
        }

        [Fact]
        public void RequestCarriesVersionLanguageSignatureAndAppKey()
        {
            var (manga, error) = GetManga("manga/7");

            Assert.Null(error);
            Assert.Equal(7, manga.Id);
            // The listener queues what it received, and TryDequeue takes the first request.
            Assert.True(server.Requests.TryDequeue(out var request));
            Assert.Equal("/api/manga/7", request.Url.AbsolutePath);
            var query = System.Web.HttpUtility.ParseQueryString(request.Url.Query);
            Assert.Equal(AppInfo.VersionCode.ToString(), query[Constants.VERSION_CODE]);
            Assert.Equal(AppConstants.LANG_EN, query[Constants.LANG]);
            // The expected header value is the SHA-256 of the raw URL (path and query) with the
            // signature key appended.
            Assert.Equal(HashManager.GetHashSha256(request.RawUrl + AppSettings2.ApiConfig.SignatureKey), request.Headers[HeaderNames.XDevice]);
            Assert.Equal(HeaderValues.XAppHashKeyValue, request.Headers[HeaderNames.XAppHashKey]);
        }

        [Fact]
        public void NotFoundIsNotFoundExceptionAndOtherFailuresAnError()
        {
            // Because the handler reads status on each request, manga/8 gets a 404 and manga/9
            // gets a 500.
            status = 404;
            var (missing, notFound) = GetManga("manga/8");
            status = 500;
            var (failed, error) = GetManga("manga/9");

            Assert.Null(missing);
            Assert.IsType<NotFoundException>(notFound);
            Assert.Null(failed);
            Assert.NotNull(error);
            Assert.IsNotType<NotFoundException>(error);
        }
    }
}
