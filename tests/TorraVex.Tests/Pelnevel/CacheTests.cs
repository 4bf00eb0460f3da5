/*
 * Exercises the caching layer with real storage classes on a temp folder. Cache combines a memory
 * tier and an optional file tier with a task manager that runs retrievals. GlobalCache picks the
 * cache by whether the type has a serializer. FileStorage, CacheStorage, MemoryStorage and
 * DownloadStorage are each checked alone for persistence, eviction order, size accounting and raw
 * byte storage. Run executes one synchronous query and waits for its task.
 */
using System;
using System.Threading.Tasks;
using Pelnevel.Caching;
using Pelnevel.FileSystems;
using Pelnevel.Persistence;
using Pelnevel.Persistence.Serializers;
using Pelnevel.Threading;

namespace TorraVex.Tests.Pelnevel
{
    /// <summary>
    /// Each test instance gets its own temp folder, so file storages never see another test's
    /// entries.
    /// </summary>
    public class CacheTests : IDisposable
    {
        private readonly TempFolder _temp = new TempFolder();
        /// <summary>
        /// One task manager per test instance runs the caches' retrievals.
        /// </summary>
        private readonly TaskManager _taskManager = new TaskManager();

        public void Dispose() => _temp.Dispose();

        /// <summary>
        /// Registers only the string serializer, so file storages built with it can persist
        /// strings.
        /// </summary>
        private static SerializerFactory Strings()
        {
            var factory = new SerializerFactory();
            factory.Register(new TextStringSerializer());
            return factory;
        }

        /// <summary>
        /// The key and retrieve function are set first; expiration is added only when given. The
        /// query is executed, and its task gets up to 10 s before the value is read.
        /// </summary>
        private static string Run(ICache cache, string key, Func<string> retrieve, DateTime? expiration = null)
        {
            var query = cache.Query<string>().WithKey(key).WithRetrieve(retrieve);
            if (expiration.HasValue)
                query.WithExpiration(expiration.Value);
            var result = query.Execute();
            result.Task.Wait(TimeSpan.FromSeconds(10));
            return result.Value;
        }

        [Fact]
        public void MissRetrievesThenHitServesStoredValueUntilItExpires()
        {
            var disk = new FileStorage(new Folder(_temp.Path), Strings());
            var cache = new Cache(new MemoryStorage(), disk, _taskManager);
            var calls = 0;

            // A miss runs the retrieve: calls becomes 1 and the value is "v1".
            Assert.Equal("v1", Run(cache, "k", () => "v" + ++calls, DateTime.UtcNow.AddHours(1)));
            // A hit serves the stored "v1" without calling retrieve, so calls stays 1.
            Assert.Equal("v1", Run(cache, "k", () => "v" + ++calls, DateTime.UtcNow.AddHours(1)));
            Assert.Equal(1, calls);
            // The value also went to the file tier.
            Assert.True(disk.Contain("k"));

            // Invalidation drops the entry, so the next query retrieves again and gets "v2".
            cache.Invalidate("k");
            Assert.Equal("v2", Run(cache, "k", () => "v" + ++calls, DateTime.UtcNow.AddHours(1)));
        }

        /// <summary>
        /// Its Execute throws at once, standing for a retrieval that fails.
        /// </summary>
        private sealed class FailingRetrieve : AsyncRetrieve<string>
        {
            public override void Execute() => throw new InvalidOperationException("offline");
        }

        [Fact]
        public void AsyncRetrieveThatThrowsOrThatEveryQueryLateCancelsStillFinishes()
        {
            var cache = new Cache(new MemoryStorage(), new FileStorage(new Folder(_temp.Path), Strings()), _taskManager);
            Exception error = null;

            // The completion callback receives the error.
            var failed = cache.Query<string>().WithKey("k").WithAsyncRetrieve(new FailingRetrieve())
                .WithComplete((v, ex) => error = ex).Execute();

            // The task must finish even though the retrieve failed.
            Assert.True(failed.Task.Wait(TimeSpan.FromSeconds(5)), "the failed retrieve never finished");
            // The error arrives wrapped in an AggregateException whose inner exception is the
            // thrown one.
            Assert.IsType<InvalidOperationException>(Assert.IsType<AggregateException>(error).InnerException);
            // The failed task no longer holds the key: the next query retrieves afresh.
            Assert.Equal("v", Run(cache, "k", () => "v"));

            // The late-cancel check always answers true, cancelling the query just before it runs.
            var cancelled = cache.Query<string>().WithKey("c").WithAsyncRetrieve(new FailingRetrieve())
                .WithLateCancel(() => true).Execute();

            Assert.True(cancelled.Task.Wait(TimeSpan.FromSeconds(5)), "the cancelled query never finished");
        }

        [Fact]
        public void GlobalCacheSendsTypesWithASerializerToThePersistingCache()
        {
            var persisting = new Cache(new MemoryStorage(), new FileStorage(new Folder(_temp.Path), Strings()), _taskManager);
            // A null file tier keeps this cache in memory only.
            var volatileCache = new Cache(new MemoryStorage(), null, _taskManager);
            var global = new GlobalCache(persisting, volatileCache);

            // A string has a registered serializer, so its query goes to the persisting cache;
            // Version has none and goes to the volatile one.
            Assert.IsType<Cache.CacheQuery<string>>(global.Query<string>());
            Assert.Same(persisting, ((Cache.CacheQuery<string>)global.Query<string>()).Cache);
            Assert.Same(volatileCache, ((Cache.CacheQuery<Version>)global.Query<Version>()).Cache);
        }

        [Fact]
        public void FileStorageKeepsEntriesAcrossInstances()
        {
            var first = new FileStorage(new Folder(_temp.Path), Strings());
            first.Put("manga:1", "The Ninth Library", null);
            // Saving the entries database lets a new instance on the same folder find the entry.
            first.SaveEntriesDatabase();

            var second = new FileStorage(new Folder(_temp.Path), Strings());
            Assert.True(second.Get("manga:1", null, out string value));
            Assert.Equal("The Ninth Library", value);

            // Delete reports that it removed the entry, and Contain no longer finds it.
            Assert.True(second.Delete("manga:1"));
            Assert.False(second.Contain("manga:1"));
        }

        [Fact]
        public void CacheStorageEvictsTheLeastRecentlyUsedEntryFirstAfterARestart()
        {
            var first = new FileStorage(new Folder(_temp.Path), Strings());
            first.Put("manga:1", "The Ninth Library", null);
            // The pause gives the two entries distinct times, so their order is unambiguous.
            System.Threading.Thread.Sleep(20);
            first.Put("manga:2", "Lantern Keeper", null);
            first.SaveEntriesDatabase();

            // The restarted storage reads the saved database, so the older entry, manga:1, is
            // evicted first.
            var restarted = new CacheStorage(new FileStorage(new Folder(_temp.Path), Strings()));
            Assert.Equal(new[] { "manga:1" }, restarted.GetLRUKeys(1));
        }

        /// <summary>
        /// A string-targeted download with zero bytes.
        /// </summary>
        private sealed class EmptyDownload : IFileStorable
        {
            public Type TargetType => typeof(string);
            public byte[] Data => new byte[0];
        }

        [Fact]
        public void FileStorageKeepsTheStoredValueWhenAnOverwriteFailsItsDataCheck()
        {
            var storage = new FileStorage(new Folder(_temp.Path), Strings());
            storage.Put("manga:1", "The Ninth Library", null);

            // The overwrite carries no data; the stored value must survive it.
            storage.Put("manga:1", new EmptyDownload(), null);

            Assert.True(storage.Get("manga:1", null, out string value));
            Assert.Equal("The Ninth Library", value);
        }

        private sealed class StringLength : ISizeEstimator
        {
            /// <summary>
            /// Estimates an entry's size as its string length.
            /// </summary>
            public int GetObjectSize(object value) => ((string)value).Length;
        }

        [Fact]
        public void MemoryStorageSizeFollowsPutOrUpdateAndDelete()
        {
            var storage = new MemoryStorage(new StringLength());

            // The key is absent, so "abc" is stored and the update function is not used: size 3.
            storage.PutOrUpdate("k", "abc", null, (k, old) => "abcdefg");
            Assert.Equal(3, storage.Size);
            // The key now exists, so the update function replaces the value with "abcdefg": size
            // 7.
            storage.PutOrUpdate("k", "abc", null, (k, old) => "abcdefg");
            Assert.Equal(7, storage.Size);
            // Deleting the only entry brings the size back to 0.
            storage.Delete("k");
            Assert.Equal(0, storage.Size);
        }

        [Fact]
        public void DownloadStorageStoresBytesByKey()
        {
            var factory = new SerializerFactory();
            factory.Register(new ByteArraySerializer());
            // Download storage needs the byte-array serializer to store raw bytes.
            var storage = new DownloadStorage(new Folder(_temp.Path), factory);

            storage.Put("chapter/1/page/0", new byte[] { 1, 2, 3 }, null);

            // Contain checks the stored type along with the key.
            Assert.True(storage.Contain("chapter/1/page/0", typeof(byte[])));
            Assert.Equal(new byte[] { 1, 2, 3 }, storage.GetRawData("chapter/1/page/0"));
            Assert.Equal(1, storage.Count);
        }
    }
}
