/*
 * Implements a two-level cache in which a first-level CacheStorage is always present and a second
 * level is optional. Callers build a CacheQuery through Query<T> and its With* methods, then call
 * Execute, which runs ExecuteQuery. Concurrent queries with the same key and StoreOnly flag share
 * one CacheTask from _cacheTasks: the first caller decides hit and ready state, and later callers
 * wait on its ManualResetEvents or join its retrieval. On a miss, a task runs the synchronous or
 * asynchronous retrieve callback. A bookkeeping step then evicts LRU keys beyond the policy
 * limits, fills both levels and applies each query's transformations, and a final step invokes
 * each query's callbacks. Per-key expiration times are kept in _entries.
 */
using Pelnevel.Clock;
using Pelnevel.Persistence;
using Pelnevel.Threading;
using Pelnevel.Transformations;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Pelnevel.Caching
{
    public class Cache : ICache
    {
        /// <summary>
        /// The raw storages as passed to the constructor; they are only exposed through the public
        /// properties, and all cache work goes through the CacheStorage wrappers.
        /// </summary>
        private readonly IStorage _firstLevelStorage;
        private readonly IStorage _secondLevelStorage;

        private readonly ITaskManager _taskManager;

        /// <summary>
        /// _secondLevel is null when no second storage is given, and every use of it below checks
        /// for null first.
        /// </summary>
        private readonly CacheStorage _firstLevel;
        private readonly CacheStorage _secondLevel;

        /// <summary>
        /// In-flight tasks keyed by CacheTask.IdFromQuery, so a StoreOnly query and a normal query
        /// on the same key get separate tasks. FinishCacheTask removes a task, so a query arriving
        /// after that starts a new task.
        /// </summary>
        private ConcurrentDictionary<string, CacheTask> _cacheTasks = new ConcurrentDictionary<string, CacheTask>();
        /// <summary>
        /// Expiration per plain query key, not per transformed key, so every transformation variant
        /// of a key shares one expiry. Entries are removed when a second-level purge evicts their
        /// key.
        /// </summary>
        private ConcurrentDictionary<string, CacheEntry> _entries = new ConcurrentDictionary<string, CacheEntry>();

        /// <summary>
        /// Size and count limits that bookkeeping enforces by purging before it writes new values.
        /// </summary>
        private readonly CachePolicies _policies;

        /// <summary>
        /// Read from ClockLocator once at construction; expiry checks and query creation times use
        /// this instance.
        /// </summary>
        private readonly IClock _clock;

        public IStorage FirstLevelStorage
        {
            get
            {
                return _firstLevelStorage;
            }
        }

        public IStorage SecondLevelStorage
        {
            get
            {
                return _secondLevelStorage;
            }
        }

        public Cache(IStorage firstLevel, IStorage secondLevel, ITaskManager taskManager)
            : this(firstLevel, secondLevel, taskManager, CachePolicies.Default)
        {
        }

        /// <summary>
        /// With a null secondLevel the cache runs on the first level alone. Hit checks, storage
        /// reads and disk purging are then skipped.
        /// </summary>
        public Cache(IStorage firstLevel,
                     IStorage secondLevel,
                     ITaskManager taskManager,
                     CachePolicies policies)
        {
            _clock = ClockLocator.Clock;

            _firstLevelStorage = firstLevel;
            _secondLevelStorage = secondLevel;

            _taskManager = taskManager;

            _firstLevel = new CacheStorage(firstLevel);
            if (secondLevel != null)
                _secondLevel = new CacheStorage(secondLevel);
            else
                _secondLevel = null;

            _policies = policies;
        }

        private ConcurrentDictionary<string, CacheTask> CacheTasks
        {
            get { return _cacheTasks; }
        }

        private ConcurrentDictionary<string, CacheEntry> Entries
        {
            get { return _entries; }
        }

        private IClock Clock
        {
            get { return _clock; }
        }

        public ICacheQuery<T> Query<T>()
        {
            return new CacheQuery<T>(this);
        }

        public ICacheQuery<object> Query(Type type)
        {
            return new CacheQuery<object>(this);
        }

        /// <summary>
        /// A type is accepted only if both levels accept it; an absent second level counts as
        /// accepting.
        /// </summary>
        public bool DoAccept(Type type)
        {
            bool firstLevelCanAccept = _firstLevel.DoAccept(type);
            bool secondLevelCanAccept = _secondLevel != null ? _secondLevel.DoAccept(type) : true;

            return firstLevelCanAccept && secondLevelCanAccept;
        }

        public bool DoAccept(object item)
        {
            bool firstLevelCanAccept = _firstLevel.DoAccept(item);
            bool secondLevelCanAccept = _secondLevel != null ? _secondLevel.DoAccept(item) : true;

            return firstLevelCanAccept && secondLevelCanAccept;
        }

        /// <summary>
        /// Setting MinValue makes EntryDoesExpire true for the next query on this key. It also
        /// stops ExecuteQuery from recomputing the expiry from the second level's timestamp, so the
        /// key stays a miss until retrieved again. Keys that were never queried are ignored.
        /// </summary>
        public void Invalidate(string key)
        {
            CacheEntry entry;
            if (Entries.TryGetValue(key, out entry))
            {
                entry.Expiration = DateTime.MinValue;
            }
        }

        /// <summary>
        /// The caller that finds the task Pending becomes the state determiner; it checks the first
        /// level and, on a miss, builds the retrieve task. Every other caller waits until the state
        /// is known, then either copies the finished value or joins the running task's query list.
        /// The returned result's Task completes after the query's callbacks run.
        /// </summary>
        public ICacheResult<T> ExecuteQuery<T>(CacheQuery<T> query)
        {
            if (query.Key == null || query.Key == String.Empty)
                throw new Exception("Query key must not be null.");

            if (query.Retrieve == null && query.AsyncRetrieve == null)
                throw new Exception("Retrieve callback must not be null.");

            var result = new CacheResult<T>()
            {
                Query = query
            };
            query.Result = result;

            // Queries differing only in StoreOnly get different ids and therefore never share a
            // task.
            String id = CacheTask.IdFromQuery(query);

            // GetOrAdd gives all concurrent queries with this id the same task instance; the extra
            // CacheTask built when the id already exists is discarded.
            CacheTask<T> cacheTask = (CacheTask<T>)CacheTasks.GetOrAdd(id, new CacheTask<T>(id, query.Key));

            // A new entry starts with the default 30-minute expiry from CacheEntry.
            CacheEntry entry = Entries.GetOrAdd(query.Key, new CacheEntry());
            
            bool isStateDeterminer = false;

            // State never returns to Pending, so exactly one caller per CacheTask sees Pending
            // here and becomes the determiner.
            lock (cacheTask)
            {
                if (cacheTask.State == CacheTaskState.Pending)
                {
                    isStateDeterminer = true;
                    cacheTask.State = CacheTaskState.StateDetermining;
                    cacheTask.Queries.Add(query);
                }
            }

            if (isStateDeterminer)
            {
                T value;
                // The first level is keyed by the transformed key, so a value cached under other
                // transformations or options does not count as ready.
                bool getResult = _firstLevel.Get(query.KeyWithTransformationsAndOptions, query.Options, out value);
                
                // Ready means a value is already in the first level and has not expired. Hit also
                // counts a copy of the plain key in the second level, which still has to be read
                // and transformed.
                cacheTask.IsReady = getResult && !EntryDoesExpire(entry);
    
                cacheTask.IsHit = cacheTask.IsReady
                               || (_secondLevel != null && _secondLevel.Contain(query.Key));

                // Signalled only after IsHit and IsReady are written, so waiters at the WaitOne
                // below read final values.
                cacheTask.StateDeterminedEvent.Set();

                result.IsHit = cacheTask.IsHit;
                result.IsReady = cacheTask.IsReady;
                
                // Ready path: the value is handed out on this thread, and FinishCacheTask removes
                // the task and releases joiners waiting on FinishedEvent. Running result.Task
                // synchronously means the Complete callbacks run before ExecuteQuery returns.
                if (cacheTask.IsReady)
                {
                    result.Value = value;
                    if (query.State != null)
                        query.State(result.IsHit, result.IsReady);

                    lock (cacheTask)
                    {
                        cacheTask.State = CacheTaskState.Finished;
                    }

                    FinishCacheTask(cacheTask, value);

                    result.Task = new Task(() =>
                    {
                        query.CompleteWithResult(result, null);
                    });
                    result.Task.RunSynchronously();
                }
                else
                {
                    // Refines the hit using the second level's update time plus this query's
                    // lifetime. Example: lifetime 1 day and a stored item last updated 2 days ago
                    // give an expiry 1 day in the past, so IsHit becomes false. Invalidated
                    // entries with MinValue skip this and keep their hit value.
                    if (_secondLevel != null && result.IsHit && entry.Expiration > DateTime.MinValue)
                    {
                        entry.Expiration = _secondLevel.GetLastUpdateTimeUtc(cacheTask.Key)
                                         + query.ExpiredDuration;

                        result.IsHit = !EntryDoesExpire(entry);
                    }

                    if (query.State != null)
                        query.State(result.IsHit, result.IsReady);

                    // TaskSetupEvent must be set only after cacheTask.Task is assigned inside
                    // BuildCacheEntryRetrieveTask, because joiners read that property as soon as
                    // the event fires.
                    BuildCacheEntryRetrieveTask(query, cacheTask);
                    cacheTask.TaskSetupEvent.Set();
                    result.Task = cacheTask.Task;
                }
            }
            else
            {
                // Non-determiners block until the determiner has published IsHit and IsReady.
                cacheTask.StateDeterminedEvent.WaitOne();
                result.IsHit = cacheTask.IsHit;
                result.IsReady = cacheTask.IsReady;

                if (query.State != null)
                    query.State(result.IsHit, result.IsReady);
    
                if (cacheTask.IsReady)
                {
                    // FinishedEvent is set by FinishCacheTask in the determiner's ready path, so
                    // Value is filled once this returns.
                    cacheTask.FinishedEvent.WaitOne();
                    result.Value = cacheTask.Value;
                    result.Task = new Task(() =>
                    {
                        query.CompleteWithResult(result, null);
                    });

                    result.Task.RunSynchronously();
                }
                else
                {
                    // The check and the Add happen under one lock with the State change in the
                    // retrieve task, so a query is either added before the task is marked Finished
                    // or sees Finished and takes the waiting branch.
                    bool shouldJoinTheTask = false;
                    lock (cacheTask)
                    {
                        if (cacheTask.State != CacheTaskState.Finished)
                        {
                            // Bookkeeping and completion iterate cacheTask.Queries directly, so a
                            // query added here receives its own transformed value and callbacks.
                            cacheTask.Queries.Add(query);
                            shouldJoinTheTask = true;
                        }
                    }

                    if (!shouldJoinTheTask)
                    {
                        // The task has passed retrieval but bookkeeping may still be running;
                        // FinishedEvent is set in bookkeeping's finally block, so Value and
                        // Exception are final after the wait.
                        cacheTask.FinishedEvent.WaitOne();
                        result.Value = cacheTask.Value;
                        result.Task = new Task(() =>
                        {
                            query.CompleteWithResult(result, cacheTask.Exception);
                        });
                        result.Task.RunSynchronously();
                    }
                    else
                    {
                        // The determiner may still be inside BuildCacheEntryRetrieveTask, so wait
                        // until cacheTask.Task exists.
                        cacheTask.TaskSetupEvent.WaitOne();
                        result.Task = cacheTask.Task;
                    }
                }
            }
            
            return result;
        }

        /// <summary>
        /// True once the clock's current time passes the expiration converted to local time; the
        /// MinValue set by Invalidate always compares as expired.
        /// </summary>
        private bool EntryDoesExpire(CacheEntry entry)
        {
            DateTime expiration = entry.Expiration.ToLocalTime();
            return this._clock.Now > expiration;
        }

        /// <summary>
        /// Cancels through the task manager using the result's Task, which for a miss is the shared
        /// task of every joined query.
        /// </summary>
        private bool TryCancel<T>(CacheResult<T> result)
        {
            return _taskManager.TryCancelTask(result.Task);
        }

        /// <summary>
        /// Removal, value assignment and the FinishedEvent signal happen under the task lock.
        /// Callers that already hold the task instance get the value, and new queries create a
        /// fresh task.
        /// </summary>
        private void FinishCacheTask<T>(CacheTask<T> cacheTask, T value)
        {
            CacheTask ct;
            lock (cacheTask)
            {
                _cacheTasks.TryRemove(cacheTask.Id, out ct);
                cacheTask.Value = value;
                cacheTask.FinishedEvent.Set();
            }
        }

        /// <summary>
        /// Chains retrieve, bookkeeping and complete for one CacheTask. The locals declared here
        /// are captured by those lambdas and carry state between the steps: the retrieved value or
        /// file payload, whether the entry expired, and whether the value came from the second
        /// level.
        /// </summary>
        private void BuildCacheEntryRetrieveTask<T>(CacheQuery<T> query,
                                                    CacheTask<T> cacheTask)
        {
            T value = default(T);
            IFileStorable fileStorableValue = null;

            bool entryDoesExpired = false;
            bool retrieveFromStorage = false;

            cacheTask.EntryRetrieved = false;

            CacheQuery<T>[] queries;
            lock(cacheTask)
            {
                // Snapshot under the lock because other threads may be adding joiners. The
                // snapshot only drives the cancel check and the choice of activeQuery; later steps
                // use the live list.
                queries = cacheTask.Queries.ToArray();
            }

            // The first query is the determiner's own query, whose retrieve callback and
            // Expiration are used; bookkeeping reads Options and StoreOnly from the query
            // parameter.
            CacheQuery<T> activeQuery = queries[0];
            
            Action bookKeeping = () =>
            {
                try
                {
                    // EntryRetrieved is false when retrieval failed or every query cancelled.
                    // Storage writes are then skipped, and the finally block finishes the task
                    // with the default value.
                    if (cacheTask.EntryRetrieved)
                    {
                        // Each purge pass removes ceil(0.25 × count) LRU keys, for example 3 of
                        // 10. Passes repeat until the storage is below both limits.
                        float ratio = 0.25f;  // If cache storage is full

                        CacheEntry touchedEntry = null;
                        Entries.TryGetValue(cacheTask.Key, out touchedEntry);

                        if (_secondLevel != null)
                        {
                            // A freshly retrieved value has to be written to the second level; a
                            // value read from it does not.
                            if (!retrieveFromStorage)
                            {
                                lock (_secondLevel)
                                {
                                    while (_secondLevel.Size >= _policies.MaxDiskSize
                                       || _secondLevel.Count >= _policies.MaxDiskCount)
                                    {
                                        // Keys evicted from the second level are also deleted from
                                        // the first level and dropped from Entries, so their
                                        // expiry is forgotten.
                                        string[] removedKeys = PurgeStorage(_secondLevel, ratio);

                                        foreach (string removedKey in removedKeys)
                                        {
                                            CacheEntry entry;
                                            if (!Entries.TryGetValue(removedKey, out entry))
                                            {
                                                _firstLevel.Delete(removedKey);
                                                continue;
                                            }

                                            // Locking the entry keeps the delete and removal from
                                            // interleaving with bookkeeping that holds the same
                                            // entry's lock.
                                            lock (entry)
                                            {
                                                _firstLevel.Delete(removedKey);
                                                Entries.TryRemove(removedKey, out entry);
                                            }
                                        }

                                        // Stops when nothing could be removed, for example an
                                        // empty storage with a limit of zero, so the loop cannot
                                        // spin forever.
                                        if (removedKeys.Length == 0)
                                        {
                                            break;
                                        }
                                    }
                                }

                                lock (touchedEntry)
                                {
                                    // fileStorableValue is set only by the async path when
                                    // AsyncRetrieve returns a file payload. After the payload is
                                    // stored, StoreOnly queries or payloads without data get the
                                    // raw bytes. Otherwise the typed value is deserialized from
                                    // the in-memory payload.
                                    if (fileStorableValue != null)
                                    {
                                        _secondLevel.Put(cacheTask.Key, fileStorableValue, query.Options);
                                        if (query.StoreOnly || fileStorableValue.Data == null)
                                        {
                                            foreach (CacheQuery<T> q in cacheTask.Queries)
                                            {
                                                var localQuery = q;
                                                localQuery.Result.Value = default(T);
                                                localQuery.Result.RawRetrievedData = fileStorableValue.Data;
                                            }
                                        }
                                        else
                                        {
                                            _secondLevel.Get<T>(cacheTask.Key,
                                                                new FileStorageGetOptions()
                                                                {
                                                                    InMemData = fileStorableValue,
                                                                    SerializerOptions = query.Options
                                                                }, out value);
                                        }
                                    }
                                    else
                                        _secondLevel.Put(cacheTask.Key, value, query.Options);
                                }
                            }
                            else
                            {
                                // The value came from the second level: StoreOnly queries receive
                                // its raw bytes, others deserialize it into value for the
                                // first-level step below.
                                lock (touchedEntry)
                                {
                                    if (query.StoreOnly)
                                    {
                                        byte[] rawData = _secondLevel.GetRawData(cacheTask.Key);
                                        foreach (CacheQuery<T> q in cacheTask.Queries)
                                        {
                                            var localQuery = q;
                                            localQuery.Result.Value = default(T);
                                            localQuery.Result.RawRetrievedData = rawData;
                                        }
                                    }
                                    else
                                    {
                                        _secondLevel.Get<T>(cacheTask.Key, query.Options, out value);
                                    }
                                }
                            }
                        }

                        // StoreOnly queries never touch the first level; their results carry raw
                        // bytes only.
                        if (!query.StoreOnly)
                        {
                            lock (_firstLevel)
                            {
                                // Same LRU purge as the second level, but evicted first-level keys
                                // keep their Entries record, since the data may still be in the
                                // second level.
                                while (_firstLevel.Size >= _policies.MaxMemorySize
                                    || _firstLevel.Count >= _policies.MaxMemoryCount)
                                {
                                    string[] removedKeys = PurgeStorage(_firstLevel, ratio);

                                    if (removedKeys.Length == 0)
                                    {
                                        break;
                                    }
                                }
                            }
                            lock (touchedEntry)
                            {
                                // Each joined query gets its own transformed copy under its own
                                // key. Example: queries with transformations "a" and "b" share one
                                // retrieval but produce two first-level items. An existing item is
                                // reused unless the entry had expired.
                                foreach (CacheQuery<T> q in cacheTask.Queries)
                                {
                                    var localQuery = q;
                                    String key = localQuery.KeyWithTransformationsAndOptions;

                                    object transformedValue = entryDoesExpired ? null : _firstLevel.Get(key, localQuery.Options);
                                    if (transformedValue == null)
                                    {
                                        transformedValue = ApplyTransformations(localQuery.Transformations, value);
                                        _firstLevel.Put(key, transformedValue, localQuery.Options);
                                    }

                                    // ApplyTransformations returns null for a null value, so
                                    // nothing is cast and the result holds default(T).
                                    localQuery.Result.Value = transformedValue != null ? (T)transformedValue : default(T);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in bookkeeping is wrapped and stored on the task, and every
                    // joined query's value is reset to default.
                    cacheTask.Exception = new AggregateException(ex);
                    value = default(T);
                    foreach (CacheQuery<T> q in cacheTask.Queries)
                    {
                        var localQuery = q;
                        localQuery.Result.Value = value;
                    }
                }
                finally
                {
                    // Runs on success and failure, so FinishedEvent is always set and waiting
                    // joiners are released.
                    FinishCacheTask(cacheTask, value);
                }
            };

            // Each query is completed with its own result and the shared exception, unless its
            // LateCancel returns true at this point.
            Action complete = () =>
            {
                foreach (CacheQuery<T> q in cacheTask.Queries)
                {
                    var localQuery = q;
                    bool shouldCancel = localQuery.LateCancel !=null && localQuery.LateCancel();
                    if (!shouldCancel)
                    {
                        localQuery.CompleteWithResult(localQuery.Result, cacheTask.Exception);
                    }
                }                
            };

            // Synchronous path: one task runs retrieval, then bookkeeping, then completion as
            // chained continuations.
            if (activeQuery.Retrieve != null)
            {
                Task task = new Task(() =>
                {
                    // The entry is looked up again because a purge may have removed it since
                    // ExecuteQuery.
                    CacheEntry entry = Entries.GetOrAdd(cacheTask.Key, new CacheEntry());
                    entryDoesExpired = EntryDoesExpire(entry);
                    List<Exception> exceptions = new List<Exception>();

                    try
                    {
                        // A valid second-level copy replaces calling Retrieve. If Contain throws,
                        // the exception is swallowed and the value is retrieved instead.
                        if (_secondLevel != null
                            && _secondLevel.Contain(cacheTask.Key) && !entryDoesExpired)
                        {
                            retrieveFromStorage = true;
                            cacheTask.EntryRetrieved = true;
                        }
                    }
                    catch
                    {
                    }

                    if (!retrieveFromStorage)
                    {
                        // Retrieval is skipped only if every snapshot query asks to cancel. A
                        // query without LateCancel, or one returning false, forces the retrieve. A
                        // LateCancel that throws does not prevent the cancel.
                        bool shouldCancelAllQueries = true;
                        foreach (CacheQuery<T> q in queries)
                        {
                            try
                            {
                                if (q.LateCancel == null || !q.LateCancel())
                                {
                                    shouldCancelAllQueries = false;
                                    break;
                                }
                            }
                            catch { }
                        }

                        if (!shouldCancelAllQueries)
                        {
                            try
                            {
                                // Only a successful Retrieve sets the entry's expiry to the active
                                // query's Expiration and marks the entry retrieved. A thrown
                                // exception is collected and surfaces through cacheTask.Exception.
                                value = activeQuery.Retrieve();

                                lock (entry)
                                {
                                    entry.Expiration = activeQuery.Expiration;
                                }

                                cacheTask.EntryRetrieved = true;
                            }
                            catch (Exception ex)
                            {
                                exceptions.Add(ex);
                            }
                        }
                    }

                    // Finished is set here, before bookkeeping; joiners checking State after this
                    // point wait on FinishedEvent instead of joining the query list.
                    lock (cacheTask)
                    {
                        if (exceptions.Count > 0 && cacheTask != null)
                        {
                            cacheTask.Exception = new AggregateException(exceptions);
                        }
                        cacheTask.Value = value;
                        cacheTask.State = CacheTaskState.Finished;
                    }
                });

                // ContinueWith runs whether or not the previous step faulted. cacheTask.Task is
                // the last continuation, so it completes only after every callback has run.
                cacheTask.Task = task
                                    .ContinueWith(t => bookKeeping())
                                    .ContinueWith(t => complete());
                
                task.Start();
            }
            else if (activeQuery.AsyncRetrieve != null)
            {
                // In the async path, bookKeeping is started manually, by the completion handler,
                // by the storage branch, or when every query cancels.
                Task bookKeepingTask = new Task(bookKeeping);
                // bookKeepingTask is created unstarted and must be started exactly once by one of
                // the branches below; otherwise complete never runs and FinishedEvent is never
                // set.
                cacheTask.Task = bookKeepingTask.ContinueWith(t => complete());

                Task task = new Task(() =>
                {
                    // Same storage-or-retrieve decision as the synchronous path; only the retrieve
                    // call is asynchronous.
                    CacheEntry entry = Entries.GetOrAdd(cacheTask.Key, new CacheEntry());
                    entryDoesExpired = EntryDoesExpire(entry);
                    List<Exception> exceptions = new List<Exception>();

                    try
                    {
                        if (_secondLevel != null
                            && _secondLevel.Contain(cacheTask.Key) && !entryDoesExpired)
                        {
                            retrieveFromStorage = true;
                            cacheTask.EntryRetrieved = true;
                        }
                    }
                    catch { }

                    if (!retrieveFromStorage)
                    {
                        bool shouldCancelAllQueries = true;
                        foreach (CacheQuery<T> q in queries)
                        {
                            try
                            {
                                if (q.LateCancel == null || !q.LateCancel())
                                {
                                    shouldCancelAllQueries = false;
                                    break;
                                }
                            }
                            catch { }
                        }

                        if (!shouldCancelAllQueries)
                        {
                            // Runs when the asynchronous retrieve reports back, or directly after
                            // Execute throws. A file payload takes precedence over a plain value.
                            // The expiry is updated even when ex is set, but only success marks
                            // the entry retrieved.
                            AsyncRetrieveCompletedHandler<T> completedHandler = (ex, async) =>
                            {
                                if (async.FileStorable != null)
                                    fileStorableValue = async.FileStorable;
                                else
                                    value = async.Value;

                                lock (entry)
                                {
                                    entry.Expiration = activeQuery.Expiration;
                                }

                                if (ex != null)
                                {
                                    exceptions.Add(ex);
                                }
                                else
                                {
                                    cacheTask.EntryRetrieved = true;
                                }

                                // State and results are published under the task lock before
                                // bookkeeping starts, matching the synchronous path.
                                lock (cacheTask)
                                {
                                    if (exceptions.Count > 0 && cacheTask != null)
                                    {
                                        cacheTask.Exception = new AggregateException(exceptions);
                                    }
                                    cacheTask.Value = value;
                                    cacheTask.FileStorable = fileStorableValue;
                                    cacheTask.State = CacheTaskState.Finished;
                                }

                                bookKeepingTask.Start();
                            };

                            // Subscribed before Execute so a completion raised during Execute is
                            // still handled.
                            activeQuery.AsyncRetrieve.Completed += completedHandler;
                            try
                            {
                                activeQuery.AsyncRetrieve.Execute();
                            }
                            catch (Exception ex)
                            {
                                // Unsubscribing first keeps a later Completed event from running
                                // the handler a second time; calling it with the exception still
                                // starts bookkeeping.
                                activeQuery.AsyncRetrieve.Completed -= completedHandler;
                                completedHandler(ex, activeQuery.AsyncRetrieve);
                            }
                        }
                        else
                        {
                            // When all queries cancel, the task is finished with a default value
                            // through bookKeeping so that waiters on FinishedEvent are released.
                            lock (cacheTask)
                            {
                                cacheTask.Value = value;
                                cacheTask.State = CacheTaskState.Finished;
                            }
                            bookKeepingTask.Start();
                        }
                    }
                    else
                    {
                        // The value is read from the second level during bookkeeping, so only the
                        // Finished state is published here.
                        lock(cacheTask)
                        {
                            cacheTask.Value = value;
                            cacheTask.State = CacheTaskState.Finished;
                        }
                        bookKeepingTask.Start();
                    }
                });

                task.Start();
            }
            else
            {
                // Reached only if the first query has neither callback, which ExecuteQuery already
                // rejects.
                throw new ApplicationException();
            }
        }

        /// <summary>
        /// Transformations run in list order, each output feeding the next. A null item or a null
        /// list returns the item unchanged.
        /// </summary>
        private T ApplyTransformations<T>(IEnumerable<ITransformation> transformations, T item)
        {
            if (item == null)
                return item;

            if (transformations != null)
            {
                foreach (ITransformation t in transformations)
                {
                    item = (T)t.Transform(item);
                }
            }

            return item;
        }

        /// <summary>
        /// Example: count 7 with ratio 0.25 gives ceil(1.75) = 2 LRU keys. Min keeps ratios above 1
        /// within the count, and an empty storage returns no keys, which ends the caller's loop.
        /// </summary>
        private string[] PurgeStorage(ICacheStorage storage, float ratio)
        {
            int count = (int)Math.Ceiling(ratio * storage.Count);
            count = Math.Min(count, storage.Count);

            string[] removedKeys = storage.GetLRUKeys(count).ToArray();

            foreach (string key in removedKeys)
            {
                storage.Delete(key);
            }

            return removedKeys;
        }

        /// <summary>
        /// The first level is checked before the second; null means neither level holds the key for
        /// type T.
        /// </summary>
        private ICacheStorage FindContainerCacheStorage<T>(string key)
        {
            if (_firstLevel != null && _firstLevel.Contain(key, typeof(T)))
                return _firstLevel;
            else if (_secondLevel != null && _secondLevel.Contain(key, typeof(T)))
                return _secondLevel;
            else return null;
        }

        /// <summary>
        /// Tasks start Pending, the determiner moves them to StateDetermining, and the retrieve
        /// step or a ready hit moves them to Finished.
        /// </summary>
        private enum CacheTaskState
        {
            Pending = 0,
            StateDetermining = 1,
            Retrieving = 2,
            Finished = 3
        }

        /// <summary>
        /// Shared state for one in-flight id. The non-generic base lets _cacheTasks hold tasks of
        /// any value type.
        /// </summary>
        private abstract class CacheTask
        {
            public abstract Type Type { get; }

            public static string IdFromQuery<T>(CacheQuery<T> query)
            {
                // A StoreOnly flag gives "#1", otherwise "#0"; for example, key "img" yields
                // "img#1" or "img#0".
                return query.StoreOnly ? query.Key + "#1" : query.Key + "#0";
            }

            protected CacheTask(string id, string key)
            {
                State = CacheTaskState.Pending;
                // Manual-reset events stay signalled once set, so callers that arrive late pass
                // straight through.
                StateDeterminedEvent = new ManualResetEvent(false);
                TaskSetupEvent = new ManualResetEvent(false);
                FinishedEvent = new ManualResetEvent(false);

                EntryRetrieved = false;

                Key = key;
                Id = id;
            }

            public string Key { get; private set; }
            public string Id { get; private set; }

            public CacheTaskState State { get; set; }

            public bool IsHit { get; set; }

            public bool IsReady { get; set; }

            public ManualResetEvent StateDeterminedEvent { get; protected set; }

            public ManualResetEvent TaskSetupEvent { get; protected set; }

            public ManualResetEvent FinishedEvent { get; protected set; }

            public Task Task { get; set; }

            public bool EntryRetrieved { get; set; }

            public Exception Exception { get; set; }
        }

        /// <summary>
        /// Adds the typed value, the async file payload and the list of queries that are completed
        /// together.
        /// </summary>
        private class CacheTask<T> : CacheTask
        {
            public CacheTask(string id, string key)
                : base(id, key)
            {
                Queries = new List<CacheQuery<T>>();
            }

            public override Type Type
            {
                get { return typeof(T); }
            }

            public T Value { get; set; }

            public IFileStorable FileStorable { get; set; }

            public List<CacheQuery<T>> Queries { get; protected set; }

            public bool StoreOnly { get; set; }
        }

        /// <summary>
        /// Per-key expiry record; its lock also serializes storage writes and first-level fills for
        /// that key during bookkeeping.
        /// </summary>
        private class CacheEntry
        {
            public CacheEntry()
            {
                // A new entry expires 30 minutes after creation until a successful retrieve sets
                // it to the query's Expiration.
                Expiration = DateTime.UtcNow.AddMinutes(30);

            }

            public DateTime Expiration { get; set; }
        }

        /// <summary>
        /// Value and RawRetrievedData are guarded by a lock on the result, since bookkeeping
        /// threads write them while callers may read them.
        /// </summary>
        public class CacheResult<T> : ICacheResult<T>
        {
            private T _value;
            private byte[] _rawRetrievedData;

            public CacheResult() {}
    
            public ICacheQuery<T> Query { get; internal set; }

            public bool IsHit { get; internal set; }
            public bool IsReady { get; internal set; }
            
            public T Value
            {
                get
                {
                    lock (this)
                    {
                        return _value;
                    }
                }
                set
                {
                     lock (this)
                     {
                         _value = value;
                     }
                }
            }

            public byte[] RawRetrievedData
            {
                get
                {
                    lock (this)
                    {
                        return _rawRetrievedData;
                    }
                }
                set
                {
                    lock (this)
                    {
                        _rawRetrievedData = value;
                    }
                }
            }

            public Task Task { get; internal set; }
        
            /// <summary>
            /// Delegates to the owning cache, which cancels the result's Task through the task
            /// manager.
            /// </summary>
            public bool TryCancel()
            {
                CacheQuery<T> query = ((CacheQuery<T>)Query);
                return query.Cache.TryCancel(this);
            }
        }

        /// <summary>
        /// Fluent builder; each With* method sets one field and returns the same instance, and
        /// Execute hands it to the cache once.
        /// </summary>
        public class CacheQuery<T> : ICacheQuery<T>
        {
            public CacheQuery(Cache cache)
            {
                this.Cache = cache;
                Executed = false;
                Priority = TaskPriority.High;

                // CreateTime comes from the cache's clock, and Expiration defaults to one day
                // later, so ExpiredDuration defaults to one day.
                CreateTime = cache.Clock.UtcNow;
                Expiration = CreateTime.AddDays(1);
            }

            public CacheResult<T> Result { get; internal set; }

            /// <summary>
            /// Example: key "img", transformations with keys "a" and "b", and options key "o" give
            /// "img#a|b#o". With neither, it is just "img".
            /// </summary>
            public string KeyWithTransformationsAndOptions
            {
                get
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(Key);

                    if (this.Transformations != null && this.Transformations.Count > 0)
                    {
                        sb.Append('#');

                        bool isFirstElement = true;
                        foreach (ITransformation transformation in this.Transformations)
                        {
                            if (!isFirstElement)
                                sb.Append("|");

                            sb.Append(transformation.Key);
                            isFirstElement = false;
                        }
                    }

                    if (Options != null)
                    {
                        sb.Append('#');
                        sb.Append(Options.Key);
                    }

                    return sb.ToString();
                }
            }

            public ICacheQuery<T> WithKey(string key)
            {
                Key = key;

                return this;
            }

            public ICacheQuery<T> WithOptions(IOptions<T> options)
            {
                Options = options;

                return this;
            }

            /// <summary>
            /// Null transformations are ignored; the list is created on first use and applied in
            /// the order added.
            /// </summary>
            public ICacheQuery<T> WithTransformation(ITransformation<T> transformation)
            {
                if (transformation != null)
                {
                    if (this.Transformations == null)
                        this.Transformations = new List<ITransformation>();

                    this.Transformations.Add(transformation);
                }

                return this;
            }

            public ICacheQuery<T> WithPriority(TaskPriority priority)
            {
                Priority = priority;

                return this;
            }

            public ICacheQuery<T> WithState(Action<bool, bool> state)
            {
                State = state;

                return this;
            }

            /// <summary>
            /// Retrieve and AsyncRetrieve exclude each other; whichever setter runs last wins.
            /// </summary>
            public ICacheQuery<T> WithRetrieve(Func<T> retrive)
            {
                Retrieve = retrive;
                AsyncRetrieve = null;
                
                return this;
            }

            public ICacheQuery<T> WithAsyncRetrieve(IAsyncRetrieve<T> async)
            {
                AsyncRetrieve = async;
                Retrieve = null;

                return this;
            }

            public ICacheQuery<T> WithComplete(Action<T, Exception> complete)
            {
                Complete = complete;

                return this;
            }

            public ICacheQuery<T> WithCompleteStoring(Action<byte[], Exception> complete)
            {
                CompleteStoring = complete;

                return this;
            }

            public ICacheQuery<T> WithLateCancel(Func<bool> lateCancel)
            {
                LateCancel = lateCancel;

                return this;
            }

            public ICacheQuery<T> WithExpiration(DateTime expiration)
            {
                Expiration = expiration;
                
                return this;
            }

            /// <summary>
            /// StoreOnly queries get their own task id, skip the first level, and receive raw bytes
            /// through CompleteStoring.
            /// </summary>
            public ICacheQuery<T> ShouldStoreOnly()
            {
                StoreOnly = true;

                return this;
            }

            public string Key { get; set; }

            public TaskPriority Priority { get; set; }

            public Action<bool, bool> State { get; set; }

            public Func<T> Retrieve { get; set; }

            public IAsyncRetrieve<T> AsyncRetrieve { get; set; }

            private Action<T, Exception> Complete { get; set; }

            private Action<byte[], Exception> CompleteStoring { get; set; }

            public Func<bool> LateCancel { get; set; }

            public DateTime Expiration { get; set; }

            public bool StoreOnly { get; set; }
            
            public DateTime CreateTime
            {
                get;
                protected set;
            }
            
            /// <summary>
            /// Example: WithExpiration six hours after CreateTime gives six hours, which
            /// ExecuteQuery adds to the second level's update time.
            /// </summary>
            public TimeSpan ExpiredDuration
            {
                get
                {
                    return Expiration - CreateTime;
                }
            }
            
            public List<ITransformation> Transformations { get; set; }

            public IOptions<T> Options { get; set; }

            public Cache Cache { get; private set; }

            public bool Executed { get; protected set; }

            /// <summary>
            /// A query runs at most once; a second Execute throws.
            /// </summary>
            public ICacheResult<T> Execute()
            {
                if (Executed)
                {
                    throw new Exception("The cache query is already executed.");
                }

                Executed = true;
                return Cache.ExecuteQuery(this);
            }		

            /// <summary>
            /// CompleteStoring receives the raw bytes before Complete receives the typed value;
            /// both get the same exception.
            /// </summary>
            public void CompleteWithResult(CacheResult<T> result, Exception ex)
            {
				if (CompleteStoring != null)
                    CompleteStoring(result.RawRetrievedData, ex);
				
                if (Complete != null)
                    Complete(result.Value, ex);
            }
        }
    }
}
