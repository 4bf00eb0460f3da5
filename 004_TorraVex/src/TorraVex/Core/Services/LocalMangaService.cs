using System;
using System.Collections.Generic;
using System.Formats.Tar;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Cirrious.CrossCore.Core;
using Pelnevel.FileSystems;
using Pelnevel.Persistence;
using TorraVex.Core.Models;
using TorraVex.Core.Utilities;
using TorraVex.Messenger;

namespace TorraVex.Core.Services
{
    /// <summary>
    /// The offline library. Downloaded mangas, their source lists, chapter lists, chapters and
    /// page images are kept in the download storage under their own URLs; which mangas are
    /// downloaded and each chapter's download state are kept in the user's DownloadMangaData.
    /// Chapters are downloaded through the download manager, one payload per chapter URL, and
    /// every change of a chapter's state is announced with a DownloadMangaMessage.
    /// Results are delivered on the main thread, as the online service delivers them.
    /// </summary>
    public class LocalMangaService : ILocalMangaService
    {
        static readonly string[] ExportExtensions = { ".tar.gz", ".zip", ".cbz" };

        readonly IDownloadStorage _storage;
        readonly IDownloadManagerService _downloadManager;
        readonly IUserPreferenceService _userPref;
        readonly IMvxMainThreadDispatcher _dispatcher;
        readonly IMessenger _messenger;
        readonly IOnlineMangaService _online;

        IStatusUpdate _statusUpdate;

        public LocalMangaService(
            IDownloadStorage storage,
            IDownloadManagerService downloadManager,
            IUserPreferenceService userPref,
            IMvxMainThreadDispatcher dispatcher,
            IMessenger messenger,
            IOnlineMangaService online)
        {
            _storage = storage;
            _downloadManager = downloadManager;
            _userPref = userPref;
            _dispatcher = dispatcher;
            _messenger = messenger;
            _online = online;

            StatusUpdate = NullStatusUpdate.Instance;
        }

        #region Properties

        public IStatusUpdate StatusUpdate
        {
            get { return _statusUpdate; }
            set { _statusUpdate = value; }
        }

        /// <summary>
        /// The online service this library downloads chapters from.
        /// </summary>
        public IOnlineMangaService Online
        {
            get { return _online; }
        }

        public ILocalMangaService Local
        {
            get { return this; }
        }

        /// <summary>
        /// This service is the local side itself, so it always prefers local data.
        /// </summary>
        public bool PreferLocal
        {
            get { return true; }
            set { }
        }

        DownloadMangaData Downloads
        {
            get { return _userPref.DownloadManga; }
        }

        #endregion

        #region Storage helpers

        T Read<T>(string key) where T : class
        {
            if (string.IsNullOrEmpty(key))
                return null;

            try
            {
                T item;
                if (_storage.Contain(key) && _storage.Get<T>(key, null, out item))
                    return item;
            }
            catch (Exception ex)
            {
                Console.WriteLine("LocalMangaService: cannot read " + key + ": " + ex.Message);
            }
            return null;
        }

        void Write(string key, object item)
        {
            if (string.IsNullOrEmpty(key) || item == null)
                return;

            _storage.Put(key, item, null);
        }

        void Deliver<T>(Action<T> complete, T result)
        {
            _dispatcher.RequestMainThreadAction(delegate {
                StatusUpdate.StatusChanged(ProgressStatus.Ended);
                if (complete != null)
                    complete(result);
            });
        }

        void Begin()
        {
            StatusUpdate.StatusChanged(ProgressStatus.Started);
        }

        void SaveDownloads()
        {
            Downloads.SaveLocal();
            _storage.SaveEntriesDatabase();
        }

        /// <summary>
        /// Tells the listeners how many chapters are not downloaded yet (queued, downloading or
        /// failed).
        /// </summary>
        void PublishDownloadState()
        {
            int count = Downloads.Statuses.Sum(s => s.GetDownloadingCount());
            _messenger.Publish(new DownloadMangaMessage(this, count));
        }

        IEnumerable<string> ChaptersInState(string mangaUrl, params DownloadStatus[] states)
        {
            var statuses = Downloads.GetStatus(mangaUrl);
            if (statuses == null)
                return Enumerable.Empty<string>();
            return statuses.GetChapters().Where(c => states.Contains(statuses.GetStatus(c))).ToList();
        }

        MangaCollection DownloadedMangas()
        {
            var result = new MangaCollection();
            foreach (var manga in Downloads.Mangas.ToList())
            {
                manga.IsLocal = true;
                manga.IsDownloading = IsDownloadingManga(manga.Url);
                result.Add(manga);
            }
            return result;
        }

        /// <summary>
        /// Page pageIndex (from 1, as the portal counts) of pageSize mangas; pageSize 0 gives all.
        /// </summary>
        static PagingMangaCollection Page(IList<Manga> mangas, int pageSize, int pageIndex)
        {
            IEnumerable<Manga> page = mangas;
            if (pageSize > 0)
                page = mangas.Skip(Math.Max(0, pageIndex - 1) * pageSize).Take(pageSize);
            return new PagingMangaCollection
            {
                Count = mangas.Count,
                Results = new MangaCollection(page)
            };
        }

        /// <summary>
        /// Removes a chapter's page images and the chapter itself from the storage.
        /// </summary>
        void DeleteChapterData(string chapterUrl)
        {
            var chapter = Read<Chapter>(chapterUrl);
            if (chapter != null && chapter.Pages != null)
            {
                foreach (var page in chapter.Pages)
                {
                    if (!string.IsNullOrEmpty(page))
                        _storage.Delete(page);
                }
            }
            if (!string.IsNullOrEmpty(chapterUrl))
                _storage.Delete(chapterUrl);
        }

        #endregion

        #region IMangaService: what the offline library holds

        public void GetMangaDetail(string mangaUrl, bool refresh, Action<Manga> complete)
        {
            Begin();
            var manga = Read<Manga>(mangaUrl) ?? Downloads.GetManga(mangaUrl);
            if (manga != null)
            {
                manga.IsLocal = true;
                manga.IsDownloading = IsDownloadingManga(manga.Url);
            }
            Deliver(complete, manga);
        }

        public void GetSourceMangaCollection(Manga manga, bool refresh, Action<SourceMangaCollection> complete)
        {
            Begin();
            SourceMangaCollection sources = manga == null ? null : Read<SourceMangaCollection>(manga.UrlSourcemangas);
            if (sources != null)
            {
                sources.Manga = manga;
                foreach (var source in sources)
                    source.SourceMangaCollection = sources;
            }
            Deliver(complete, sources);
        }

        /// <summary>
        /// The stored chapter list, linked back to the source, with each chapter's download state.
        /// </summary>
        public void GetChapterCollection(SourceManga sourceManga, bool refresh, Action<ChapterCollection> complete)
        {
            Begin();
            ChapterCollection chapters = sourceManga == null ? null : Read<ChapterCollection>(sourceManga.UrlChapters);
            if (chapters != null)
            {
                chapters.SourceManga = sourceManga;
                var manga = chapters.Manga;
                foreach (var chapter in chapters)
                {
                    chapter.ChapterCollection = chapters;
                    if (manga != null)
                        chapter.Status = GetChapterStatus(manga.Url, chapter.Url);
                }
            }
            Deliver(complete, chapters);
        }

        public void GetChapterDetail(string chapterUrl, bool refresh, Action<Chapter> complete)
        {
            Begin();
            var chapter = Read<Chapter>(chapterUrl);
            if (chapter != null)
                chapter.Url = chapterUrl;
            Deliver(complete, chapter);
        }

        public void GetMangaCollection(string url, bool refresh, Action<MangaCollection> complete)
        {
            Begin();
            Deliver(complete, Read<MangaCollection>(url));
        }

        /// <summary>
        /// Pages through the downloaded mangas; the filter does not apply offline.
        /// </summary>
        public void GetMangaCollection(FilterParam filter, int pageSize, int pageIndex, bool refresh, Action<PagingMangaCollection> complete)
        {
            Begin();
            Deliver(complete, Page(DownloadedMangas(), pageSize, pageIndex));
        }

        /// <summary>
        /// Pages through the downloaded mangas by the filter's page_size and page; its other keys do
        /// not apply offline.
        /// </summary>
        public void GetMangaCollection(string filter, bool refresh, Action<PagingMangaCollection> complete)
        {
            Begin();
            Deliver(complete, Page(DownloadedMangas(), QueryInt(filter, "page_size"), QueryInt(filter, "page")));
        }

        static int QueryInt(string query, string name)
        {
            if (string.IsNullOrEmpty(query))
                return 0;
            int start = query.IndexOf('?');
            foreach (var pair in query.Substring(start + 1).Split('&'))
            {
                var parts = pair.Split('=');
                int value;
                if (parts.Length == 2 && parts[0] == name && int.TryParse(parts[1], out value))
                    return value;
            }
            return 0;
        }

        /// <summary>
        /// The downloaded mangas among the ids (comma-separated, each as CoreUtil.IntToBase64
        /// writes it), sorted by title when sort is non-zero.
        /// </summary>
        public void GetMangaCollectionFromIds(string ids, int sort, int pageSize, int pageIndex, bool refresh, Action<PagingMangaCollection> complete)
        {
            Begin();
            var wanted = new HashSet<string>((ids ?? "").Split(',').Select(i => i.Trim()).Where(i => i.Length > 0));
            IList<Manga> mangas = DownloadedMangas().Where(m => wanted.Contains(CoreUtil.IntToBase64(m.Id))).ToList();
            if (sort != 0)
                mangas = mangas.OrderBy(m => m.Title, StringComparer.CurrentCultureIgnoreCase).ToList();
            Deliver(complete, Page(mangas, pageSize, pageIndex));
        }

        /// <summary>
        /// The downloaded mangas whose title contains the keyword, at most count of them.
        /// </summary>
        public void SearchMangas(string keyword, int count, bool refresh, Action<MangaCollection> complete)
        {
            Begin();
            var key = (keyword ?? "").Trim();
            IEnumerable<Manga> found = DownloadedMangas().Where(m => m.Title != null && m.Title.IndexOf(key, StringComparison.CurrentCultureIgnoreCase) >= 0);
            if (count > 0)
                found = found.Take(count);
            Deliver(complete, new MangaCollection(found));
        }

        // The catalogue's lists, statistics and home page are portal data: the offline library has
        // none of them, and answers null as the portal does for something it has not got.

        public void GetGenreCollection(bool refresh, Action<GenreCollection> complete)
        {
            Deliver(complete, null);
        }

        public void GetMangaStat(string mangaStatUrl, LanguageCode? language, bool refresh, Action<MangaStats> complete)
        {
            Deliver(complete, null);
        }

        public void GetDemographicCollection(bool refresh, Action<DemographicCollection> complete)
        {
            Deliver(complete, null);
        }

        public void GetMangaTypeCollection(bool refresh, Action<MangaTypeCollection> complete)
        {
            Deliver(complete, null);
        }

        public void GetMangaSiteCollection(bool refresh, Action<MangaSiteCollection> complete)
        {
            Deliver(complete, null);
        }

        public void GetEditorCollectionList(LanguageCode? language, bool refresh, Action<EditorCollectionList> complete)
        {
            Deliver(complete, null);
        }

        public void GetEditorCollectionDetail(string url, int size, bool refresh, Action<EditorCollection> complete)
        {
            Deliver(complete, null);
        }

        public void GetTrendingCollectionList(bool refresh, string lang, Action<TrendingCollectionList> complete)
        {
            Deliver(complete, null);
        }

        public void GetTrendingMangaCollectionDetail(string url, int size, bool refresh, Action<TrendingCollection> complete)
        {
            Deliver(complete, null);
        }

        public void GetComboCollectionList(LanguageCode? language, bool refresh, Action<ComboCollectionList> complete)
        {
            Deliver(complete, null);
        }

        public void GetBanners(LanguageCode? language, bool refresh, Action<BannerCollection> complete)
        {
            Deliver(complete, null);
        }

        #endregion

        #region ILocalMangaService: storing

        public void Put(string url, MangaCollection mangas)
        {
            Write(url, mangas);
        }

        public void Put(string url, Manga manga)
        {
            Write(url, manga);
        }

        /// <summary>
        /// With traceBack the manga the sources belong to is stored too.
        /// </summary>
        public void Put(string url, SourceMangaCollection sourceMangas, bool traceBack)
        {
            Write(url, sourceMangas);
            if (traceBack && sourceMangas != null && sourceMangas.Manga != null)
                Put(sourceMangas.Manga.Url, sourceMangas.Manga);
        }

        /// <summary>
        /// With traceBack the source list it belongs to (and so its manga) is stored too.
        /// </summary>
        public void Put(string url, SourceManga sourceManga, bool traceBack)
        {
            Write(url, sourceManga);
            if (traceBack && sourceManga != null && sourceManga.SourceMangaCollection != null)
            {
                var sources = sourceManga.SourceMangaCollection;
                if (sources.Manga != null)
                    Put(sources.Manga.UrlSourcemangas, sources, true);
            }
        }

        /// <summary>
        /// With traceBack the source the chapters belong to (and so its source list and manga) is
        /// stored too.
        /// </summary>
        public void Put(string url, ChapterCollection chapters, bool traceBack)
        {
            Write(url, chapters);
            if (traceBack && chapters != null && chapters.SourceManga != null)
                Put(chapters.SourceManga.Url, chapters.SourceManga, true);
        }

        /// <summary>
        /// With traceBack the chapter list it belongs to (and so everything above it) is stored
        /// too.
        /// </summary>
        public void Put(string url, Chapter chapter, bool traceBack)
        {
            Write(url, chapter);
            if (traceBack && chapter != null && chapter.ChapterCollection != null && chapter.ChapterCollection.SourceManga != null)
                Put(chapter.ChapterCollection.SourceManga.UrlChapters, chapter.ChapterCollection, true);
        }

        /// <summary>
        /// Notyet removes the chapter's entry, as a chapter with no entry is not downloaded.
        /// </summary>
        public void PutChapterStatus(string mangaUrl, string chapterUrl, DownloadStatus status)
        {
            lock (Downloads)
            {
                Downloads.SetChapterStatus(mangaUrl, chapterUrl, status);
                Downloads.SaveLocal();
            }
            PublishDownloadState();
        }

        #endregion

        #region ILocalMangaService: downloads

        /// <summary>
        /// A manga already in the library can always get more chapters, and so can a user with full
        /// access; otherwise only the first manga fits (the downloads screen unlocks only the
        /// first title for free users).
        /// </summary>
        public bool CanDownloadManga(Manga manga)
        {
            if (manga == null)
                return false;
            if (_userPref.PurchasedContent.IsFullAccess)
                return true;
            if (Downloads.GetManga(manga.Url) != null)
                return true;
            return Downloads.Mangas.Count == 0;
        }

        /// <summary>
        /// The downloaded mangas; with refresh, each one's DownloadSize is counted again from the
        /// stored page images.
        /// </summary>
        public void GetDownloadedManga(bool refresh, Action<MangaCollection> complete)
        {
            Begin();
            Task.Run(() =>
            {
                var mangas = DownloadedMangas();
                if (refresh)
                {
                    foreach (var manga in mangas)
                        manga.DownloadSize = MeasureManga(manga.Url);
                    Downloads.MarkAsChanged();
                    Downloads.SaveLocal();
                }
                Deliver(complete, mangas);
            });
        }

        long MeasureManga(string mangaUrl)
        {
            long size = 0;
            foreach (var chapterUrl in ChaptersInState(mangaUrl, DownloadStatus.Succeeded))
            {
                var chapter = Read<Chapter>(chapterUrl);
                if (chapter == null || chapter.Pages == null)
                    continue;
                foreach (var page in chapter.Pages.Where(p => !string.IsNullOrEmpty(p) && _storage.Contain(p)))
                    size += _storage.GetItemSize(page);
            }
            return size;
        }

        /// <summary>
        /// A chapter being downloaded reports the download manager's state; otherwise the saved
        /// state (Notyet when none is saved).
        /// </summary>
        public DownloadStatus GetChapterStatus(string mangaUrl, string chapterUrl)
        {
            var payload = _downloadManager.Get(chapterUrl);
            if (payload != null && (payload.Status == DownloadStatus.Queuing || payload.Status == DownloadStatus.Downloading))
                return payload.Status;

            var statuses = Downloads.GetStatus(mangaUrl);
            return statuses == null ? DownloadStatus.Notyet : statuses.GetStatus(chapterUrl);
        }

        /// <summary>
        /// Queues each chapter: its detail is read from the storage, or fetched online and stored,
        /// then its pages are downloaded into the storage. Chapters already downloaded are skipped
        /// unless force is set. The manga joins the library.
        /// </summary>
        public void DownloadChapters(string mangaUrl, IEnumerable<string> chapterUrls, bool force)
        {
            var manga = Read<Manga>(mangaUrl) ?? Downloads.GetManga(mangaUrl);
            if (manga != null)
            {
                lock (Downloads)
                    Downloads.AddManga(manga);
            }

            foreach (var chapterUrl in chapterUrls.ToList())
            {
                if (!force && GetChapterStatus(mangaUrl, chapterUrl) == DownloadStatus.Succeeded)
                    continue;

                lock (Downloads)
                    Downloads.SetChapterStatus(mangaUrl, chapterUrl, DownloadStatus.Queuing);

                string url = chapterUrl;
                _downloadManager.Add(url, ResolvePageUrls, payload => OnChapterDownloaded(mangaUrl, url, payload));
            }

            SaveDownloads();
            PublishDownloadState();
        }

        /// <summary>
        /// The page URLs of the chapter at chapterUrl, from the stored chapter or, failing that,
        /// from the online service (the chapter is then stored). A chapter that cannot be had gives
        /// no pages.
        /// </summary>
        void ResolvePageUrls(string chapterUrl, Action<IEnumerable<string>> result)
        {
            var stored = Read<Chapter>(chapterUrl);
            if (stored != null && stored.Pages != null && stored.Pages.Count > 0)
            {
                result(stored.Pages);
                return;
            }

            if (_online == null)
            {
                result(Enumerable.Empty<string>());
                return;
            }

            _online.GetChapterDetail(chapterUrl, false, chapter =>
            {
                if (chapter == null || chapter.Pages == null)
                {
                    result(Enumerable.Empty<string>());
                    return;
                }
                Write(chapterUrl, chapter);
                result(chapter.Pages);
            });
        }

        /// <summary>
        /// Saves the chapter's new state: a download that fetched no page, or lost half of them,
        /// failed.
        /// </summary>
        void OnChapterDownloaded(string mangaUrl, string chapterUrl, DownloadPayload payload)
        {
            var status = payload.Status;
            if (status == DownloadStatus.Succeeded)
            {
                var chapter = Read<Chapter>(chapterUrl);
                int pages = chapter == null || chapter.Pages == null ? 0 : chapter.Pages.Count;
                int stored = pages == 0 ? 0 : chapter.Pages.Count(p => !string.IsNullOrEmpty(p) && _storage.Contain(p));
                if (pages == 0 || stored * 2 < pages)
                    status = DownloadStatus.Failed;
            }

            lock (Downloads)
            {
                // A manga deleted while its chapter was downloading stays deleted.
                if (Downloads.GetManga(mangaUrl) == null && Downloads.GetStatus(mangaUrl) == null)
                    return;
                Downloads.SetChapterStatus(mangaUrl, chapterUrl, status);
                var manga = Downloads.GetManga(mangaUrl);
                if (manga != null)
                    manga.IsDownloading = IsDownloadingManga(mangaUrl);
            }
            SaveDownloads();
            PublishDownloadState();
        }

        public void CancelDownload(string mangaUrl)
        {
            CancelDownload(mangaUrl, ChaptersInState(mangaUrl, DownloadStatus.Queuing, DownloadStatus.Downloading));
        }

        /// <summary>
        /// Queued chapters leave the queue at once; one being downloaded stops after its current
        /// page. Either way the chapter goes back to not downloaded.
        /// </summary>
        public void CancelDownload(string mangaUrl, IEnumerable<string> chapterUrls)
        {
            var chapters = chapterUrls.ToList();
            _downloadManager.Cancel(chapters);
            lock (Downloads)
            {
                foreach (var chapterUrl in chapters)
                {
                    var status = Downloads.GetStatus(mangaUrl);
                    if (status != null && status.GetStatus(chapterUrl) != DownloadStatus.Succeeded)
                        Downloads.SetChapterStatus(mangaUrl, chapterUrl, DownloadStatus.Notyet);
                }
            }
            SaveDownloads();
            PublishDownloadState();
        }

        public void CancelAllDownload()
        {
            _downloadManager.CancelAll();
            lock (Downloads)
            {
                foreach (var manga in Downloads.Mangas.ToList())
                {
                    foreach (var chapterUrl in ChaptersInState(manga.Url, DownloadStatus.Queuing, DownloadStatus.Downloading))
                        Downloads.SetChapterStatus(manga.Url, chapterUrl, DownloadStatus.Notyet);
                    manga.IsDownloading = false;
                }
            }
            SaveDownloads();
            PublishDownloadState();
        }

        /// <summary>
        /// After a restart: chapters that were queued or downloading when the app stopped are
        /// queued again.
        /// </summary>
        public void RestoreStates()
        {
            foreach (var manga in Downloads.Mangas.ToList())
            {
                var pending = ChaptersInState(manga.Url, DownloadStatus.Queuing, DownloadStatus.Downloading).ToList();
                if (pending.Count > 0)
                    DownloadChapters(manga.Url, pending, false);
            }
            PublishDownloadState();
        }

        public bool IsDownloadingManga(string mangaUrl)
        {
            var statuses = Downloads.GetStatus(mangaUrl);
            if (statuses == null)
                return false;
            return statuses.GetChapters().Any(c =>
            {
                var status = GetChapterStatus(mangaUrl, c);
                return status == DownloadStatus.Queuing || status == DownloadStatus.Downloading;
            });
        }

        public bool IsSourceHasDownloadedChapters(SourceManga source)
        {
            if (source == null || source.SourceMangaCollection == null || source.SourceMangaCollection.Manga == null)
                return false;

            var chapters = Read<ChapterCollection>(source.UrlChapters);
            if (chapters == null)
                return false;

            var mangaUrl = source.SourceMangaCollection.Manga.Url;
            return chapters.Any(c => GetChapterStatus(mangaUrl, c.Url) == DownloadStatus.Succeeded);
        }

        #endregion

        #region ILocalMangaService: removing

        /// <summary>
        /// Stops the manga's downloads, then removes its chapters' pages, its chapter and source
        /// lists, the manga itself and its place in the library.
        /// </summary>
        public void DeleteManga(string mangaUrl)
        {
            var statuses = Downloads.GetStatus(mangaUrl);
            var chapterUrls = statuses == null ? new List<string>() : statuses.GetChapters().ToList();
            _downloadManager.Cancel(chapterUrls);

            foreach (var chapterUrl in chapterUrls)
                DeleteChapterData(chapterUrl);

            var manga = Read<Manga>(mangaUrl) ?? Downloads.GetManga(mangaUrl);
            if (manga != null)
            {
                var sources = Read<SourceMangaCollection>(manga.UrlSourcemangas);
                if (sources != null)
                {
                    foreach (var source in sources)
                    {
                        if (!string.IsNullOrEmpty(source.UrlChapters))
                            _storage.Delete(source.UrlChapters);
                        if (!string.IsNullOrEmpty(source.Url))
                            _storage.Delete(source.Url);
                    }
                }
                if (!string.IsNullOrEmpty(manga.UrlSourcemangas))
                    _storage.Delete(manga.UrlSourcemangas);
            }
            if (!string.IsNullOrEmpty(mangaUrl))
                _storage.Delete(mangaUrl);

            lock (Downloads)
                Downloads.RemoveManga(mangaUrl);
            SaveDownloads();
            PublishDownloadState();
        }

        public void DeleteChapter(string mangaUrl, string chapterUrl)
        {
            DeleteChapterData(chapterUrl);
            lock (Downloads)
            {
                Downloads.RemoveChapterStatus(mangaUrl, chapterUrl);
                var manga = Downloads.GetManga(mangaUrl);
                if (manga != null)
                    manga.DownloadSize = MeasureManga(mangaUrl);
            }
            SaveDownloads();
            PublishDownloadState();
        }

        /// <summary>
        /// Drops stored data no entry refers to, and mangas with no downloaded chapter left.
        /// </summary>
        public void RemoveOrphanData()
        {
            _storage.RemoveOrphanData();
            lock (Downloads)
                Downloads.RemoveAllUndownloadedMangas();
            SaveDownloads();
        }

        public Task ClearLocalStorageAsync()
        {
            return Task.Run(() =>
            {
                _downloadManager.CancelAll();
                _storage.Clear();
                lock (Downloads)
                    Downloads.Clear();
                SaveDownloads();
                PublishDownloadState();
            });
        }

        #endregion

        #region ILocalMangaService: export

        /// <summary>
        /// Writes the manga's downloaded chapters into one file in targetFolder, named after the
        /// manga: TAR compressed with GZip (.tar.gz), ZIP with the images stored as they are (.zip),
        /// or CBZ, a ZIP that compresses the images (.cbz). Each chapter is a folder with its pages
        /// numbered from 001. progress gets the chapter being written, the pages written so far
        /// and the page count.
        /// </summary>
        public void ExportManga(string mangaUrl, ExportFormat format, IFolder targetFolder, CancellationToken cancelToken, Action<string, int, int> progress)
        {
            var manga = Read<Manga>(mangaUrl) ?? Downloads.GetManga(mangaUrl);
            string title = manga != null && !string.IsNullOrWhiteSpace(manga.Title) ? manga.Title : "manga";

            var chapters = ChaptersInState(mangaUrl, DownloadStatus.Succeeded)
                .Select(url => Read<Chapter>(url))
                .Where(c => c != null && c.Pages != null)
                .ToList();
            int total = chapters.Sum(c => c.Pages.Count);
            int done = 0;

            targetFolder.EnsureExist();
            string fileName = SafeName(title) + ExportExtensions[(int)format];
            using (var output = targetFolder.OpenFile(fileName, FileMode.Create))
            {
                Action<string, byte[]> addEntry;
                IDisposable archive;
                if (format == ExportFormat.TAR)
                {
                    var gzip = new GZipStream(output, CompressionLevel.Optimal, true);
                    var tar = new TarWriter(gzip, TarEntryFormat.Pax, false);
                    archive = new Disposables(tar, gzip);
                    addEntry = (name, bytes) =>
                    {
                        var entry = new PaxTarEntry(TarEntryType.RegularFile, name) { DataStream = new MemoryStream(bytes) };
                        tar.WriteEntry(entry);
                    };
                }
                else
                {
                    var zip = new ZipArchive(output, ZipArchiveMode.Create, true);
                    var level = format == ExportFormat.CBZ ? CompressionLevel.Optimal : CompressionLevel.NoCompression;
                    archive = zip;
                    addEntry = (name, bytes) =>
                    {
                        var entry = zip.CreateEntry(name, level);
                        using (var stream = entry.Open())
                            stream.Write(bytes, 0, bytes.Length);
                    };
                }

                using (archive)
                {
                    int chapterIndex = 0;
                    foreach (var chapter in chapters)
                    {
                        chapterIndex++;
                        string chapterName = string.Format("{0:000} {1}", chapterIndex, SafeName(chapter.Title ?? chapter.RawTitle ?? ""));
                        for (int i = 0; i < chapter.Pages.Count; i++)
                        {
                            cancelToken.ThrowIfCancellationRequested();
                            byte[] bytes;
                            var page = chapter.Pages[i];
                            if (!string.IsNullOrEmpty(page) && _storage.Contain(page) && _storage.Get<byte[]>(page, null, out bytes) && bytes != null)
                                addEntry(string.Format("{0}/{1:000}{2}", chapterName.Trim(), i + 1, ImageExtension(bytes)), bytes);

                            done++;
                            if (progress != null)
                                progress(chapter.Title, done, total);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The size in bytes of the exported files in the documents folder.
        /// </summary>
        public Task<long> GetExportedMangaSizeAsync()
        {
            return Task.Run(() => ExportedFiles().Sum(f => new FileInfo(f).Length));
        }

        public Task ClearExportedMangaAsync()
        {
            return Task.Run(() =>
            {
                foreach (var file in ExportedFiles())
                    System.IO.File.Delete(file);
            });
        }

        static IEnumerable<string> ExportedFiles()
        {
            var folder = SpecialFolder.GetFolder(SpecialFolderType.Documents);
            if (!folder.Exist())
                return Enumerable.Empty<string>();
            return folder.GetAllFiles(false)
                .Where(f => ExportExtensions.Any(e => f.EndsWith(e, StringComparison.OrdinalIgnoreCase)))
                .Select(f => folder.GetAbsolutePath(f))
                .ToList();
        }

        static string SafeName(string name)
        {
            var invalid = Path.GetInvalidFileNameChars();
            var chars = name.Select(c => invalid.Contains(c) ? '_' : c).ToArray();
            return new string(chars).Trim();
        }

        static string ImageExtension(byte[] bytes)
        {
            if (bytes.Length >= 4 && bytes[0] == 0x89 && bytes[1] == 0x50 && bytes[2] == 0x4E && bytes[3] == 0x47)
                return ".png";
            if (bytes.Length >= 3 && bytes[0] == 0x47 && bytes[1] == 0x49 && bytes[2] == 0x46)
                return ".gif";
            if (bytes.Length >= 12 && bytes[8] == 0x57 && bytes[9] == 0x45 && bytes[10] == 0x42 && bytes[11] == 0x50)
                return ".webp";
            return ".jpg";
        }

        sealed class Disposables : IDisposable
        {
            readonly IDisposable[] _items;

            public Disposables(params IDisposable[] items)
            {
                _items = items;
            }

            public void Dispose()
            {
                foreach (var item in _items)
                    item.Dispose();
            }
        }

        #endregion

        #region Local collections

        public void GetLocalMangaCollection(string key, Action<MangaCollection> complete)
        {
            Begin();
            Deliver(complete, Read<MangaCollection>(key));
        }

        /// <summary>
        /// The library's mangas with the given ids, in the library's order.
        /// </summary>
        public void FetchMangas(IEnumerable<int> mangaIds, bool refresh, Action<MangaCollection> complete)
        {
            Begin();
            var ids = new HashSet<int>(mangaIds ?? Enumerable.Empty<int>());
            Deliver(complete, new MangaCollection(DownloadedMangas().Where(m => ids.Contains(m.Id))));
        }

        #endregion
    }
}
