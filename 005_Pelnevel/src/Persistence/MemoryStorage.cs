/*
 * An in-memory key/value store that keeps each value in a per-key Entry with its size estimate and
 * its creation, access and update times. Put and PutOrUpdate get a size from the ISizeEstimator
 * and add the difference from the entry's old size to a running total with Interlocked. They then
 * tell the optional listener what happened and swallow any exception it throws. Get locks the
 * entry and refreshes its access time. Delete subtracts the size the entry had recorded. Stream
 * and raw-byte access are not supported.
 */
namespace Pelnevel.Persistence {
  using System;
  using System.Collections.Concurrent;
  using System.Collections.Generic;
  using System.IO;

  public class MemoryStorage : IStorage {
    /// <summary>
    /// Maps each key to its Entry. Each Entry object is also the lock that guards its own mutable
    /// fields.
    /// </summary>
    private readonly ConcurrentDictionary<String, Entry> _entries;
    private readonly ISizeEstimator _sizeEstimator;
    /// <summary>
    /// Running total of the recorded entry sizes. It is changed only through Interlocked calls, so
    /// it needs no lock of its own.
    /// </summary>
    private Int32 _size;

    /// <summary>
    /// Optional; when it is null, no notifications are sent.
    /// </summary>
    private IStorageListener _listener; public IStorageListener Listener { get => _listener; set => _listener = value; }

    public MemoryStorage()
      : this(new DefaultSizeEstimator()) { }

    public MemoryStorage(ISizeEstimator sizeEstimator) {
      _entries = new ConcurrentDictionary<String, Entry>();
      _sizeEstimator = sizeEstimator;
      _size = 0;
    }

    public Int32 Count {
      get { return _entries.Count; }
    }

    public IEnumerable<String> Keys {
      get { return _entries.Keys; }
    }

    public Int64 Size {
      get { return _size; }
    }

    public void Clear() {
      _entries.Clear();
      System.Threading.Interlocked.Exchange(ref _size, 0);
    }

    /// <summary>
    /// Returns null for a missing key. The access time is written under the entry's lock, but the
    /// value is read after the lock is released.
    /// </summary>
    public object Get(string key, object options) {
      Entry e;
      if (_entries.TryGetValue(key, out e)) {
        lock(e) {
          e.LastAccessTimeUtc = DateTime.UtcNow;
        }

        return e.Value;
      } else {
        return null;
      }
    }

    /// <summary>
    /// Succeeds only when the key exists and the stored value is an instance of T; otherwise item
    /// gets default(T).
    /// </summary>
    public bool Get<T>(string key, object options, out T item) {
      Entry e;
      if (_entries.TryGetValue(key, out e) && typeof(T).IsInstanceOfType(e.Value)) {
        item = (T)e.Value;

        lock(e) {
          e.LastAccessTimeUtc = DateTime.UtcNow;
        }

        return true;
      } else {
        item = default(T);
        return false;
      }
    }

    /// <summary>
    /// Computes a fresh estimate from the current value rather than returning the recorded Size,
    /// and returns -1 when the key is missing.
    /// </summary>
    public Int32 GetItemSize(string key) {
      Entry e;
      if (_entries.TryGetValue(key, out e)) {
        return _sizeEstimator.GetObjectSize(e.Value);
      } else {
        return -1;
      }
    }

    public void Put(String key, object item, object options) {
      if (key == null)
        throw new ArgumentNullException("key");

      if (item == null)
        throw new ArgumentNullException("item");

      DateTime utcNow = DateTime.UtcNow;
      Int32 sizeDiff = 0;
      Int32 objectSize = _sizeEstimator.GetObjectSize(item);
      // A new entry starts with Size 0, so a new key adds its full size to the total (a 120-byte
      // item adds 120). Replacing an 80-byte value with a 120-byte one adds 40. CreationTimeUtc of
      // an existing entry is kept.
      Entry vEntry = _entries.GetOrAdd(key, new Entry() {
        CreationTimeUtc = utcNow,
        LastAccessTimeUtc = utcNow,
        LastUpdateTimeUtc = utcNow,
        Size = 0
      });

      // The lock makes concurrent Puts to one key compute their differences against a consistent
      // Size.
      lock(vEntry) {
        sizeDiff = objectSize - vEntry.Size;
        vEntry.Size = objectSize;
        vEntry.LastUpdateTimeUtc = utcNow;
        vEntry.Value = item;
      }

      /// no matter what the entry was just added or just updated, we want to update
      /// memory storage's size accordingly
      System.Threading.Interlocked.Add(ref _size, sizeDiff);

      // OnItemAdded is sent for replacements as well as new keys. A listener exception is
      // swallowed, so it cannot fail the Put.
      if (Listener != null) {
        try {
          Listener.OnItemAdded(key, item);
        } catch {
        }
      }
    }

    /// <summary>
    /// Adds item when the key is absent; otherwise replaces the value with updateFactory(key,
    /// currentValue).
    /// </summary>
    public void PutOrUpdate(String key, object item, object options, Func<string, object, object> updateFactory) {
      if (key == null)
        throw new ArgumentNullException("key");

      if (item == null)
        throw new ArgumentNullException("item");

      if (updateFactory == null)
        throw new ArgumentNullException("updateFactory");

      DateTime utcNow = DateTime.UtcNow;
      // Size defaults to 0 here, so when this entry is added the size difference below equals the
      // full estimate.
      Entry sampleEntry = new Entry() {
        CreationTimeUtc = utcNow,
        LastAccessTimeUtc = utcNow,
        LastUpdateTimeUtc = utcNow,
        Value = item
      };

      // The entry size is re-estimated after the add or update and the storage size is adjusted
      // by the difference.
      Entry result = _entries.AddOrUpdate(key, sampleEntry, (k, e) => {
        // ConcurrentDictionary may call this delegate more than once under contention. It changes
        // the existing entry in place and returns that same entry, so CreationTimeUtc survives.
        lock(e) {
          e.LastUpdateTimeUtc = utcNow;
          e.Value = updateFactory(k, e.Value);
        }

        return e;
      });

      Int32 sizeDiff = 0;
      // The size is estimated after the add or update, from whatever value ended up stored.
      lock(result) {
        Int32 objectSize = _sizeEstimator.GetObjectSize(result.Value);
        sizeDiff = objectSize - result.Size;
        result.Size = objectSize;
      }

      System.Threading.Interlocked.Add(ref _size, sizeDiff);

      if (Listener != null) {
        try {
          // Reference equality with the sample entry tells an add apart from an update.
          if (result == sampleEntry)
            Listener.OnItemAdded(key, result.Value);
          else
            Listener.OnItemUpdated(key, result.Value);
        } catch {
        }
      }
    }

    /// <summary>
    /// Subtracts the size the removed entry had recorded, then notifies the listener with the
    /// removed value.
    /// </summary>
    public bool Delete(String key) {
      Entry removed;
      bool result = _entries.TryRemove(key, out removed);

      if (result)
        System.Threading.Interlocked.Add(ref _size, -removed.Size);

      // removed stays null when the key was absent, so there is no notification in that case.
      if (removed != null && Listener != null) {
        try {
          Listener.OnItemRemoved(key, removed.Value);
        } catch {
        }
      }

      return result;
    }

    public Boolean Contain(String key) {
      return _entries.ContainsKey(key);
    }

    /// <summary>
    /// True only when the key exists and its value is an instance of type.
    /// </summary>
    public Boolean Contain(String key, Type type) {
      Entry e;
      if (_entries.TryGetValue(key, out e) && type.IsInstanceOfType(e.Value)) {
        return true;
      } else {
        return false;
      }
    }

    /// <summary>
    /// This and the next two time getters throw a plain Exception for an unknown key.
    /// </summary>
    public DateTime GetCreationTimeUtc(String key) {
      Entry e;
      if (!_entries.TryGetValue(key, out e)) {
        throw new Exception("Key does not exist.");
      }

      return e.CreationTimeUtc;
    }

    public DateTime GetLastAccessTimeUtc(String key) {
      Entry e;
      if (!_entries.TryGetValue(key, out e)) {
        throw new Exception("Key does not exist.");
      }

      return e.LastAccessTimeUtc;
    }

    public DateTime GetLastUpdateTimeUtc(String key) {
      Entry e;
      if (!_entries.TryGetValue(key, out e)) {
        throw new Exception("Key does not exist.");
      }

      return e.LastUpdateTimeUtc;
    }

    /// <summary>
    /// This store accepts every type and item.
    /// </summary>
    public bool DoAccept(Type type) {
      return true;
    }

    public bool DoAccept(object item) {
      return true;
    }

    public Stream GetStream(string key) {
      throw new NotSupportedException();
    }

    public Byte[] GetRawData(string key) {
      throw new NotSupportedException();
    }

    #region Entry class
    /// <summary>
    /// Per-key record. Size is the last estimate, which is used to adjust the store's total.
    /// </summary>
    private class Entry {
      private DateTime _creationTimeUtc; public DateTime CreationTimeUtc { get => _creationTimeUtc; set => _creationTimeUtc = value; }
      private DateTime _lastAccessTimeUtc; public DateTime LastAccessTimeUtc { get => _lastAccessTimeUtc; set => _lastAccessTimeUtc = value; }
      private DateTime _lastUpdateTimeUtc; public DateTime LastUpdateTimeUtc { get => _lastUpdateTimeUtc; set => _lastUpdateTimeUtc = value; }
      private Int32 _entrySize; public Int32 Size { get => _entrySize; set => _entrySize = value; }
      private object _value; public object Value { get => _value; set => _value = value; }
    }
    #endregion
  }
}
