/*
 * Loads the bytes cached under a URL key from an IStorage and decodes them into an Image. A
 * missing entry or a failing read completes with a "Not found in cache" exception.
 */
using System;

using Pelnevel.Caching;
using Pelnevel.Objects;
using Pelnevel.Persistence;
using Android.Graphics;

namespace TorraVex.Droid.UI.Widgets
{
	public class ImageLocalAsyncRetrieve : AsyncRetrieve<Image>
	{
		IStorage storage;
		string url;

		public ImageLocalAsyncRetrieve (string url, IStorage storage, int maxValueOfImageMinDimension = 0)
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

			// Decoding happens outside the try block, so a problem here is not mapped to the
			// not-found error.
			Bitmap bitmap = BitmapFactory.DecodeByteArray (data, 0, data.Length);
			Complete (null, new Image (bitmap));
		}
	}
}
