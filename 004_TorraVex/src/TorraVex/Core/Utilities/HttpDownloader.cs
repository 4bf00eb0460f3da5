/*
 * Two blocking ways to fetch a URL as bytes. LoadByteArray waits on HttpClient's task and returns
 * null for a non-success status; LoadByteArrayWithProgress starts a WebClient download, forwards
 * progress to the callback, and blocks on an AutoResetEvent until the completion handler signals
 * or 60 seconds pass.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading;

namespace TorraVex.Core.Utilities
{
	public class HttpDownloader
	{
		public HttpDownloader()
		{
		}

		public static byte[] LoadByteArray(string url, HttpClient httpClient = null)
		{
			// A caller-supplied client gets the user-agent header added to its default headers on
			// every call.
			httpClient = httpClient ?? new HttpClient();
			httpClient.DefaultRequestHeaders.TryAddWithoutValidation("user-agent", "MangaReader/0.1 (reader@mail.example)");
			var task = httpClient.GetAsync(url);

			if (task.Result.IsSuccessStatusCode)
				return task.Result.Content.ReadAsByteArrayAsync().Result;
			return null;
		}

		public static byte[] LoadByteArrayWithProgress(string url, Action<double, double> progress)
		{
			WebClient webClient;
			webClient = new WebClient();
			webClient.Headers.Add("user-agent", "MangaReader/0.1 (reader@mail.example)");
			var autoResetEvent = new AutoResetEvent(false);
			byte[] result = null;
			Exception error = null;

			webClient.DownloadProgressChanged += (sender, e) =>
			{
				var bytesReceived = e.BytesReceived;
				// Progress values are passed as doubles; TotalBytesToReceive is -1 when the size
				// is unknown.
				double bytesIn = double.Parse(bytesReceived.ToString());
				double totalBytes = double.Parse(e.TotalBytesToReceive.ToString());

				if (progress != null)
					progress(bytesIn, totalBytes);
			};

			webClient.DownloadDataCompleted += (sender, e) =>
			{
				// On error or cancel, e.Result would throw, so the error is kept and passed to the caller.
				if (e.Error != null)
					error = e.Error;
				else if (e.Cancelled)
					error = new OperationCanceledException(@"Download was cancelled.");
				else
					result = e.Result;
				autoResetEvent.Set();
			};
			webClient.DownloadDataAsync(new Uri(url));

			// The handler stores error or result before calling Set, so both are final once
			// WaitOne succeeds.
			if (!autoResetEvent.WaitOne(60000))
				throw new TimeoutException(@"Download timed out.");
			if (error != null)
				throw error;

			return result;
		}
	}
}
