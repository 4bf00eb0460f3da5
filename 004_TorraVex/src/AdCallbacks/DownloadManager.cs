/*
 * Queues download jobs by string key, where each job turns into a list of URLs that are fetched
 * one at a time, passed through the image service and stored. Add puts the key on a locked list
 * and signals a manual-reset event. A worker thread from StartDownload, or a caller stepping
 * DownloadCoroutine, then starts up to MaxConnections payloads when the network allows. Each
 * payload's URLs are walked recursively with retries and progress, and the payload leaves the
 * dictionary when done. Status changes and completion callbacks are posted to the main-thread
 * dispatcher.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using TorraVex.Core.Portal;
using TorraVex.Core.Services;
using Pelnevel.Persistence;
using Cirrious.CrossCore.Core;
using System.Collections.Generic;
using System.Collections;

namespace AdCallbacks
{
	class DownloadManager : IDownloadManagerService
	{
		#region DEFINE

		#region [=== THREADS ===]
		/// <summary>
		/// Index 0 in the worker's WaitAny array, so setting it ends the worker loop; being
		/// auto-reset, one Set stops one wait.
		/// </summary>
		EventWaitHandle _waitHandleWorker = new AutoResetEvent(false);
		/// <summary>
		/// Stays signalled while keys wait: Add sets it and DequeueNext resets it when it takes the
		/// last key, so the worker keeps looping every 500 ms until the queue is empty.
		/// </summary>
		EventWaitHandle _waitHandleLoader = new ManualResetEvent(false);
		Thread _worker;
		#endregion

		#region [=== STORAGES ===]
		IDownloadStorage _downloadStorage;
		IAsyncWebClient _client;
		IMvxMainThreadDispatcher _mainThreadDispatcher;
		IUserPreferenceService _dataSettingService;
		IImageService _imageService;
		#endregion

		#region [=== SETTINGS ===]
		float _checkQueueIntervalSeconds;
		public float CheckQueueIntervalSeconds
		{
			get{ return _checkQueueIntervalSeconds; } 
			set{ _checkQueueIntervalSeconds = value; }
		}

		int _maxRetryAttempts;
		public int MaxRetryAttempts
		{
			get{ return _maxRetryAttempts; } 
			set{ _maxRetryAttempts = value; }
		}

		int _maxConnections;
		public int MaxConnections
		{
			get{ return _maxConnections; } 
			set{ _maxConnections = value; }
		}

		#endregion

		#region [=== VARIABLES ===]

		/// <summary>
		/// Payloads currently downloading; changed under lock(this) in DequeueNext and its
		/// completion callback, and used to cap how many start at once.
		/// </summary>
		int _connectionCount = 0;
		public int ActiveCount { get { return _connectionCount; } }

		int _totalCacheFiles;
		public int TotalCacheFiles
		{
			get{ return _totalCacheFiles; }
			private set{ _totalCacheFiles = value; }
		}

		int _totalCacheSize;
		public int TotalCacheSize
		{			
			get{ return _totalCacheSize; }
			private set{ _totalCacheSize = value; }
		}

		int _totalDownloadFiles;
		public int TotalDownloadFiles
		{ 
			get{ return _totalDownloadFiles; }
			private set{ _totalDownloadFiles = value; }
		}

		int _totalDownloadSize;
		public int TotalDownloadSize
		{ 
			get{ return _totalDownloadSize; } 
			private set{ _totalDownloadSize = value; }
		}

		public int PendingCount { get { return _queue.Count; } }

		#endregion		
		#region [=== PAYLOADS ===]
		/// <summary>
		/// Holds every payload by key until its download finishes; finished payloads are removed,
		/// so a later Add with the same key builds a fresh payload.
		/// </summary>
		ConcurrentDictionary<string, DownloadPayload> _payloads = new ConcurrentDictionary<string, DownloadPayload>();

		public List<DownloadPayload> ActivePayloads = new List<DownloadPayload>();
		#endregion

		#region [=== DOWNLOAD QUEUE ===]

		/// <summary>
		/// FIFO of keys waiting to start; changes are made under lock(_queue).
		/// </summary>
		List<string> _queue = new List<string>();

		#endregion

		#region [=== CONSTRUCTOR ===]
		public DownloadManager(IDownloadStorage downloadStorage, IMvxMainThreadDispatcher mainThreadDispatcher,IAsyncWebClient client,
			IUserPreferenceService dataSettingService, IImageService imageService)
		{
			_downloadStorage = downloadStorage;
			_client = client;
			_mainThreadDispatcher = mainThreadDispatcher;
			_dataSettingService = dataSettingService;
			_imageService = imageService;

			// Defaults: two tries per URL in total, two parallel payloads.
			MaxRetryAttempts = 1;
			MaxConnections = 2;
			CheckQueueIntervalSeconds = 1;
		}
		#endregion
		#endregion

		#region [=== METHODS ===]

		#region [=== CHECK STATUS ===]
		/// <summary>
		/// Unknown or empty keys report Notyet, and so do finished payloads, because they are no
		/// longer in the dictionary.
		/// </summary>
		public DownloadStatus Status(string payloadKey)
		{
			var dp = Get(payloadKey);

			if (dp != null)
			{
				return dp.Status;
			}

			return DownloadStatus.Notyet;
		}

		public DownloadPayload Get(string payloadKey)
		{
			if (string.IsNullOrEmpty(payloadKey))
				return null;

			DownloadPayload dp;

			if (!_payloads.TryGetValue(payloadKey, out dp))
				return null;

			return dp;
		}

		public DownloadPayload[] GetAll()
		{
			return _payloads.Values.ToArray();
		}
		#endregion

		#region [=== DELETE/ METHODS ===]

		public DownloadPayload GetOrCreate(string payloadKey, Func<DownloadPayload> create)
		{
			if (string.IsNullOrEmpty(payloadKey))
				return null;

			// ConcurrentDictionary.GetOrAdd may run the factory more than once under contention,
			// but only one payload is stored and returned.
			var dp = _payloads.GetOrAdd(payloadKey, _ => create());

			return dp;
		}

		/// <summary>
		/// This does not "Remove" the cache, it just removes from the queue (if any).
		/// </summary>
		public void Cancel(IEnumerable<string> keys)
		{
			foreach (var key in keys)
			{
				var dp = Get(key);

				if (dp == null)
					continue;

				// Waiting payloads leave the queue and go back to Notyet; a Downloading one is
				// only flagged, and the flag is checked before each next URL, so the current URL
				// still finishes.
				if (dp.Status == DownloadStatus.Notyet || dp.Status == DownloadStatus.Queuing)
				{
					lock (_queue)
					{
						var result = _queue.Remove(key);
					}
					
					dp.Status = DownloadStatus.Notyet;
				}
				else if (dp.Status == DownloadStatus.Downloading)
				{
					dp.RequestCancel = true;
				}
			}
		}

		/// <summary>
		/// This does not "Remove" the cache, it just removes from the queue (if any).
		/// </summary>
		public void CancelAll()
		{
			lock (_queue)
				_queue.Clear();

			var items = _payloads.ToArray();

			foreach (var item in items)
			{
				// Downloading payloads are flagged and also set to Notyet at once, while their
				// current URL keeps running.
				if (item.Value.Status == DownloadStatus.Downloading)
				{
					item.Value.RequestCancel = true;
				}

				if (item.Value.Status == DownloadStatus.Downloading ||
					item.Value.Status == DownloadStatus.Queuing)
				{
					item.Value.Status = DownloadStatus.Notyet;
				}
			}
		}
		#endregion


		#region [=== ADD ===]
		public DownloadPayload Add(string payloadKey, Action<string, Action<IEnumerable<string>>> getUrlsAsync, Action<DownloadPayload> complete)
		{
			DownloadPayload dp;

			lock (_queue)
			{
				// Created inside the queue lock so two Adds for one key cannot both queue it.
				dp = GetOrCreate(payloadKey, () => new DownloadPayload(payloadKey, getUrlsAsync));

				switch (dp.Status)
				{
						// Notyet and Failed payloads are queued again; the callback is kept on the
						// payload until it finishes.
						case DownloadStatus.Notyet:
						case DownloadStatus.Failed:

							if (complete != null) 
								dp.listCallbacks.Add(complete);

							_queue.Add(payloadKey);
							dp.RequestTime = DateTime.Now;
							dp.RequestCancel = false;
							dp.Status = DownloadStatus.Queuing;
							NotifyPayloadStatusChanged(dp);

							var result = _waitHandleLoader.Set();
							break;
						// An already finished payload answers at once, on the caller's thread.
						case DownloadStatus.Succeeded:
							if (complete != null)
								complete(dp);
							break;
						// Payloads already in flight just gain one more callback.
						case DownloadStatus.Queuing:
						case DownloadStatus.Downloading:
							if (complete != null)
								dp.listCallbacks.Add(complete);
							break;
				}
			}

			return dp;
		}

		public DownloadPayload Add(string payloadKey, IEnumerable<string> urls, Action<DownloadPayload> complete)
		{
			// Wraps a fixed URL list in a resolver that answers at once.
			return Add(payloadKey, (_, result) => result(urls), complete);
		}

		public DownloadPayload Add(string payloadKey, string url, Action<DownloadPayload> complete)
		{
			return Add(payloadKey, (_, result) => result(new[] { url }), complete);
		}

		public bool ShouldSkip(string payloadKey)
		{
			return false;
		}
		#endregion

		#region [=== START/ STOP ===]

		#region [=== NOTIFY ===]
		void NotifyPayloadStatusChanged(DownloadPayload payload)
		{
			if (payload == null)
				return;

			_mainThreadDispatcher.RequestMainThreadAction(() => { payload.NotifyStatusChanged(); });
		}

		void NotifyPayloadComplete(DownloadPayload payload, List<DownloadUrl> urls, int urlIndex, Action<DownloadStatus> complete)
		{
			// Reaching the end of the list always ends with Succeeded; URLs that failed after
			// their retries stay recorded in payload.Exceptions and the walk moves on.
			if (urlIndex == urls.Count)
			{
				complete(DownloadStatus.Succeeded);
			}
			else
			{
				DownloadUrl du = urls[urlIndex];

				if (payload.RequestCancel)
				{
					complete(DownloadStatus.Notyet);
					return;
				}

				try
				{
					// Each URL adds 1/Count to progress on top of the value when it started; with
					// 4 URLs, half of the second gives 0.25 + 0.5 × 0.25 = 0.375.
					float baseProgress = payload.Progress;

					// URLs already in storage skip the network and count as done.
					if (!_downloadStorage.Contain(du.Url))
					{
						_client.Download(du.Url,
							(progress, dataSize) =>
							{
								if (du.DataSize == 0)
									du.DataSize = dataSize;
								
								if(dataSize > 0)		
									payload.Progress = baseProgress + (float)progress / dataSize * (1f / payload.Urls.Count);
			                            
								NotifyPayloadStatusChanged(payload);
			                },
			                (data, e) =>
			                {
								if (e != null)
								{
									payload.Exceptions[du.Url] = e;

									// With MaxRetryAttempts 1, the first error raises Retry from 0
									// to 1 and repeats this index, and the second error moves on,
									// giving two tries in all.
									if (du.Retry >= MaxRetryAttempts)
									{
										NotifyPayloadComplete(payload, urls, urlIndex + 1, complete);
									}
									else
									{
										du.Retry++;
										NotifyPayloadComplete(payload, urls, urlIndex, complete);
									}
								}
								else
								{
									payload.Exceptions.Remove(du.Url);								
									try
									{
										// Only non-null optimized data without error is stored; if
										// optimizing fails, nothing is saved but the walk still
										// advances.
										_imageService.Optimize(data, (ImageQuality)_dataSettingService.AppSettings.DownloadImageQuality, (datax, e2) =>
										{
											if(e2 == null && datax != null)
											{
												try
												{
													_downloadStorage.Put(du.Url, datax, null);
												}
												catch(Exception e3)
												{
													Console.WriteLine("--SAVE OPTIMIZE DATA--" + e3);	
												}
											}

											NotifyPayloadComplete(payload, urls, urlIndex + 1, complete);
										});
	                           		}
									catch (Exception ex)
									{
										Console.WriteLine("--SAVE OPTIMIZE DATA--" + ex);
										NotifyPayloadComplete(payload, urls, urlIndex + 1, complete);
									}
			                    }
			                });
					}
					else
					{
						NotifyPayloadComplete(payload, urls, urlIndex + 1, complete);
						payload.Progress = baseProgress + 1f / payload.Urls.Count;
						NotifyPayloadStatusChanged(payload);
					}
				}
				catch (Exception ex)
				{
					Console.WriteLine("Error images url: " + du.Url + " / Emssage error: " + ex);
					NotifyPayloadComplete(payload, urls, urlIndex + 1, complete);
				}
			}
		}

		void DownloadPayload(DownloadPayload payload, IEnumerable<string> urls, Action complete)
		{
			// Every URL starts with zero retries, and progress is reset before the walk begins.
			payload.Urls = urls.Select(url => new DownloadUrl { Payload = payload, Url = url, Retry = 0, Error = null }).ToList();
			
			NotifyPayloadStatusChanged(payload);

			payload.Progress = 0f;
			// On finish the payload gets its final status, leaves the dictionary, runs and clears
			// its callbacks on the main thread, and then frees its connection slot through
			// complete.
			NotifyPayloadComplete(payload, payload.Urls, 0, result =>
			{
				payload.Status = result;
				payload.FinishTime = DateTime.Now;
				NotifyPayloadStatusChanged(payload);
				DownloadPayload dp;
				var result_ = _payloads.TryRemove(payload.Key, out dp);
				var result2 = _mainThreadDispatcher.RequestMainThreadAction(() => 
				{ 
						foreach (var onPayloadComplete in payload.listCallbacks)
						{
							if (onPayloadComplete == null)			
								continue;

							try
							{
								onPayloadComplete(payload);
							}
							catch(Exception ex)
							{
								Console.WriteLine(ex);
							}
						}				

						payload.listCallbacks.Clear();
				 });

				if(complete != null)
					complete();
			});
		}

		/// <summary>
		/// Marks the payload Downloading before asking for its URLs; the walk starts only when the
		/// resolver calls back.
		/// </summary>
		void DownloadPayload(DownloadPayload payload, Action complete)
		{
			payload.Status = DownloadStatus.Downloading;
			payload.GetUrlsAsync(payload.Key, urls => DownloadPayload(payload, urls, complete));
		}

		void DequeueNext()
		{
			string key = null;

			// Takes the head key under the lock and gives up when nothing waits or all connection
			// slots are taken.
			lock (_queue)
			{
				if (_queue.Count == 0)
					return;

				if (ActiveCount >= MaxConnections)
					return;

				key = _queue[0];
				_queue.RemoveAt(0);

				if (_queue.Count == 0)
				{
					// Emptying the queue clears the loader event so the worker blocks instead of
					// polling.
					var reset = _waitHandleLoader.Reset();
				}
			}

			DownloadPayload dp;

			if (_payloads.TryGetValue(key, out dp))
			{
				// Keys whose payload is no longer Queuing are dropped without using a slot.
				if (dp != null && dp.Status == DownloadStatus.Queuing)
				{
					lock (this)
					{
						_connectionCount++;
						ActivePayloads.Add(dp);
					}
					
					DownloadPayload(dp, () =>
					{
						lock (this)
						{
							_connectionCount--;
							var result = ActivePayloads.Remove(dp);
						}
					});
				}
			}
			else
			{
				Console.WriteLine("PAYLOAD IS NULL ID: " + key);
			}
		}

		/// <summary>
		/// Checks the network before starting work; with OnlyDownloadWithWifi set, only a WiFi
		/// connection counts.
		/// </summary>
		void DequeuePayload()
		{
			if(_queue.Count == 0)
				return;

			var reachability = Reachability.InternetConnectionStatus();

			var canDownload = reachability != NetworkStatus.NotReachable;

			if (_dataSettingService.AppSettings.OnlyDownloadWithWifi 
				&& reachability != NetworkStatus.ReachableViaWiFiNetwork)
			{
				canDownload = false;
			}			

			if (canDownload)
			{
				// Starts only as many as free slots allow; for example, 5 queued, MaxConnections 2
				// and 1 active start 1.
				var n = Math.Min(_queue.Count, MaxConnections - ActiveCount);

				for (var i = 0; i < n; i++)
				{
					DequeueNext();
				}
			}
			else
			{
				// With no usable network the caller pauses 2 s, so the worker does not spin.
				System.Threading.Thread.Sleep(2000);
			}
		}

		public void StartDownload()
		{
			// Already started
			if (_worker != null)
				return;

			_worker = new Thread(() =>
			{
				var waitHandles = new WaitHandle[] { _waitHandleWorker, _waitHandleLoader };

				// WaitAny returns 0 once the stop event is set, ending the loop; it returns 1
				// while keys are queued.
				while (WaitHandle.WaitAny(waitHandles) != 0)
				{
					DequeuePayload();	
					Thread.Sleep(500);
				}

				// Clearing the field after the loop lets StartDownload create a new worker.
				_worker = null;
			});

			_worker.Start();
		}

		/// <summary>
		/// Lets a caller pump downloads by stepping an enumerator: it yields 0.1 between each pass
		/// until the queue drains, then until no payload is active.
		/// </summary>
		public IEnumerator DownloadCoroutine()
		{
			while(_queue.Count > 0)
			{
				yield return 0.1f;
				DequeuePayload();	
			}
			
			while(ActivePayloads.Count > 0)
			{
				yield return 0.1f;
			}
		}
		public void StopDownload()
		{
			if (_worker == null)
				return;

			// Only signals; the worker ends at its next wait, after any pass already running.
			_waitHandleWorker.Set();
		}

		#endregion
		#endregion
		#endregion		
	}
}
