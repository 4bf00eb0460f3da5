using System;
using System.Collections.Generic;
using System.IO;


namespace Pelnevel.Persistence
{
    /// <summary>
    /// Key-value store that notifies Listener of changes.
    /// </summary>
    public interface IStorage
    {
        /// <summary>
        /// Gets or sets the storage listener.
        /// </summary>
        /// <value>
        /// The listener.
        /// </value>
        IStorageListener Listener { get; set; }


        /// <summary>
        /// Gets the number of items
        /// </summary>
        /// <value>
        /// The count.
        /// </value>
        int Count { get; }

        /// <summary>
        /// Gets the Storage size in bytes 
        /// </summary>
        /// <value>
        /// The size.
        /// </value>
        long Size { get; }

        /// <summary>
        /// Gets the keys corresponding to all items in the storage
        /// </summary>
        IEnumerable<string> Keys { get; }

        /// <summary>
        /// Clears all the elements.
        /// </summary>
        void Clear();
        
        
        /// <summary>
        /// Options are passed through to the serializer, and their meaning depends on it.
        /// </summary>
        object Get(string key, object options);

        /// <summary>
        /// Returns false when the key is missing or cannot be read as T.
        /// </summary>
        bool Get<T>(string key, object options, out T item);

        Stream GetStream(string key);

        /// <summary>
        /// Size of the stored item in bytes.
        /// </summary>
        int GetItemSize(string key);

        void Put(string key, object item, object options);

        /// <summary>
        /// Adds or update an element in storage depending if the key is present or not
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="item">The item.</param>
        /// <param name="options">The options.</param>
        /// <param name="updateFactory">The update factory.</param>
        void PutOrUpdate(string key, object item, object options, Func<string, object, object> updateFactory);

        /// <summary>
        /// Deletes the specified storage entry.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>True if the key is found</returns>
        bool Delete(string key);

        /// <summary>
        /// Determines whether the specified storage contain the key
        /// </summary>
        /// <param name="key">The key.</param>
        bool Contain(string key);

        /// <summary>
        /// True only if the key exists and its item matches the given type.
        /// </summary>
        bool Contain(string key, Type type);


        /// <summary>
        /// Gets the last creation time a particular key was written, in coordinated universal time (UTC)
        /// </summary>
        /// <param name="key">The key </param>
        DateTime GetCreationTimeUtc(string key);

        /// <summary>
        /// Gets the last access time of the element of the key in coordinated universal time (UTC).
        /// </summary>
        /// <param name="key">The identifier</param>
        DateTime GetLastAccessTimeUtc(string key);


        /// <summary>
        /// Gets the last write time of the element of the key in coordinated universal time (UTC).
        /// </summary>
        /// <param name="key">The identifier</param>
        DateTime GetLastUpdateTimeUtc(string key);


        /// <summary>
        /// Gets a value indicating whether the specified storage is  able to store the specified type.
        /// </summary>
        /// <param name="type">The type.</param>
        bool DoAccept(Type type);

        /// <summary>
        /// Same check as the type overload, applied to an instance.
        /// </summary>
        bool DoAccept(object item);

        /// <summary>
        /// Gets the raw data.
        /// </summary>
        /// <param name="key">The key.</param>
        byte[] GetRawData(string key);

    }



}
