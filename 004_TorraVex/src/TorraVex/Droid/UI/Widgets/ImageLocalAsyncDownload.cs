/*
 * Fetches the raw bytes stored under a URL key in an IStorage and completes with them undecoded. A
 * missing entry, or any exception from the lookup or the byte[] cast, becomes a "Not found in
 * cache" exception.
 */
using System;

using Pelnevel.Caching;
using Pelnevel.Objects;
using Pelnevel.Persistence;

namespace TorraVex.Droid.UI.Widgets
{
	public class ImageLocalAsyncDownload : AsyncDownload<Image>
	{
		IStorage storage;
		string url;

		public ImageLocalAsyncDownload (string url, IStorage storage)
		{
			this.storage = storage;
			this.url = url;
		}

		public override void Execute ()
		{
			byte[] data;
			try {
				data = (byte[])storage.Get (url, null);
				if (data == null) {
					Complete (new Exception ("Not found in cache: " + url));
					return;
				}
			} catch (Exception ex) {
				Console.WriteLine (ex);
				Complete (new Exception ("Not found in cache: " + url));
				return;
			}
				
			Complete (null, data);
		}
	}
}
