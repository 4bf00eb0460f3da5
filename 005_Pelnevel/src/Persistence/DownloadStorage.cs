/*
 * Exposes a key-value storage over a folder by forwarding every call to one FileStorage built from
 * the given folder and serializer factory. All state lives in that inner object, including
 * entries, counts, timestamps, the listener and the exception handler. Members that take a key
 * first pass it through BuildInternalKey, then delegate.
 */
using System;
using System.Collections.Generic;
using Pelnevel.FileSystems;
using System.IO;

namespace Pelnevel.Persistence
{
    public class DownloadStorage : IDownloadStorage
    {
        /// <summary>
        /// Created once in the constructor with a null third argument and never replaced, so every
        /// member below acts on the same instance.
        /// </summary>
        private FileStorage _fileStorage;

        /// <summary>
        /// Reads and writes go straight to the inner storage, and no copy is held here.
        /// </summary>
        public FileStorageInternalExceptionHandler InternalExceptionHandler
        {
            get { return _fileStorage.InternalExceptionHandler; }
            set { _fileStorage.InternalExceptionHandler = value; }
        }

        public IStorageListener Listener
        {
            get { return _fileStorage.Listener; }
            set { _fileStorage.Listener = value; }
        }

        public DownloadStorage(IFolder folder, ISerializerFactory serializerFactory)
        {
            _fileStorage = new FileStorage(folder, serializerFactory, null);
        }

        /// <summary>
        /// Returns the key unchanged. GetStream and GetRawData hand their key to FileStorage
        /// without this step, so they reach the same entries as the other members only while it
        /// stays an identity mapping.
        /// </summary>
        private string BuildInternalKey(string key)
        {
            // Other key manipulation goes here if needed.
            return key;
        }

        public void RemoveOrphanData()
        {
            _fileStorage.RemoveOrphanEntries();
        }

        public void Clear()
        {
            _fileStorage.Clear();
        }

        public object Get(string key, object options)
        {
            key = BuildInternalKey(key);

            return _fileStorage.Get(key, options);
        }

        public bool Get<T>(string key, object options, out T item)
        {
            key = BuildInternalKey(key);

            return _fileStorage.Get(key, options, out item);
        }

        public int GetItemSize(string key)
        {
            key = BuildInternalKey(key);

            return _fileStorage.GetItemSize(key);
        }

        public void Put(string key, object item, object options)
        {
            key = BuildInternalKey(key);

            _fileStorage.Put(key, item, options);
        }

        /// <summary>
        /// The update factory is passed through untouched, and FileStorage decides when it runs and
        /// what its result replaces.
        /// </summary>
        public void PutOrUpdate(string key, object item, object options, Func<string, object, object> updateFactory)
        {
            key = BuildInternalKey(key);

            _fileStorage.PutOrUpdate(key, item, options, updateFactory);
        }

        public bool Delete(string key)
        {
            key = BuildInternalKey(key);

            return _fileStorage.Delete(key);
        }

        public bool Contain(string key)
        {
            key = BuildInternalKey(key);

            return _fileStorage.Contain(key);
        }

        public bool Contain(string key, Type type)
        {
            key = BuildInternalKey(key);

            return _fileStorage.Contain(key, type);
        }

        public DateTime GetCreationTimeUtc(string key)
        {
            key = BuildInternalKey(key);

            return _fileStorage.GetCreationTimeUtc(key);
        }

        public DateTime GetLastAccessTimeUtc(string key)
        {
            key = BuildInternalKey(key);

            return _fileStorage.GetLastAccessTimeUtc(key);
        }

        public DateTime GetLastUpdateTimeUtc(string key)
        {
            key = BuildInternalKey(key);

            return _fileStorage.GetLastUpdateTimeUtc(key);
        }

        public bool DoAccept(Type type)
        {
            return _fileStorage.DoAccept(type);
        }

        public bool DoAccept(object item)
        {
            return _fileStorage.DoAccept(item);
        }

        /// <summary>
        /// Count and Size are read from the inner storage on each access rather than kept here.
        /// </summary>
        public int Count
        {
            get { return _fileStorage.Count; }
        }

        public long Size
        {
            get { return _fileStorage.Size; }
        }

        public IEnumerable<string> Keys
        {
            get { return _fileStorage.Keys; }
        }

        /// <summary>
        /// Writing the entries database is left to FileStorage, and nothing here saves it on its
        /// own.
        /// </summary>
        public void SaveEntriesDatabase()
        {
            _fileStorage.SaveEntriesDatabase();
        }

        public Stream GetStream(string key)
        {
            return _fileStorage.GetStream(key);
        }

        public byte[] GetRawData(string key)
        {
            return _fileStorage.GetRawData(key);
        }
    }
}
