/*
 * Runs an OkHttp request asynchronously and turns a successful response body into a TData chosen
 * by the subclass. Execute asks the subclass for a Request, enqueues it on the shared client,
 * copies the body into memory while reporting progress, and hands the bytes to CreateObject.
 * Failures end in Complete with an exception, and success in Complete with the built object.
 */
using System;
using System.IO;
using System.Net.Http;
using Android.Graphics;
using Pelnevel.Caching;
using Pelnevel.Objects;

using Square.OkHttp;
using Java.Net;
using AdCallbacks;

namespace TorraVex.Droid.Network
{
	public abstract class OkHttpAsyncRetrieve<TData> : AsyncRetrieve<TData>
	{
		/// <summary>
		/// Static, so every instance sends its calls through this one client.
		/// </summary>
		private static OkHttpClient client = new OkHttpClient ();

		public OkHttpAsyncRetrieve (Action<Int64, Int64> progress)
		{
			Progress = progress;
		}

		protected abstract void CreateObject (MemoryStream data, Action<TData> complete);
		protected abstract Request CreateRequest ();

		public Action<Int64, Int64> Progress { get; private set; }

		public override void Execute ()
		{
			try {
				Call call = client.NewCall (CreateRequest ());
				call.Enqueue (new DelegatingCallback (delegate (Response response, Exception exc) {
					// Only status 200 is treated as success, and every other response goes to the
					// else branch.
					if (response != null && exc == null && response.Code () == 200) {
						Stream content = null;
						try {
							var buffer = new MemoryStream ();
							content = response.Body ().ByteStream ();
							int bufferSize = 4096;
							var byteArray = new byte[bufferSize];
							long totalLength = 0;
							// OkHttp reports -1 when the length is unknown, so Progress may
							// receive -1 as the total.
							long fileLength = response.Body ().ContentLength ();
							if (Progress != null) {
								Progress (0, fileLength);
							}
							int length;
							// Each read returns at most 4096 bytes, and Progress then gets the
							// running total against the reported length.
							while ((length = content.Read (byteArray, 0, bufferSize)) > 0) {
								buffer.Write (byteArray, 0, length);
								totalLength += length;
								if (Progress != null) {
									Progress (totalLength, fileLength);
								}
							}
							totalLength = fileLength;
							CreateObject (buffer, delegate (TData obj) {
								Complete (null, obj);
							});
						} catch (Exception ex) {
							// Errors from reading the body or from CreateObject are reported here.
							Complete (ex);
						} finally {
							// The body stream is closed whether or not building the object
							// succeeded.
							if (content != null) {
								content.Close ();
							}
						}
					} else {
						Complete (exc);
					}
				}));

			} catch (Exception ex) {
				Console.WriteLine ("Fuck" + ex);
				// Failures while creating or enqueuing the call are reported the same way.
				Complete (ex);
			}
		}
	}
}
