/*
 * Requests an image URL over HTTP GET and decodes the downloaded bytes into an Android bitmap
 * wrapped in an Image. The base class calls CreateRequest, reads the response body into a
 * MemoryStream, then passes it to CreateObject, whose callback delivers the result.
 */
using System;
using System.IO;
using System.Net.Http;
using Android.Graphics;
using Pelnevel.Caching;
using Pelnevel.Objects;

using Square.OkHttp;
using Java.Net;
using System.Collections.Generic;
using Android.Util;

namespace TorraVex.Droid.Network
{
	public class ImageAsyncRetrieve : OkHttpAsyncRetrieve<Image>
	{
		public ImageAsyncRetrieve (string url, bool cacheOriginal = true, int maxValueOfImageMinDimension = 0, Action<Int64, Int64> progress = null, IDictionary<string, string> additionHeaders = null) : base (progress)
		{
			// Surrounding whitespace is trimmed before the URL reaches the request builder.
			Url = url.Trim ();
			CacheOriginal = cacheOriginal;
			MaxValueOfImageMinDimension = maxValueOfImageMinDimension > 0 ? maxValueOfImageMinDimension : maxValueOfImageMinDimension;
			AdditionHeaders =  additionHeaders;
		}

		public string Url { get; private set; }

		public bool CacheOriginal { get; private set; }

		public int MaxValueOfImageMinDimension { get; private set; }

		public IDictionary<string, string> AdditionHeaders { get; private set; }

		protected override Request CreateRequest ()
		{
			Request.Builder builder = new Request.Builder ()
				.Url (Url).Method (HttpMethod.Get.ToString ().ToUpperInvariant (),null)
				.Header ("User-Agent", "Android");

			// These headers are applied after User-Agent, and OkHttp's Header replaces existing
			// values, so an entry named User-Agent overrides it.
			if (AdditionHeaders != null) { 
				foreach (var item in AdditionHeaders) {
					builder = builder.Header (item.Key, item.Value);
				}
			}

			// ForceNetwork bypasses OkHttp's response cache, so every request goes to the server.
			builder = builder.CacheControl (CacheControl.ForceNetwork);

			return builder.Build ();
		}

		protected override void CreateObject (MemoryStream ms, Action<Image> complete)
		{
			if (ms == null)
				throw new ArgumentNullException ();
	
			// GetBuffer returns the whole backing array, which can be longer than the data, so
			// ms.Length limits decoding to the bytes written.
			Bitmap bitmap = BitmapFactory.DecodeByteArray (ms.GetBuffer (), 0, (int)ms.Length);

			complete (new Image (bitmap));
		}
	}
}
