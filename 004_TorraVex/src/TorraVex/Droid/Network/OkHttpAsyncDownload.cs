/*
 * Builds OkHttp GET requests for images and hands them to OkHttpAsyncDownloadManager, which runs
 * the download and reports progress and the finished bytes. The abstract base turns Execute into a
 * single AddRequest call that carries the subclass's request, the optional progress callback and
 * the inherited Complete handler.
 */
using System;
using System.Net.Http;
using Square.OkHttp;
using Pelnevel.Caching;
using Pelnevel.Objects;
using CacheControl = Square.OkHttp.CacheControl;

namespace TorraVex.Droid.Network
{
    public abstract class OkHttpAsyncDownload<TData> : AsyncDownload<TData>
    {
        public OkHttpAsyncDownload(Action<long, long> progress)
        {
            Progress = progress;
        }

        public Action<long, long> Progress { get; private set; }

        protected abstract Request CreateRequest();

        public override void Execute()
        {
            // Progress may be null, since the manager skips null callbacks; requests for the same
            // URL share one download.
            OkHttpAsyncDownloadManager.AddRequest(CreateRequest(), Progress, Complete);
        }
    }

    public class ImageAsyncDownload : OkHttpAsyncDownload<Image>
    {
        #region Constructors (1)

        public ImageAsyncDownload(string url, Action<long, long> progress = null, System.Collections.Generic.IDictionary<string, string> additionHeaders = null)
            : base(progress)
        {
            // Trim throws on a null url, so a URL is required.
            Url = url.Trim();
            AdditionHeaders = additionHeaders;
        }

        #endregion Constructors
        #region Properties (2)

        public string Url { get; private set; }
        public System.Collections.Generic.IDictionary<string, string> AdditionHeaders { get; private set; }

        #endregion Properties

        #region Methods (1)

        // Protected Methods (1) 

        protected override Request CreateRequest()
        {
            var request = new Request.Builder()
                .Url(Url)
                .Method(HttpMethod.Get.ToString().ToUpperInvariant(), null)
				.Header("User-Agent", "curl/7.37.0");

            if (AdditionHeaders != null)
            {
                foreach (var header in AdditionHeaders)
                {
                    // Header replaces any value already set under that name, so a User-Agent entry
                    // here overrides the default one.
                    request = request.Header(header.Key, header.Value);
                }
            }

			// ForceNetwork makes OkHttp skip its response cache and fetch from the server.
			request = request.CacheControl(CacheControl.ForceNetwork);

            return request.Build();
        }

        #endregion Methods
    }
}
