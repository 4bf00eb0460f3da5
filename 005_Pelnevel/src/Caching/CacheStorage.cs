/*
 * Wraps an IStorage and records key accesses in an access log so the least recently used entries
 * can be listed or evicted. Reads, writes and deletes pass through to the storage, and the calls
 * that touch an entry also update the log: Get only on a hit, Put and PutOrUpdate before storing,
 * Delete before removing. Clear empties both together so the log keeps no keys the storage has
 * dropped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pelnevel.FileSystems;
using Pelnevel.Persistence;

namespace Pelnevel.Caching
{
	public class CacheStorage : ICacheStorage
	{
		private readonly IStorage _storage;
		private readonly AccessLog<string> _accessLog;
		private IStorageListener _listener;
		public IStorageListener Listener
		{
			get { return _listener; }
			set { _listener = value; }
		}

		public CacheStorage(IStorage storage)
		{
			_storage = storage;
			// Seeds the access log from stored last-access times, newest first, so the ordering
			// survives a restart of the process.
			_accessLog = new AccessLog<string>(storage.Keys.Select(k => new KeyValuePair<string, DateTime>(k, storage.GetLastAccessTimeUtc(k))).OrderByDescending(x => x.Value).Select(x => x.Key));
		}

		/// <summary>
		/// Returns at most count keys, taken from the start of the log's reversed access order.
		/// </summary>
		public IEnumerable<string> GetLRUKeys(int count)
		{
			return _accessLog.ReversedAccessOrder.Take(count);
		}

		/// <summary>
		/// Evicts the log's least recently accessed key once per pass until count passes are done
		/// or the storage is empty; with count 5 and 2 stored items the loop stops after 2
		/// deletions.
		/// </summary>
		public void DeleteLRUItems(int count)
		{
			while(Count>0 && count>0)
			{
				var key = _accessLog.LeastRecentlyAccessed;
				Delete(key);
				count--;
			}
		}

		public int Count
		{
			get { return _storage.Count; }
		}

		public long Size
		{
			get { return _storage.Size; }
		}

		public IEnumerable<string> Keys
		{
			get { return _storage.Keys; }
		}

		public void Clear()
		{
			_storage.Clear();
			_accessLog.Clear();
		}

		public object Get(string key, object options)
		{
			var obj = _storage.Get(key, options);
			// A miss leaves the log unchanged, so looking up absent keys adds no entries to it.
			if (obj != null)
				_accessLog.Access(key);
			return obj;
		}

		public bool Get<T>(string key, object options, out T item)
		{
			var found = _storage.Get(key, options, out item);
			if (found)
				_accessLog.Access(key);
			return found;
		}

		public int GetItemSize(string key)
		{
			return _storage.GetItemSize(key);
		}

		public void Put(string key, object item, object options)
		{
			// Logged even before the store, marking the key as just used.
			_accessLog.Access(key);
			_storage.Put(key, item, options);
		}


		public void PutOrUpdate(string key, object item, object options, Func<string, object, object> updateFactory)
		{
			_accessLog.Access(key);
			_storage.PutOrUpdate(key, item, options, updateFactory);
		}

		public bool Delete(string key)
		{
			_accessLog.Remove(key);
			return _storage.Delete(key);
		}

		public bool Contain(string key)
		{
			return _storage.Contain(key);
		}

		public bool Contain(string key, Type type)
		{
			return _storage.Contain(key, type);
		}

		public DateTime GetCreationTimeUtc(string key)
		{
			return _storage.GetCreationTimeUtc(key);
		}

		public DateTime GetLastAccessTimeUtc(string key)
		{
			return _storage.GetLastAccessTimeUtc(key);
		}

		public DateTime GetLastUpdateTimeUtc(string key)
		{
			return _storage.GetLastUpdateTimeUtc(key);
		}

		public bool DoAccept(Type type)
		{
			return _storage.DoAccept(type);
		}

		public bool DoAccept(object item)
		{
			return _storage.DoAccept(item);
		}

		public Stream GetStream(string key)
		{
			return _storage.GetStream(key);
		}

		public byte[] GetRawData(string key)
		{
			return _storage.GetRawData(key);
		}
	}
}
