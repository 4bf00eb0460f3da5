/*
 * Runs HTTP downloads through one shared OkHttpClient and merges simultaneous requests for the
 * same URL into a single transfer. AddRequest finds or creates a PendingDownload keyed by the URL
 * string, attaches the caller's callbacks, and starts the transfer only if it created the entry.
 * The body is streamed into memory with progress sent to every registered callback. ReportComplete
 * then removes the entry and delivers the error or bytes, so a later request for that URL starts a
 * new download.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using AdCallbacks;
using Java.IO;
using Square.OkHttp;
using Console = System.Console;

namespace TorraVex.Droid.Network
{
    public class OkHttpAsyncDownloadManager
    {
        #region Fields (2)

        private static OkHttpClient _client;
        /// <summary>
        /// Pending downloads keyed by URL string; an entry lives from its first AddRequest until
        /// ReportComplete removes it.
        /// </summary>
        private static ConcurrentDictionary<string, PendingDownload> _downloads;

        #endregion Fields

        #region Constructors (1)

        static OkHttpAsyncDownloadManager()
        {
            _downloads = new ConcurrentDictionary<string, PendingDownload>();

            _client = new OkHttpClient();
        }

        #endregion Constructors

        #region Methods (2)

        // Public Methods (1) 

        public static void AddRequest(Request request, Action<long, long> progress, Action<Exception, byte[]> complete)
        {
            // Only the URL string is the key, so two requests with the same URL but different
            // headers share whichever request was stored first.
            var url = request.UrlString();
            // The factory may run more than once under a race, but only the stored entry starts a
            // download, once its first caller's callbacks are attached.
            PendingDownload created = null;
            var entry = _downloads.GetOrAdd(url, u =>
            {
                var item = new PendingDownload
                {
                    Key = url,
                    Request = request
                };

                created = item;

                return item;
            });

            // A caller joining a download that has already finished gets its completion callback
            // at once; progress events sent before it registered are missed.
            entry.AddAction(progress, complete);

            if (entry == created)
            {
                entry.StartDownload();
            }
        }

        // Private Methods (1) 

        private static void Cleanup(PendingDownload item)
        {
            PendingDownload tempItem;
            _downloads.TryRemove(item.Key, out tempItem);
        }

        #endregion Methods

        /// <summary>
        /// Holds one in-flight download's request and the callbacks of every caller sharing it; the
        /// callback lists and the done state are guarded by _lockObject so callers can join from
        /// other threads while the transfer runs.
        /// </summary>
        private class PendingDownload
        {
            #region Fields (3)

            private readonly object _lockObject = new object();
            private List<Action<long, long>> _progress;
            private List<Action<Exception, byte[]>> _complete;
            /// <summary>
            /// Once set, _done together with _doneException and _doneResult keeps the outcome so
            /// late joiners can be answered from AddAction.
            /// </summary>
            private bool _done;
            private Exception _doneException;
            private byte[] _doneResult;

            #endregion Fields

            #region Properties (2)

            public string Key { get; set; }
            public Request Request { get; set; }

            #endregion Properties

            #region Methods (4)

            // Public Methods (2) 

            public void AddAction(Action<long, long> progress, Action<Exception, byte[]> complete)
            {
                lock (_lockObject)
                {
                    if (progress != null)
                    {
                        if (_progress == null)
                        {
                            _progress = new List<Action<long, long>>();
                        }

                        _progress.Add(progress);
                    }

                    if (complete != null)
                    {
                        if (_complete == null)
                        {
                            _complete = new List<Action<Exception, byte[]>>();
                        }

                        _complete.Add(complete);

                        // Joining after completion calls the callback right away with the stored
                        // outcome; any exception it throws is swallowed so it cannot reach the
                        // joining caller.
                        if (_done)
                        {
                            try
                            {
                                complete(_doneException, _doneResult);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }

            public void StartDownload()
            {
                try
                {
                    var call = OkHttpAsyncDownloadManager._client.NewCall(Request);
                    // Enqueue runs the transfer on OkHttp's dispatcher threads, so this callback,
                    // and every progress and completion callback it triggers, runs off the
                    // caller's thread.
                    call.Enqueue(new DelegatingCallback((response, exception) =>
                    {
                        // Only a 200 response is read; any other status, a missing response or an
                        // exception takes the else branch.
                        if (response != null && exception == null && response.Code() == 200)
                        {
                            BufferedInputStream reader = null;

                            try
                            {
                                using (var memoryStream = new MemoryStream())
                                {
                                    var inputStream = response.Body().ByteStream();
                                    reader = new BufferedInputStream(inputStream);

                                    const int count = 4096;
                                    var dataReceived = new byte[count];

                                    var totalBytesReceived = 0L;
                                    // ContentLength is -1 when the server sends no length, and
                                    // that -1 is passed on as the total to progress callbacks.
                                    var contentLength = response.Body().ContentLength();

                                    ReportProgress(0, contentLength);

                                    int received;
                                    // Each read fills at most 4096 bytes; for a 10000-byte body
                                    // read in full chunks, progress reports 0, 4096, 8192 and
                                    // 10000.
                                    while ((received = reader.Read(dataReceived)) > 0)
                                    {
                                        memoryStream.Write(dataReceived, 0, received);

                                        totalBytesReceived += received;
                                        ReportProgress(totalBytesReceived, contentLength);
                                    }

                                    ReportComplete(null, memoryStream.ToArray());
                                }
                            }
                            catch (Exception ex)
                            {
                                ReportComplete(ex, null);
                            }
                            finally
                            {
                                if (reader != null)
                                {
                                    reader.Close();
                                }
                            }
                        }
                        else
                        {
                            // When a response arrived with a status other than 200 and no
                            // exception, completion callbacks receive null for both arguments, so
                            // they must treat a null result as failure.
                            ReportComplete(exception, null);

                            if (response != null)
                            {
                                response.Body().Close();
                            }
                        }
                    }));
                }
                catch (Exception exception)
                {
                    Console.WriteLine("Caught exception: " + exception);
                    // If creating or enqueuing the call throws, the failure is still reported, so
                    // waiting callers and the map entry are not left pending.
                    ReportComplete(exception, null);
                }
            }

            // Private Methods (2) 

            private void ReportComplete(Exception exception, byte[] result)
            {
                // Removing the entry before marking it done means a request for this URL arriving
                // from now on creates and starts a new download rather than joining this one.
                OkHttpAsyncDownloadManager.Cleanup(this);

                lock (_lockObject)
                {
                    _done = true;
                    _doneException = exception;
                    _doneResult = result;

                    if (_complete == null)
                    {
                        return;
                    }

                    if (_complete.Count > 1)
                    {
                        Console.WriteLine("Warning multiple complete actions : ");
                    }

                    // Each callback runs inside the lock and its exceptions are swallowed, so one
                    // failing callback does not stop the rest.
                    foreach (var action in _complete)
                    {
                        try
                        {
                            action(exception, result);
                        }
                        catch
                        {
                        }
                    }
                }
            }

            /// <summary>
            /// Called with the lock held for each chunk, so progress callbacks should return
            /// quickly; a caller joining mid-transfer waits on the lock until the current round
            /// finishes.
            /// </summary>
            private void ReportProgress(long bytesReceived, long totalBytesToReceive)
            {
                lock (_lockObject)
                {
                    if (_progress == null)
                    {
                        return;
                    }

                    foreach (var action in _progress)
                    {
                        try
                        {
                            action(bytesReceived, totalBytesToReceive);
                        }
                        catch
                        {
                        }
                    }
                }
            }

            #endregion Methods
        }
    }
}
