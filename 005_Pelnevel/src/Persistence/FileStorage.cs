/*
 * Keeps objects as separate files under one folder, looked up by string key through an in-memory
 * map of key to Entry metadata that is saved to a registry file. A ReaderWriterLockSlim guards
 * only the map. Each Entry object also serves as a monitor, so reads, writes and deletes of one
 * key's file happen one at a time while other keys proceed. Put and PutOrUpdate first find or add
 * the entry and ask the registry serializer to save the map, then write the item's bytes and
 * adjust the running total size. Get finds the entry, reads its file and picks a serializer by the
 * guid recorded for it. The nested IntervalRegistrySerializer throttles registry saves by elapsed
 * time and call count, writes through a temporary file, keeps a backup, and falls back to that
 * backup when loading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Pelnevel.FileSystems;

namespace Pelnevel.Persistence
{
	public class FileStorage : IStorage
	{
      /// <summary>
      /// Metadata kept per stored key: the file's path relative to the folder, its measured size,
      /// timestamps, and which serializer wrote it. Each instance is also the lock object for that
      /// key's file work.
      /// </summary>
      public class Entry
      {
         public Entry()
         {
            // IsRemoved is set to true only by Clear and Delete, while they hold the entry's lock.
            // Readers and writers check it after taking the same lock and stop, because they may
            // hold an entry that was fetched before it was removed.
            IsRemoved = false;
         }

         public string AssemblyQualifiedName { get; set; }
         public string LocalPath { get; set; }
         /// <summary>
         /// Length of the item file as measured after the last successful write; it stays 0 until
         /// then and is what _size sums.
         /// </summary>
         public int FileSize { get; set; }
         public DateTime CreationTimeUtc { get; set; }
         public DateTime LastAccessTimeUtc { get; set; }
         public DateTime LastUpdateTimeUtc { get; set; }
         public bool IsRemoved { get; set; }
         /// <summary>
         /// Guid of the serializer found when the entry was created, or an empty string when the
         /// factory returned none; Deserialize_Item uses it to get the serializer back.
         /// </summary>
         public string SerializerGuid { get; set; }
      }
      
      const string CONTAINER_FOLDER_NAME = "x";
      const int OPERATION_TIMEOUT = 5000; //in ms --5 sec

      readonly IFolder _folder;
      readonly ISerializerFactory _serializerFactory;
      /// <summary>
      /// Key to Entry map; it is read only inside ExecuteReadOperation and changed only inside
      /// ExecuteWriteOperation.
      /// </summary>
      readonly Dictionary<string, Entry> _entries;
      /// <summary>
      /// Sum of every entry's FileSize; changed with Interlocked outside the map lock because
      /// writers of different keys update it concurrently.
      /// </summary>
      long _size;

      readonly string _registryFile = "entries.db";
      readonly ReaderWriterLockSlim _readerWriterLock;
      readonly IRegistrySerializer _registrySerializer;

      /// <summary>
      /// Receives exceptions that Put and the registry saves catch instead of throwing; when it is
      /// null those exceptions are dropped.
      /// </summary>
      FileStorageInternalExceptionHandler _internalExceptionHandler;

      public FileStorageInternalExceptionHandler InternalExceptionHandler
      {
         get { return _internalExceptionHandler; }
         set { _internalExceptionHandler = value; }
      }

      private IStorageListener _listener;

      public IStorageListener Listener
      {
          get { return _listener; }
          set { _listener = value; }
      }

      /// <summary>
      /// Uses defaults of one directory level with two-character names, creates the folder if
      /// needed, loads the registry, and rebuilds _size from the sizes recorded there rather than
      /// by measuring the files.
      /// </summary>
      public FileStorage(IFolder folder, ISerializerFactory serializerFactory, IRegistrySerializer registrySerializer = null)
		{
         LevelNameLength = 2;
         MaxLevel = 1;

         _serializerFactory = serializerFactory;
         _folder = folder;
         _folder.EnsureExist();

         _readerWriterLock = new ReaderWriterLockSlim();

         if (registrySerializer == null)
         {
            // Default registry serializer with an operation interval of 1; see its Serialize for
            // how that throttles saves.
            _registrySerializer = new IntervalRegistrySerializer(_folder, 1);
         }
         else
         {
            _registrySerializer = registrySerializer;
         }
         
         // Returns an empty map when neither the registry file nor its backup can be read.
         _entries = _registrySerializer.Deserialize();


         _size = 0;

         foreach (var entry in _entries)
         {
            _size += entry.Value.FileSize;
         }
      }

      public int LevelNameLength { get; protected set; }
      public int MaxLevel { get; protected set; }

      public int Count
      {
         get
         {
            return _entries.Count;
         }
      }

      public long Size
      {
         get
         {
            return _size;
         }
      }

      public IEnumerable<string> Keys
      {
         get
         {
            List<string> keys = null;
            // Copies the keys into a new list under the read lock, so the caller gets a snapshot
            // that later Put or Delete calls do not change.
            ExecuteReadOperation(() => keys = _entries.Keys.ToList());
            return keys;
         }
      }

      /// <summary>
      /// Deletes files under the container folder that no entry refers to. Files are matched by
      /// their last path segment only, so a file anywhere in the listing whose name matches an
      /// entry's file name is kept.
      /// </summary>
      public void RemoveOrphanEntries()
      {
         var containerFolder = _folder.GetFolder(CONTAINER_FOLDER_NAME);
         if (!containerFolder.Exist())
            return;

         //Get the entries files name
         Dictionary<string, Entry> fileMap = null;
         ExecuteReadOperation(() =>
         {
            // ToDictionary throws ArgumentException if two entries have the same file name; the
            // names come from Guid.NewGuid in Put and PutOrUpdate.
            fileMap = _entries.Values.ToDictionary(e => e.LocalPath.Split(Path.DirectorySeparatorChar).Last());
         });

         var orphanFilePath = new HashSet<string>();
         var files = containerFolder.GetAllFiles(true);
         // Matching files are only collected here; deletion happens in the loop that follows.
         foreach (var file in files)
         {
            var fileName = file.Split(Path.DirectorySeparatorChar).Last();
            if (!fileMap.ContainsKey(fileName))
               orphanFilePath.Add(file);
         }

         //Remove all orphan files
         foreach (var commandlessFile in orphanFilePath)
         {
            containerFolder.DeleteFile(commandlessFile);
         }
      }

      void SerializeRegistry(Stream stream)
      {
         using (var binaryWriter = new BinaryWriter(stream))
         {
            binaryWriter.Write(_entries.Count);
            foreach (var item in _entries)
            {
               binaryWriter.Write(item.Key);
               binaryWriter.Write(item.Value.AssemblyQualifiedName);
               binaryWriter.Write(item.Value.LocalPath);
               binaryWriter.Write(item.Value.FileSize);
               binaryWriter.Write(item.Value.CreationTimeUtc.ToBinary());
               binaryWriter.Write(item.Value.LastAccessTimeUtc.ToBinary());
               binaryWriter.Write(item.Value.LastUpdateTimeUtc.ToBinary());
            }
         }
      }

      void SerializeRegistry()
      {
         string absolutePathToRegistry = _folder.GetAbsolutePath(_registryFile);
         using (var stream = new FileStream(absolutePathToRegistry, FileMode.Create, FileAccess.Write))
         {
            SerializeRegistry(stream);
         }
      }

      void DeserializeRegistry(Stream stream)
      {
         using (var binaryReader = new BinaryReader(stream))
         {
            int count = binaryReader.ReadInt32();
            _entries.Clear();
            for (int i = 0; i < count; i++)
            {
               var id = binaryReader.ReadString();
               var entry = new Entry()
               {
                  AssemblyQualifiedName = binaryReader.ReadString(),
                  LocalPath = binaryReader.ReadString(),
                  FileSize = binaryReader.ReadInt32(),
                  CreationTimeUtc = DateTime.FromBinary(binaryReader.ReadInt64()),
                  LastAccessTimeUtc = DateTime.FromBinary(binaryReader.ReadInt64()),
                  LastUpdateTimeUtc = DateTime.FromBinary(binaryReader.ReadInt64()),
                  SerializerGuid = binaryReader.ReadString()
               };
            }
         }
      }

      void DeserializeRegistry()
      {
         string absolutePathToRegistry = _folder.GetAbsolutePath(_registryFile);
         using (var stream = new FileStream(absolutePathToRegistry, FileMode.Open, FileAccess.Read))
         {
            DeserializeRegistry(stream);
         }
      }

      /// <summary>
      /// The map is emptied and the registry files are deleted under the write lock. Item files are
      /// deleted afterwards, each under its entry's lock after the entry is flagged, so a Get that
      /// already holds an entry returns null instead of reading a deleted file.
      /// </summary>
      public void Clear()
      {
         List<Entry> entriesToRemove = null;
         ExecuteWriteOperation(() =>
         {
            entriesToRemove = _entries.Values.ToList();
            _entries.Clear();
            
            _registrySerializer.Clear();
         });

         foreach (var entry in entriesToRemove)
         {
            lock (entry)
            {
               entry.IsRemoved = true;
            }
            _folder.DeleteFile(entry.LocalPath);
         }

         _size = 0;

         // Called after the write lock is released because it takes the read lock itself; a
         // ReaderWriterLockSlim built with the default constructor throws LockRecursionException
         // on a nested acquire.
         RemoveOrphanEntries();
      }

      /// <summary>
      /// Waits up to OPERATION_TIMEOUT for the read lock and releases it in finally only after a
      /// successful enter. Any ApplicationException, whether from the timeout or from the
      /// operation, comes out with the read-timeout message; other exception types pass through
      /// unchanged.
      /// </summary>
      void ExecuteReadOperation(Action operation)
      {
         try
         {
            if (!_readerWriterLock.TryEnterReadLock(OPERATION_TIMEOUT))
               throw new ApplicationException("Timeout during storage read operation.");
            try
            {
               operation();
            }
            finally
            {
               _readerWriterLock.ExitReadLock();
            }
         }
         catch (ApplicationException)
         {
            throw new ApplicationException("Timeout during storage read operation.");
         }
      }

      /// <summary>
      /// Same pattern as ExecuteReadOperation but with the exclusive write lock, which waits until
      /// all readers and any other writer are done.
      /// </summary>
      void ExecuteWriteOperation(Action operation)
      {
         try
         {
            if (!_readerWriterLock.TryEnterWriteLock(OPERATION_TIMEOUT))
               throw new ApplicationException("Timeout during storage write operation.");
            try
            {
               operation();
            }
            finally
            {
               _readerWriterLock.ExitWriteLock();
            }
         }
         catch (ApplicationException)
         {
            throw new ApplicationException("Timeout during storage write operation.");
         }
      }

      /// <summary>
      /// Holds the map lock only for the lookup and does the file read under the entry's lock, so a
      /// slow read of one key does not block others. It returns null for an unknown or removed key.
      /// LastAccessTimeUtc is changed in memory only and reaches disk with the next registry save.
      /// </summary>
      public object Get(string key, object options)
      {
         Entry entry = null;
         ExecuteReadOperation(() => _entries.TryGetValue(key, out entry));

         if (entry == null) 
            return null;

         lock (entry)
         {
            if (entry.IsRemoved)
               return null;

            object value = null;
            
            Deserialize_Item(entry, options, out value);

            entry.LastAccessTimeUtc = DateTime.UtcNow;
            return value;
         }
      }

      /// <summary>
      /// Returns null for an unknown or removed key, or when GetStreamInternal fails.
      /// </summary>
      public Stream GetStream(string key)
      {
         Entry entry = null;
          ExecuteReadOperation(() => _entries.TryGetValue(key, out entry));

          if (entry == null)
              return null;

         lock (entry)
         {
            if (entry.IsRemoved)
               return null;

             return GetStreamInternal(entry.LocalPath);
         }
      }

      /// <summary>
      /// Returns true only when the stored value is an instance of T. For example, a stored string
      /// read with T = object gives true; read with T = int it gives false and sets item to 0.
      /// </summary>
      public bool Get<T>(string key, object options, out T item)
      {
         var obj = Get(key, options);
         if (obj != null && typeof(T).IsInstanceOfType(obj))
         {
            item = (T) obj;
            return true;
         }
         item = default(T);
         return false;
      }

      /// <summary>
      /// Returns -1 for an unknown key, 0 when the key is known but its file is missing, and
      /// otherwise the file length cast to int, read from disk instead of from the recorded
      /// FileSize.
      /// </summary>
      public int GetItemSize(string key)
      {
         int itemSize = -1;
         ExecuteReadOperation(() =>
         {
            Entry entry;
            if (_entries.TryGetValue(key, out entry))
            {
               var fileInfo = _folder.GetFileInfo(entry.LocalPath);
               itemSize = fileInfo.Exists ? (int)fileInfo.Length : 0;
            }
         });
         return itemSize;
      }

      /// <summary>
      /// Reads the entry's bytes, picks a serializer and returns the value the serializer produces.
      /// Callers hold the entry's lock. On any failure the item file is deleted, if possible, and
      /// the exception is rethrown, while the entry stays in the map.
      /// </summary>
      void Deserialize_Item(Entry entry, object options, out object value)
      {
         MemoryStream memStream = null;
         try
         {
            var InnerOptions = options;
            IFileStorable inMemData = null;
            Type valueType = null;

            var serializerGuid = entry.SerializerGuid;

            FileStorageGetOptions getOptions;
            // FileStorageGetOptions wraps the options that are actually passed to the serializer
            // and can carry in-memory data; any other options object goes to the serializer
            // unchanged.
            if (options is FileStorageGetOptions)
            {
               getOptions = options as FileStorageGetOptions;
               InnerOptions = getOptions.SerializerOptions;
               inMemData = getOptions.InMemData;
            }

            // In-memory data replaces the file read. Its TargetType matters only when the entry
            // has no serializer guid, since the guid is checked first below.
            if (inMemData != null)
            {
               memStream = new MemoryStream(inMemData.Data);
               valueType = inMemData.TargetType;
            }
            else
            {
               memStream = new MemoryStream(_folder.ReadAllBytes(entry.LocalPath));
            }
        
            //
            //get serializer
            //
            ISerializer serializer = null;
            // The recorded guid wins. An empty guid is still non-null, so it goes to the factory
            // as is. With data read from disk valueType is null, so the guid is the only way to
            // find a serializer.
            if (serializerGuid != null)
            {
               serializer = _serializerFactory.GetSerializer(serializerGuid);
            }
            else if (valueType != null)
            {
               serializer = _serializerFactory.GetSerializer(valueType);
            }
            else throw new InvalidDataException("Serializer guid or type is null");

            if (serializer == null)
               throw new Exception(string.Format("A serializer with guid {0} or type {1} does not exist.", serializerGuid, valueType));

            value = serializer.Read(memStream, InnerOptions);
         }
         catch (Exception ex)
         {
            // Deleting the file means a later Contain(key) returns false and PutOrUpdate writes
            // the given item instead of calling its factory.
            try {
               _folder.DeleteFile(entry.LocalPath);
            } catch
            {}
            throw ex;
         }
         finally
         {
            if (memStream != null)
               memStream.Close();
         }
      }

      /// <summary>
      /// Loads the whole file into memory, reads two length-prefixed strings from its start and
      /// returns the stream positioned just after them. Any failure while reading returns null
      /// instead of throwing.
      /// </summary>
      Stream GetStreamInternal(string localPath)
      {
          try
          {
              var memStream = new MemoryStream(_folder.ReadAllBytes(localPath));
              var binaryReader = new System.IO.BinaryReader(memStream);

              var itemTypeName = binaryReader.ReadString();
              var serializerGuid = binaryReader.ReadString();

              return memStream;
          }
          catch (Exception)
          {
              return null;
          }
      }

      /// <summary>
      /// Writes one item file, replacing any previous content. IFileStorable values must still have
      /// a serializer for their TargetType, but their Data bytes are written as they are. Other
      /// values are written by the serializer into memory first.
      /// </summary>
      void Serialize_Item(string localPath, string key, object value, object options)
      {
          IFileStorable fileStorableValue = value as IFileStorable;
          //
          //get serializer
          //
          ISerializer serializer = GetSerializer(value);

          if (serializer == null)
          {
              var valueType = fileStorableValue != null ? fileStorableValue.TargetType : value.GetType();
              throw new Exception(string.Format("A serializer for specified type {0} does not exist.", valueType));
          }

          byte[] data;
          if (fileStorableValue != null)
          {
              // Empty data is rejected as well as null, so an IFileStorable never produces a
              // zero-length item file.
              if (fileStorableValue.Data == null || fileStorableValue.Data.Length == 0)
                  throw new InvalidDataException("FileStorable data is null");

              data = fileStorableValue.Data.ToArray();
          }
          else
          {
              var memStream = new MemoryStream();
              var memBinaryWriter = new System.IO.BinaryWriter(memStream);

              serializer.Write(memStream, value, options);

              data = memStream.ToArray();
          }

          // FileMode.Create truncates an existing file. BinaryWriter.Write(byte[]) writes the raw
          // bytes with no length prefix, so the file holds exactly data.
          using (Stream stream = _folder.OpenFile(localPath, System.IO.FileMode.Create))
          {
              var binaryWriter = new System.IO.BinaryWriter(stream);
              binaryWriter.Write(data);
          }
      }

      /// <summary>
      /// Null key or item throws; every later failure goes to InternalExceptionHandler and Put
      /// returns normally.
      /// </summary>
      public void Put(string key, object item, object options)
      {
         if (key == null)
            throw new ArgumentNullException("key");

         if (item == null)
            throw new ArgumentNullException("item");

         var utcNow = DateTime.UtcNow;
         int fileSizeDifference = 0;

         Entry entry = null;
         ExecuteWriteOperation(() =>
         {
            // A new key gets a fresh entry whose file path comes from a new guid. An existing key
            // keeps its entry and path, and the file is overwritten below.
            if (!_entries.TryGetValue(key, out entry))
            {
               var commandSerializer = GetSerializer(item);

               // The "N" format gives 32 hex digits without hyphens, which GetFileLevels slices
               // into directory names.
               var entryId = Guid.NewGuid().ToString("N");
               entry = new Entry()
               {
                  AssemblyQualifiedName = item.GetType().AssemblyQualifiedName,
                  LocalPath = GetEntryLocalPath(entryId),
                  FileSize = 0,
                  CreationTimeUtc = utcNow,
                  LastAccessTimeUtc = utcNow,
                  LastUpdateTimeUtc = utcNow,
                  SerializerGuid = commandSerializer != null ? commandSerializer.Guid : ""
               };
               _entries.Add(key, entry);
            }
            // Serialize Registry each time.
            try {
                // The registry save is attempted before the item file is written, so a saved
                // registry can list a key whose file does not exist yet; Contain and GetItemSize
                // report that case as missing.
                _registrySerializer.Serialize(_entries, false);
            } catch(Exception e) {
                if (InternalExceptionHandler != null) {
                    InternalExceptionHandler(e);
                }
            }
         });

         try
         {
            // Between releasing the write lock and taking this lock a Delete or Clear may have
            // removed the entry; in that case nothing is written.
            lock (entry)
            {
                if (entry.IsRemoved)
                   return;

                Serialize_Item(entry.LocalPath, key, item, options);

                var fileInfo = _folder.GetFileInfo(entry.LocalPath);

                // For example, with an old FileSize of 120 and a new file of 200 bytes the
                // difference is +80 and _size grows by 80; a smaller rewrite gives a negative
                // difference.
                fileSizeDifference = (int)fileInfo.Length - entry.FileSize;

                entry.FileSize = (int)fileInfo.Length;
                entry.LastUpdateTimeUtc = utcNow;
            }
            // Runs outside the entry's lock; Interlocked keeps concurrent updates from different
            // keys from being lost.
            Interlocked.Add(ref _size, fileSizeDifference);
         }
         catch (Exception ex)
         {
            // If the write fails, the entry keeps its previous FileSize and _size is not changed.
            if (InternalExceptionHandler != null)
            {
               InternalExceptionHandler(ex);
            }
         }
      }

      /// <summary>
      /// Looks up a serializer by TargetType for IFileStorable values and by runtime type for
      /// everything else.
      /// </summary>
      ISerializer GetSerializer(object value)
      {
         var valueAsFileStorable = value as IFileStorable;
         Type valueType = valueAsFileStorable != null ? valueAsFileStorable.TargetType : value.GetType();
         return _serializerFactory.GetSerializer(valueType);
      }

      /// <summary>
      /// Adds or finds the entry exactly like Put. If the key's file already exists, the stored
      /// value is read and updateFactory's result is written instead of item; otherwise item is
      /// written. Unlike Put, failures in the file step are not caught here.
      /// </summary>
      public void PutOrUpdate(string key, object item, object options, Func<string, object, object> updateFactory)
      {
         if (key == null)
            throw new ArgumentNullException("key");

         if (item == null)
            throw new ArgumentNullException("item");

         var utcNow = DateTime.UtcNow;
         int fileSizeDifference = 0;

         Entry entry = null;
         ExecuteWriteOperation(() =>
         {
            if (!_entries.TryGetValue(key, out entry))
            {
               //
               //get serializer
               //
               var commandSerializer = GetSerializer(item);

               var entryId = Guid.NewGuid().ToString("N");
               entry = new Entry()
               {
                  AssemblyQualifiedName = item.GetType().AssemblyQualifiedName,
                  LocalPath = GetEntryLocalPath(entryId),
                  FileSize = 0,
                  CreationTimeUtc = utcNow,
                  LastAccessTimeUtc = utcNow,
                  LastUpdateTimeUtc = utcNow,
                  SerializerGuid = commandSerializer != null ? commandSerializer.Guid : ""
               };
               _entries.Add(key, entry);
            }

            // Serialize Registry each time.
            try {
                _registrySerializer.Serialize(_entries, false);
            } catch(Exception e) {
                if (InternalExceptionHandler != null) {
                    InternalExceptionHandler(e);
                }
            }
         });

         lock (entry)
         {
            if (entry.IsRemoved)
                return;

            if (_folder.ContainLocalFileOrFolder(entry.LocalPath))
            {
               // The item parameter is overwritten with the stored value, and then with the
               // factory's result. If the read fails, Deserialize_Item deletes the file and the
               // exception reaches the caller with nothing written.
               Deserialize_Item(entry, options, out item);
               item = updateFactory(key, item);
            }

            Serialize_Item(entry.LocalPath, key, item, options);

            var fileInfo = _folder.GetFileInfo(entry.LocalPath);

            fileSizeDifference = (int)fileInfo.Length - entry.FileSize;

            entry.FileSize = (int)fileInfo.Length;
            entry.LastUpdateTimeUtc = utcNow;
         }
         Interlocked.Add(ref _size, fileSizeDifference);
      }

      /// <summary>
      /// The key is removed from the map, and the registry save attempted, whether or not its file
      /// exists. True is returned only when the file was found and deleted. In that case the entry
      /// is flagged and its size subtracted.
      /// </summary>
      public bool Delete(string key)
      {
         bool value = false;
         Entry entry = null;
         ExecuteWriteOperation(() =>
         {
            if (_entries.TryGetValue(key, out entry))
               _entries.Remove(key);

            // Serialize Registry each time.
            try {
                _registrySerializer.Serialize(_entries, false);
            } catch(Exception e) {
                if (InternalExceptionHandler != null) {
                    InternalExceptionHandler(e);
                }
            }
         });

         if (entry == null)
            return value;

         lock (entry)
         {
            if (_folder.ContainLocalFileOrFolder(entry.LocalPath))
            {
               _folder.DeleteFile(entry.LocalPath);
               value = true;

               entry.IsRemoved = true;
               Interlocked.Add(ref _size, -entry.FileSize);
            }
         }
         return value;
      }

      /// <summary>
      /// force set to true bypasses the serializer's throttling; holding the write lock keeps the
      /// map from changing during the write.
      /// </summary>
      public void SaveEntriesDatabase()
      {
         ExecuteWriteOperation(() =>
         {
            _registrySerializer.Serialize(_entries, true);
         });
      }

      /// <summary>
      /// True only when the key is in the map and its file is on disk, checked under the entry's
      /// lock so it does not interleave with a write or delete of that key.
      /// </summary>
      public bool Contain(string key)
      {
         Entry value = null;

         // Reads the map under the read lock, like the other lookups.
         ExecuteReadOperation(() => _entries.TryGetValue(key, out value));
         if (value == null)
            return false;

         lock (value)
         {
            return _folder.FileExist(value.LocalPath);
         }
      }

      /// <summary>
      /// Checks the type recorded when the entry was created and does not check whether the file
      /// exists.
      /// </summary>
      public bool Contain(string key, Type type)
      {
         Entry value = null;
         ExecuteReadOperation(() => _entries.TryGetValue(key, out value));

         if (value != null)
         {
            // Type.GetType returns null when the name cannot be resolved, and IsAssignableFrom
            // returns false for null, so an unloadable type gives false.
            var entryType = Type.GetType(value.AssemblyQualifiedName);
            return type.IsAssignableFrom(entryType);
         }

         return false;
      }

      /// <summary>
      /// Example with the defaults: an id beginning "3fa1" gives the path x/3f/3fa1 followed by the
      /// rest of the id, so files spread over subfolders named by their first two characters.
      /// </summary>
      string GetEntryLocalPath(string fileName)
      {
         var fileLevels = GetFileLevels(fileName);
         var filePath = System.IO.Path.Combine(fileLevels.ToArray());
         return System.IO.Path.Combine(CONTAINER_FOLDER_NAME, filePath, fileName);
      }

      IEnumerable<string> GetFileLevels(string filename)
      {
         // With the defaults and a 32-character id, maxLength = min(1, 32 / 2) = 1, so the one
         // level is the first two characters.
         int maxLength = filename.Length / LevelNameLength;
         maxLength = Math.Min(MaxLevel, maxLength);
         
         var level = "";
         var emptyLevel = new string('0', LevelNameLength);

         for (int i = 0; i < MaxLevel; i++)
         {
            if (maxLength > 0)
            {
               level = filename.Substring(i * LevelNameLength, LevelNameLength);
               yield return level;
            }
            else
            {
               // A name shorter than LevelNameLength gives maxLength 0 and gets the zero-filled
               // level "00".
               level = emptyLevel;
               yield return level;
            }
         }
      }

      /// <summary>
      /// Unlike the Get methods, which return null, this getter and the two after it throw for an
      /// unknown key.
      /// </summary>
      public DateTime GetCreationTimeUtc(string key)
      {
         Entry value = null;
         ExecuteReadOperation(() => _entries.TryGetValue(key, out value));

         if (value != null)
         {
            return value.CreationTimeUtc;
         }
         else
         {
            throw new Exception("Key does not exist.");
         }
      }

      public DateTime GetLastAccessTimeUtc(string key)
      {
         Entry value = null;
         ExecuteReadOperation(() => _entries.TryGetValue(key, out value));

         if (value != null)
         {
            return value.LastAccessTimeUtc;
         }
         else
         {
            throw new Exception("Key does not exist.");
         }
      }

      public DateTime GetLastUpdateTimeUtc(string key)
      {
         Entry value = null;
         ExecuteReadOperation(() => _entries.TryGetValue(key, out value));

         if (value != null)
         {
            return value.LastUpdateTimeUtc;
         }
         else
         {
            throw new Exception("Key does not exist.");
         }
      }

      /// <summary>
      /// True when the factory has a serializer for the type; nothing is written.
      /// </summary>
      public bool DoAccept(Type type)
      {
         return _serializerFactory.GetSerializer(type) != null;
      }

      public bool DoAccept(object item)
      {
         // Uses the item's runtime type even for IFileStorable values, while Put looks up
         // serializers by TargetType.
         return DoAccept(item.GetType());
      }

      /// <summary>
      /// Returns the item file's bytes exactly as stored, with no serializer involved. An unknown
      /// key, a removed entry or any read failure gives null.
      /// </summary>
      public byte[] GetRawData(string key)
      {
         Entry entry = null;
         ExecuteReadOperation(() => _entries.TryGetValue(key, out entry));

         if (entry == null) 
            return null;

         try
        {
            lock (entry)
            {
                if (entry.IsRemoved)
                    return null;

                var value = _folder.ReadAllBytes(entry.LocalPath);

                return value;
            }
        }
        catch (Exception)
        {
            return null;
        }
      }

      /// <summary>
      /// Lets the storage save and load its key-to-Entry map without knowing the file layout; force
      /// asks for a save that skips any throttling.
      /// </summary>
      public interface IRegistrySerializer
      {
         void Clear();
         void Serialize(Dictionary<string, Entry> entries, bool force = false);
         Dictionary<string, Entry> Deserialize();
      }
      /// <summary>
      /// Saves the registry at most once per throttling window and keeps the previous version as a
      /// backup.
      /// </summary>
      public class IntervalRegistrySerializer : FileStorage.IRegistrySerializer
      {
         const string REGISTRY_FILE = "entries.db";
         const string REGISTRY_WRITING_FILE = "entries.db.writing";
         const string REGISTRY_BACKUP_FILE = "entries.db.bak";
         const int MAX_DURATION_SECONDS = 60;

         readonly Pelnevel.FileSystems.IFolder _folder;
         /// <summary>
         /// Starts at construction, so unforced saves in the first five seconds are only counted.
         /// </summary>
         DateTime _lastSaveTime = DateTime.Now;

         readonly int _nopsInterval;

         int _numOps;

         public IntervalRegistrySerializer(Pelnevel.FileSystems.IFolder folder, int nopsInterval = 1)
         {
            _folder = folder;
            _nopsInterval = nopsInterval;

            _numOps = 0;
         }

         /// <summary>
         /// Deletes the main and backup registry files through absolute paths; a leftover temporary
         /// writing file is left in place.
         /// </summary>
         public void Clear()
         {
            string filename = _folder.GetAbsolutePath(REGISTRY_FILE);
            if (File.Exists(filename))
               File.Delete(filename);

            string filenameWriting = _folder.GetAbsolutePath(REGISTRY_BACKUP_FILE);
            if (File.Exists(filenameWriting))
               File.Delete(filenameWriting);
         }

         /// <summary>
         /// A non-forced call within 5 seconds of the last save is only counted. After that it
         /// writes once the count exceeds _nopsInterval or 60 seconds have passed. With an interval
         /// of 1: a call at 3s makes the count 1 and returns; a call at 6s makes it 2 and writes. A
         /// single call at 6s makes it 1, which is not over 1, so nothing is written until the next
         /// call.
         /// </summary>
         public void Serialize(Dictionary<string, Entry> entries, bool force = false)
         {
            _numOps++;
            var timeSpan = DateTime.Now - _lastSaveTime;
            if (timeSpan.TotalSeconds < 5 && !force)
               return;

            if (force || _numOps > _nopsInterval || timeSpan.TotalSeconds > MAX_DURATION_SECONDS)
            {
               bool serializeSuccess = false;
               // The map is written to a temporary file first, so a failed write leaves the
               // current registry file untouched.
               using (var stream = _folder.OpenFile(REGISTRY_WRITING_FILE, FileMode.Create))
               {
                  serializeSuccess = DoSerialize(stream, entries);
               }
               if(serializeSuccess)
               {
                  try
                  {
                     if (_folder.FileExist(REGISTRY_FILE))
                     {
                        // ReplaceFile keeps the previous registry as the backup file, which
                        // Deserialize falls back on.
                        _folder.ReplaceFile(REGISTRY_WRITING_FILE, REGISTRY_FILE, REGISTRY_BACKUP_FILE);
                     }
                     else
                     {
                        _folder.MoveFile(REGISTRY_WRITING_FILE, REGISTRY_FILE);
                     }
                  }
                  catch (Exception e)
                  {
                     Console.WriteLine("Replace db file when serialize error :" + e);   
                  }
               }
               else
               {
                  if(_folder.FileExist(REGISTRY_WRITING_FILE))
                     _folder.DeleteFile(REGISTRY_WRITING_FILE);
               }
               // Reset even when the write failed, so a failed save is retried only after another
               // throttling window.
               _lastSaveTime = DateTime.Now;
               _numOps = 0;
            }
         }


         /// <summary>
         /// Loads the main registry file and falls back to the backup when the main file is missing
         /// or unreadable. When neither works it returns an empty map.
         /// </summary>
         public Dictionary<string, Entry> Deserialize()
         {
            var entries = new Dictionary<string, Entry>();
            bool ret = false;
            Stream stream;
            if (_folder.ContainLocalFileOrFolder(REGISTRY_FILE))
            {
               stream = _folder.OpenFile(REGISTRY_FILE, FileMode.Open);
               try
               {
                  ret = DoDeserialize(stream, entries);
               }
               finally
               {
                  if (stream != null)
                     stream.Dispose();
               }
            }

            if (!ret && _folder.ContainLocalFileOrFolder(REGISTRY_BACKUP_FILE))
            {
               // A failed read may already have added some entries, so the map is emptied before
               // the backup is read.
               entries.Clear();
               stream = _folder.OpenFile(REGISTRY_BACKUP_FILE, FileMode.Open);
               try
               {
                  ret = DoDeserialize(stream, entries);
               }
               finally
               {
                  if (stream != null)
                     stream.Dispose();
               }

               if (ret)
               {
                  try
                  {
                     // After a good read from the backup, the main file is replaced with a copy of
                     // it so the next load succeeds directly; an error here is only logged.
                     _folder.DeleteFile(REGISTRY_FILE);
                     _folder.CopyFile(REGISTRY_BACKUP_FILE, REGISTRY_FILE);
                  }
                  catch (Exception e)
                  {
                     Console.WriteLine("Copy db file when deserialize error :" + e);   
                  }

               }
            }
            return entries;
         }

         /// <summary>
         /// Layout: an Int32 count, then for each entry its key, type name and path as
         /// length-prefixed strings, an Int32 size, three Int64 DateTime.ToBinary values that keep
         /// each DateTime's Kind, and the serializer guid string. Any exception is logged and
         /// reported as false.
         /// </summary>
         bool DoSerialize(Stream stream, Dictionary<string, Entry> entries)
         {
            try
            {
               using (var binaryWriter = new BinaryWriter(stream))
               {
                  binaryWriter.Write(entries.Count);
                  foreach (var item in entries)
                  {
                     binaryWriter.Write(item.Key);
                     binaryWriter.Write(item.Value.AssemblyQualifiedName);
                     binaryWriter.Write(item.Value.LocalPath);
                     binaryWriter.Write(item.Value.FileSize);
                     binaryWriter.Write(item.Value.CreationTimeUtc.ToBinary());
                     binaryWriter.Write(item.Value.LastAccessTimeUtc.ToBinary());
                     binaryWriter.Write(item.Value.LastUpdateTimeUtc.ToBinary());
                     // BinaryWriter.Write(string) throws on null, which makes the whole save
                     // return false; entries made by Put and PutOrUpdate use an empty string when
                     // there is no serializer.
                     binaryWriter.Write(item.Value.SerializerGuid);
                  }
               }
               return true;
            }
            catch (Exception e)
            {
               Console.WriteLine("DoSerialize error :" + e);
               return false;
            }
         }

         /// <summary>
         /// Reads the layout DoSerialize writes, field by field in the same order. A truncated file
         /// (EndOfStreamException) or a repeated key (ArgumentException from Add) returns false
         /// with the map possibly only partly filled.
         /// </summary>
         bool DoDeserialize(Stream stream, Dictionary<string, Entry> entries)
         {
            try
            {
               using (BinaryReader binaryReader = new BinaryReader(stream))
               {
                  int count = binaryReader.ReadInt32();
                  entries.Clear();
                  for (int i = 0; i < count; i++)
                  {
                     var key = binaryReader.ReadString();
                     var entry = new Entry()
                     {
                        AssemblyQualifiedName = binaryReader.ReadString(),
                        LocalPath = binaryReader.ReadString(),
                        FileSize = binaryReader.ReadInt32(),
                        CreationTimeUtc = DateTime.FromBinary(binaryReader.ReadInt64()),
                        LastAccessTimeUtc = DateTime.FromBinary(binaryReader.ReadInt64()),
                        LastUpdateTimeUtc = DateTime.FromBinary(binaryReader.ReadInt64()),
                        SerializerGuid = binaryReader.ReadString()
                     };
                     entries.Add(key, entry);
                  }
               }
               return true;
            }
            catch (Exception e)
            {
               Console.WriteLine("DoDeserialize error :" + e);
               return false;
            }
         }
      }
	}
}
