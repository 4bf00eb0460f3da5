/*
 * Fetches manga catalogue data (genres, chapters, manga lists, stats, editor picks, trending
 * lists, menus, banners) through a cache whose async retrieve calls the portal client, then hands
 * each result to a caller's callback on the main thread. Each public query follows the same path:
 * build a key that serves as both cache key and request path, optionally invalidate it, run a
 * cache query, post-process the result, then on the main thread report Ended and either raise the
 * error or invoke the callback. All queries share one StatusUpdate sink, and user preferences
 * supply read-chapter data and the content language applied to manga.
 */
#region Using Directives

using TorraVex.Core.Models;
using TorraVex.Core.Portal;
using TorraVex.Core.Utilities;
using Pelnevel.Caching;
using Cirrious.CrossCore.Core;
using AdCallbacks;
using System;

#endregion

namespace TorraVex.Core.Services
{
    /// <summary>
    /// Online-only implementation of both service interfaces. Online returns this instance and
    /// Local returns null, so callers going through IMangaService always reach these network-backed
    /// queries.
    /// </summary>
    public class OnlineMangaService : IOnlineMangaService, IMangaService
    {
        #region Fields

        /// <summary>
        /// Query suffix appended by ConstructAllMangaUrl. The relative URL is concatenated in front
        /// of it before formatting, so the {0} receives the language id.
        /// </summary>
        const string AUTH_TOKEN_FORMAT = "?lang={0}";
        /// <summary>
        /// Appended to a detail URL only when a positive size is given, so each size gets its own
        /// cache entry.
        /// </summary>
        const string PAGE_SIZE_TOKEN_FORMAT = "?size={0}";
        /// <summary>
        /// Combined with _mangasRelativeUrl in SearchMangas, so a search key looks like
        /// "manga?keyword=abc&amp;size=10".
        /// </summary>
        const string SEARCH_TOKEN_FORMAT = "?keyword={0}&size={1}";
        /// <summary>
        /// Base of the id-list key and also the url passed unchanged to GetMangasByIds, which
        /// receives the raw ids separately.
        /// </summary>
        static readonly string _mangasByIdsRelativeUrl = "manga";
        static readonly string _genresRelativeUrl = "meta/genres";
        static readonly string _mangasRelativeUrl = "manga";
        /// <summary>
        /// The {0} takes a pre-built filter query string. An empty filter yields just "manga".
        /// </summary>
        static readonly string _pagingMangasRelativeUrl = "manga{0}";
        static readonly string _demographicsRelativeUrl = "meta/demography";
        static readonly string _mangaTypesRelativeUrl = "meta/types";
        static readonly string _siteInfosRelativeUrl = "meta/siteinfo";
        static readonly string _editorPickCollectionListRelativeUrl = "meta/editorpick";
        /// <summary>
        /// Already carries a {0} placeholder, so GetTrendingCollectionList formats the caller's
        /// language string directly into it instead of using ConstructAllMangaUrl.
        /// </summary>
        static readonly string _trendingCollectionListRelativeUrl = "meta/trendinglist?lang={0}";
        static readonly string _comboCollectionListRelativeUrl = "meta/menus";
        static readonly string _bannerCollectionRelativeUrl = "meta/banners";

        /// <summary>
        /// Used to give each chapter in a fetched collection a Url built from its Id, e.g. Id 42
        /// gives "chapter/42". GetChapterDetail can then use that Url as its key.
        /// </summary>
        static readonly string _chapterRelativeUrlFormat = "chapter/{0}";

        /// <summary>
        /// Performs the actual network requests. It is only invoked from inside the cache's async
        /// retrieve, never directly from a public method.
        /// </summary>
        readonly IPortalClient _portalClient;
        /// <summary>
        /// Every query's key is looked up here first. The refresh flag removes the entry
        /// beforehand, which forces the retrieve to run.
        /// </summary>
        readonly ICache _cache;
        /// <summary>
        /// Marshals every status report and completion callback onto the main thread. Callers'
        /// callbacks therefore never run on the cache's completion thread.
        /// </summary>
        readonly IMvxMainThreadDispatcher _dispatcher;
        /// <summary>
        /// Source of read-chapter history for GetChapterCollection and of the content language
        /// applied to manga results.
        /// </summary>
        readonly IUserPreferenceService _userPref;

        /// <summary>
        /// Shared by all concurrent queries, so swapping it mid-request redirects status and errors
        /// from queries already in flight.
        /// </summary>
        IStatusUpdate _statusUpdate;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the collaborators and installs a no-op status sink. The queries call StatusUpdate
        /// without null checks, so it must be non-null before any query runs.
        /// </summary>
        public OnlineMangaService(IPortalClient portalClient, ICache cache, IMvxMainThreadDispatcher dispatcher, IUserPreferenceService userPref)
        {
            _portalClient = portalClient;
            _cache = cache;
            _dispatcher = dispatcher;
            _userPref = userPref;

            // Goes through the property setter; until a caller assigns a real sink, Started, Ended
            // and errors are discarded.
            StatusUpdate = NullStatusUpdate.Instance;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Receives StatusChanged(Started/Ended) and HandleError from every query. Assigning it is
        /// how a screen observes progress and failures.
        /// </summary>
        public IStatusUpdate StatusUpdate
        {
            get { return _statusUpdate; }
            set { _statusUpdate = value; }
        }

        public IOnlineMangaService Online
        {
            get { return this; }
        }

        /// <summary>
        /// No local store exists in this implementation; callers must handle the null.
        /// </summary>
        public ILocalMangaService Local
        {
            get { return null; }
        }

        /// <summary>
        /// Always reads false and ignores assignments, since this service only fetches online.
        /// </summary>
        public bool PreferLocal
        {
            get { return false; }
            set { }
        }

        #endregion

        /// <summary>
        /// Appends the language query suffix when a language is given. For example, "meta/banners"
        /// with a language whose id is X becomes "meta/banners?lang=X". With no language, the URL
        /// is returned untouched and maps to a separate cache entry.
        /// </summary>
        string ConstructAllMangaUrl(string relativeUrl, LanguageCode? lc)
        {
            if (lc.HasValue)
            {
                // The relative URL becomes part of the format string itself, so its text is parsed
                // for {n} placeholders along with the suffix.
                return string.Format(relativeUrl + AUTH_TOKEN_FORMAT, LanguageUtil.GetId(lc.Value));
            }
            else
            {
                return relativeUrl;
            }
        }

        #region IOnlineMangaService Methods

        /// <summary>
        /// Loads the genre list under a fixed key. Because the key never varies, every caller
        /// shares one cached copy until refresh invalidates it.
        /// </summary>
        public void GetGenreCollection(bool refresh, Action<GenreCollection> complete)
        {
            var key = _genresRelativeUrl;

            // Invalidating before building the query makes this call go to the portal, rather than
            // returning the stored copy.
            if (refresh) _cache.Invalidate(key);

            // Fluent query: WithState reports progress, WithAsyncRetrieve supplies the portal
            // fetch, WithComplete handles the outcome, and nothing happens until Execute.
            _cache.Query<GenreCollection>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    // Started is reported only when the cache says the entry is not fresh. A fresh
                    // hit produces only the Ended report.
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<GenreCollection>(delegate(Action<GenreCollection, Exception> exec) {
                    // exec is the cache's continuation. The portal client passes it either the
                    // parsed collection or an exception, and that pair reaches WithComplete.
                    _portalClient.GetGenreCollection(key, exec);
                }))
                .WithComplete(delegate(GenreCollection result, Exception ex) {

                    // Status updates and the user callback may touch UI state, so both run inside
                    // the dispatched action.
                    _dispatcher.RequestMainThreadAction(delegate {
                    
                        // Ended is sent on every completion, including errors and cache hits where
                        // Started was never sent.
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        // A failure whose inner exception is NotFoundException is treated as no
                        // data: complete still runs, possibly with a null result. Any other
                        // failure goes to HandleError and complete is skipped.
                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        // A null callback is allowed; the query then only fills the cache and
                        // reports status.
                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                    
                })
                .Execute();
        }

        /// <summary>
        /// Loads a source manga's chapters, keyed by its chapter URL. Each chapter is then linked
        /// back to the collection and annotated with read state from user preferences before the
        /// caller sees it.
        /// </summary>
        public void GetChapterCollection(SourceManga sourceManga, bool refresh, Action<ChapterCollection> complete)
        {
            // sourceManga must be non-null, since its UrlChapters is read before any check.
            var key = sourceManga.UrlChapters;

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<ChapterCollection>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    // Unlike the other queries, Started is reported here unless the query was
                    // aborted, regardless of freshness.
                    if (!aborted)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<ChapterCollection>(delegate(Action<ChapterCollection, Exception> exec) {
                    _portalClient.GetChapters(key, exec);
                }))
                .WithComplete(delegate(ChapterCollection result, Exception ex) {

                    // Post-processing runs before the main-thread dispatch, so the callback
                    // receives fully annotated chapters. A null result skips annotation entirely.
                    if (result != null)
                    {
                        // Set before the loop because the read check below reads
                        // result.SourceManga.Id.
                        result.SourceManga = sourceManga;

                        // Read history is keyed by result.Manga.Id for the last-read lookup and by
                        // result.SourceManga.Id for the per-chapter read check.
                        var readData = _userPref.ReadChapters;
                        // Returns null when nothing was read. Otherwise it returns an indexable
                        // record whose Chapter element holds a chapter id and whose Page element
                        // holds a page.
                        var lastReadChapter = readData.GetLastReadChapter(result.Manga.Id);

                        foreach (var chapter in result)
                        {
                            // Overwrites any URL from the response with "chapter/{Id}". That URL
                            // is what GetChapterDetail later uses as its key.
                            chapter.Url = string.Format(_chapterRelativeUrlFormat, chapter.Id);
                            // Back-reference so a chapter can reach its siblings and, through
                            // SourceManga, its source.
                            chapter.ChapterCollection = result;

                            // IsChapterRead returns a position, with a negative value meaning
                            // unread. So 0 and above mark the chapter as read.
                            chapter.HasRead = readData.IsChapterRead(result.SourceManga.Id, chapter.Id) >= 0;

                            // -1 is the "no resume page" marker. Only the single chapter whose id
                            // matches the last-read record gets a real page. For example, a record
                            // of chapter 7, page 12 gives chapter 7 a LastReadPage of 12 and every
                            // other chapter -1.
                            if (lastReadChapter != null)
                            {
                                chapter.LastReadPage = chapter.Id == lastReadChapter[LastReadElement.Chapter] ? lastReadChapter[LastReadElement.Page] : -1;
                            }
                            else
                            {
                                chapter.LastReadPage = -1;
                            }
                        }
                    }

                    // Same main-thread tail as the other queries. Annotation has already happened
                    // even when the result arrived alongside an error.
                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                })
                .Execute();
        }

        /// <summary>
        /// Loads one chapter's content by URL, typically the "chapter/{Id}" URL assigned in
        /// GetChapterCollection.
        /// </summary>
        public void GetChapterDetail(string chapterUrl, bool refresh, Action<Chapter> complete)
        {
            var key = chapterUrl;

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<Chapter>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<Chapter>(delegate(Action<Chapter, Exception> exec) {
                    _portalClient.GetChapter(key, exec);
                }))
                .WithComplete(delegate(Chapter result, Exception ex) {

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        // The Url is stamped only after the error check passes, and only on the
                        // main thread. On a failed request the callback is never reached.
                        if (result != null)
                        {
                            // Keeps the chapter's Url equal to the key it was fetched under,
                            // whatever the response contained.
                            result.Url = chapterUrl;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                })
                .Execute();
        }

        /// <summary>
        /// Builds the query string from the filter for the given page. A null filter gives an empty
        /// string, which resolves to the plain "manga" key in the overload below.
        /// </summary>
        public void GetMangaCollection(FilterParam filter, int pageSize, int pageIndex, bool refresh, Action<PagingMangaCollection> complete)
        {
            var param = (filter != null) ? filter.GetParam(pageSize, pageIndex) : string.Empty;
            GetMangaCollection(param, refresh, complete);
        }

        /// <summary>
        /// Paged manga list keyed by "manga" plus the filter string. For example, a filter of
        /// "?genre=1&amp;page=2" gives "manga?genre=1&amp;page=2", so each filter and page
        /// combination caches separately.
        /// </summary>
        public void GetMangaCollection(string filter, bool refresh, Action<PagingMangaCollection> complete)
        {
            var key = string.Format(_pagingMangasRelativeUrl, filter);

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<PagingMangaCollection>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<PagingMangaCollection>(delegate(Action<PagingMangaCollection, Exception> exec) {
                    _portalClient.GetPagingMangas(key, exec);
                }))
                .WithComplete(delegate(PagingMangaCollection result, Exception ex) {

                    // The content language is read when the result arrives, not when the request
                    // was made. A language change in between applies the newer setting.
                    var contentLanguage = _userPref.AppSettings.ContentLanguage;

                    // Both the collection and its Results list may be null, so each is checked
                    // before applying the language.
                    if (result != null)
                    {
                        if (result.Results != null)
                        {
                            foreach (var manga in result.Results)
                            {
                                manga.SetCurrentLanguage(contentLanguage);
                            }
                        }
                    }

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });

                })
                .Execute();
        }

        /// <summary>
        /// Manga list for an explicit id list with sort and paging. The cache key carries an MD5
        /// digest of ids, while the portal request receives the raw ids.
        /// </summary>
        public void GetMangaCollectionFromIds(string ids, int sort, int pageSize, int pageIndex, bool refresh, Action<PagingMangaCollection> complete)
        {
            var url = _mangasByIdsRelativeUrl;
            // Hashing gives the key a fixed length however long the id list is. Identical id
            // strings share a key, and the same ids in a different order or spacing produce a
            // different key.
            var key = string.Format(
                "{0}?ids={1}&sort={2}&size={3}&page={4}",
                url,
                Encryption.GetMD5Hash(ids),
                sort,
                pageSize,
                pageIndex);

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<PagingMangaCollection>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<PagingMangaCollection>(delegate(Action<PagingMangaCollection, Exception> exec) {
                    // Unlike the other queries, the key is not the request path. url plus the
                    // separate parameters describe the request, so the key can stay short.
                    _portalClient.GetMangasByIds(url, ids, sort, pageSize, pageIndex, exec);
                }))
                .WithComplete(delegate(PagingMangaCollection result, Exception ex) {

                    // Same language pass as the filtered list, with both null checks combined into
                    // one condition.
                    var contentLanguage = _userPref.AppSettings.ContentLanguage;

                    if (result != null && result.Results != null)
                    {
                        foreach (var manga in result.Results)
                        {
                            manga.SetCurrentLanguage(contentLanguage);
                        }
                    }

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                })
                .Execute();
        }

        /// <summary>
        /// Unpaged manga list fetched from an arbitrary URL, which serves as both cache key and
        /// request path.
        /// </summary>
        public void GetMangaCollection(string url, bool refresh, Action<MangaCollection> complete)
        {
            var key = url;

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<MangaCollection>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<MangaCollection>(delegate(Action<MangaCollection, Exception> exec) {
                    _portalClient.GetMangas(key, exec);
                }))
                .WithComplete(delegate(MangaCollection result, Exception ex) {

                    // Each manga gets the current content language before the callback. The
                    // collection itself is enumerated directly because this type has no Results
                    // wrapper.
                    var contentLanguage = _userPref.AppSettings.ContentLanguage;

                    if (result != null)
                    {
                        foreach (var manga in result)
                        {
                            manga.SetCurrentLanguage(contentLanguage);
                        }
                    }

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                })
                .Execute();
        }

        /// <summary>
        /// Loads a single manga by URL, applies the content language and stamps the URL before the
        /// main-thread dispatch.
        /// </summary>
        public void GetMangaDetail(string mangaUrl, bool refresh, Action<Manga> complete)
        {
            var key = mangaUrl;

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<Manga>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<Manga>(delegate(Action<Manga, Exception> exec) {
                    _portalClient.GetManga(key, exec);
                }))
                .WithComplete(delegate(Manga result, Exception ex) {

                    if (result != null)
                    {
                        // Language and Url are both set on the result before dispatch. The object
                        // handed to complete therefore always carries the URL it was requested
                        // with, even if the response differed.
                        result.SetCurrentLanguage(_userPref.AppSettings.ContentLanguage);
                        result.Url = mangaUrl;
                    }

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                    
                })
                .Execute();
        }

        /// <summary>
        /// Loads statistics for a manga, optionally narrowed to one language. With and without a
        /// language are cached under different keys.
        /// </summary>
        public void GetMangaStat(string mangaStatUrl, LanguageCode? language, bool refresh, Action<MangaStats> complete)
        {
            var key = mangaStatUrl;

            // For example, a stats URL "s/1" with a language becomes "s/1?lang=<id>". If the stats
            // URL already has a query string, a second "?" is appended.
            key = ConstructAllMangaUrl(key, language);

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<MangaStats>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<MangaStats>(delegate(Action<MangaStats, Exception> exec) {
                    _portalClient.GetMangaStats(key, exec);
                }))
                .WithComplete(delegate(MangaStats result, Exception ex) {

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                    
                })
                .Execute();
        }

        /// <summary>
        /// Loads every source listing for a manga, keyed by the manga's source URL. manga must be
        /// non-null.
        /// </summary>
        public void GetSourceMangaCollection(Manga manga, bool refresh, Action<SourceMangaCollection> complete)
        {
            var key = manga.UrlSourcemangas;

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<SourceMangaCollection>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<SourceMangaCollection>(delegate(Action<SourceMangaCollection, Exception> exec) {
                    _portalClient.GetAllSourceMangas(key, exec);
                }))
                .WithComplete(delegate(SourceMangaCollection result, Exception ex) {

                    if (result != null)
                    {
                        // Back-reference from the collection to the manga that requested it, set
                        // before the per-item loop.
                        result.Manga = manga;

                        foreach (var sourcemanga in result)
                        {
                            // EnsureId runs on each source manga before it is handed out.
                            // GetChapterCollection depends on SourceManga.Id when checking read
                            // state.
                            sourcemanga.EnsureId();
                            sourcemanga.SourceMangaCollection = result;
                        }
                    }

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                    
                })
                .Execute();
        }

        /// <summary>
        /// Loads the demographic list under a fixed key shared by all callers.
        /// </summary>
        public void GetDemographicCollection(bool refresh, Action<DemographicCollection> complete)
        {
            var key = _demographicsRelativeUrl;

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<DemographicCollection>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<DemographicCollection>(delegate(Action<DemographicCollection, Exception> exec) {
                    _portalClient.GetDemographicCollection(key, exec);
                }))
                .WithComplete(delegate(DemographicCollection result, Exception ex) {

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                    
                })
                .Execute();
        }

        /// <summary>
        /// Loads the manga type list under a fixed key shared by all callers.
        /// </summary>
        public void GetMangaTypeCollection(bool refresh, Action<MangaTypeCollection> complete)
        {
            var key = _mangaTypesRelativeUrl;

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<MangaTypeCollection>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<MangaTypeCollection>(delegate(Action<MangaTypeCollection, Exception> exec) {
                    _portalClient.GetMangaTypeCollection(key, exec);
                }))
                .WithComplete(delegate(MangaTypeCollection result, Exception ex) {

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                    
                })
                .Execute();
        }

        /// <summary>
        /// Loads site information under a fixed key shared by all callers.
        /// </summary>
        public void GetMangaSiteCollection(bool refresh, Action<MangaSiteCollection> complete)
        {
            var key = _siteInfosRelativeUrl;

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<MangaSiteCollection>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<MangaSiteCollection>(delegate(Action<MangaSiteCollection, Exception> exec) {
                    _portalClient.GetMangaSiteCollection(key, exec);
                }))
                .WithComplete(delegate(MangaSiteCollection result, Exception ex) {

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        // This query does not exempt NotFoundException. Any error, including
                        // not-found, goes to HandleError and skips complete.
                        if (ex != null)
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                    
                })
                .Execute();
        }

        /// <summary>
        /// Loads the editor-pick collection list, optionally per language through the lang suffix.
        /// </summary>
        public void GetEditorCollectionList(LanguageCode? language, bool refresh, Action<EditorCollectionList> complete)
        {
            var key = ConstructAllMangaUrl(_editorPickCollectionListRelativeUrl, language);

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<EditorCollectionList>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<EditorCollectionList>(delegate(Action<EditorCollectionList, Exception> exec) {
                    _portalClient.GetAllEditorCollections(key, exec);
                }))
                .WithComplete(delegate(EditorCollectionList result, Exception ex) {

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                    
                })
                .Execute();
        }

        /// <summary>
        /// Loads one editor collection. A positive size appends "?size=N", e.g. url "e/3" with size
        /// 20 gives "e/3?size=20". A size of 0 or less leaves the URL unchanged, under its own
        /// cache entry.
        /// </summary>
        public void GetEditorCollectionDetail(string url, int size, bool refresh, Action<EditorCollection> complete)
        {
            var key = url;

            // The size check runs before invalidation, so refresh clears only the entry for this
            // exact size.
            if (size > 0)
            {
                key = string.Format(key + PAGE_SIZE_TOKEN_FORMAT, size);
            }

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<EditorCollection>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<EditorCollection>(delegate(Action<EditorCollection, Exception> exec) {
                    _portalClient.GetEditorCollectionDetail(key, exec);
                }))
                .WithComplete(delegate(EditorCollection result, Exception ex) {

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                    
                })
                .Execute();
        }

        /// <summary>
        /// Keyword search over manga. The key looks like "manga?keyword=abc&amp;size=10", so each
        /// keyword and count pair is cached separately. The keyword goes into the URL as given.
        /// </summary>
        public void SearchMangas(string keyword, int count, bool refresh, Action<MangaCollection> complete)
        {
            var key = string.Format(_mangasRelativeUrl + SEARCH_TOKEN_FORMAT, keyword, count);

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<MangaCollection>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<MangaCollection>(delegate(Action<MangaCollection, Exception> exec) {
                    // Uses the same portal method as the URL-based list. Unlike that query, the
                    // results are passed on without SetCurrentLanguage.
                    _portalClient.GetMangas(key, exec);
                }))
                .WithComplete(delegate(MangaCollection result, Exception ex) {

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                })
                .Execute();
        }

        /// <summary>
        /// Loads trending lists for a language string. A null lang formats as empty, giving
        /// "meta/trendinglist?lang=".
        /// </summary>
        public void GetTrendingCollectionList(bool refresh, string lang, Action<TrendingCollectionList> complete)
        {
            // Uses the placeholder already in the path, so lang is inserted verbatim rather than
            // converted through LanguageUtil.
            var key = string.Format(_trendingCollectionListRelativeUrl, lang);

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<TrendingCollectionList>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<TrendingCollectionList>(delegate(Action<TrendingCollectionList, Exception> exec) {
                    _portalClient.GetAllTrendingCollections(key, exec);
                }))
                .WithComplete(delegate(TrendingCollectionList result, Exception ex) {

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                    
                })
                .Execute();
        }

        /// <summary>
        /// Loads one trending collection, with the same size-suffix rule as
        /// GetEditorCollectionDetail. Each positive size is a separate cache entry.
        /// </summary>
        public void GetTrendingMangaCollectionDetail(string url, int size, bool refresh, Action<TrendingCollection> complete)
        {
            var key = url;

            if (size > 0)
            {
                key = string.Format(key + PAGE_SIZE_TOKEN_FORMAT, size);
            }

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<TrendingCollection>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<TrendingCollection>(delegate(Action<TrendingCollection, Exception> exec) {
                    _portalClient.GetTrendingCollectionDetail(key, exec);
                }))
                .WithComplete(delegate(TrendingCollection result, Exception ex) {

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                    
                })
                .Execute();
        }

        /// <summary>
        /// Loads the menu collections, optionally per language through the lang suffix.
        /// </summary>
        public void GetComboCollectionList(LanguageCode? language, bool refresh, Action<ComboCollectionList> complete)
        {
            var key = ConstructAllMangaUrl(_comboCollectionListRelativeUrl, language);

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<ComboCollectionList>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<ComboCollectionList>(delegate(Action<ComboCollectionList, Exception> exec) {
                    _portalClient.GetComboCollections(key, exec);
                }))
                .WithComplete(delegate(ComboCollectionList result, Exception ex) {

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                    
                })
                .Execute();
        }

        /// <summary>
        /// Loads banners, optionally per language through the lang suffix. With and without a
        /// language are cached under different keys, so refreshing one leaves the other.
        /// </summary>
        public void GetBanners(LanguageCode? language, bool refresh, Action<BannerCollection> complete)
        {
            var key = ConstructAllMangaUrl(_bannerCollectionRelativeUrl, language);

            if (refresh) _cache.Invalidate(key);

            var query = _cache.Query<BannerCollection>()
                .WithKey(key)
                .WithState(delegate(bool fresh, bool aborted) {
                    if (!fresh)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Started);
                    }
                })
                .WithAsyncRetrieve(new PortalRetrieve<BannerCollection>(delegate(Action<BannerCollection, Exception> exec) {
                    _portalClient.GetBanners(key, exec);
                }))
                .WithComplete(delegate(BannerCollection result, Exception ex) {

                    _dispatcher.RequestMainThreadAction(delegate {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);

                        if (ex != null && !(ex.InnerException is NotFoundException))
                        {
                            StatusUpdate.HandleError(ex);
                            return;
                        }

                        if (complete != null)
                        {
                            complete(result);
                        }
                    });
                    
                })
                .Execute();
        }

        #endregion

    }
}
