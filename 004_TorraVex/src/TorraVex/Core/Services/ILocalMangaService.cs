/*
 * Local store of mangas, source mangas and chapters keyed by URL, extending IMangaService. The Put
 * overloads write collections or single items, and the source and chapter overloads also take a
 * traceBack flag. Status, deletion, download control and export all use the same URL keys.
 * Clean-up and size queries return Tasks, while lookups report through callbacks.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TorraVex.Core.Models;
using Pelnevel.FileSystems;

namespace TorraVex.Core.Services
{
    public interface ILocalMangaService : IMangaService
    {
        void Put(string url, MangaCollection mangas);

        void Put(string url, Manga manga);

        void Put(string url, SourceMangaCollection sourceMangas, bool traceBack);

        void Put(string url, SourceManga sourceManga, bool traceBack);

        void Put(string url, ChapterCollection chapters, bool traceBack);

        void Put(string url, Chapter chapter, bool traceBack);

        /// <summary>
        /// Chapter status is addressed by both the manga URL and the chapter URL, the same pair
        /// GetChapterStatus reads.
        /// </summary>
        void PutChapterStatus(string mangaUrl, string chapterUrl, DownloadStatus status);

        void DeleteManga(string mangaUrl);

        void DeleteChapter(string mangaUrl, string chapterUrl);

        bool CanDownloadManga(Manga manga);

        void GetDownloadedManga(bool refresh, Action<MangaCollection> complete);

        DownloadStatus GetChapterStatus(string mangaUrl, string chapterUrl);

        void DownloadChapters(string mangaUrl, IEnumerable<string> chapterUrls, bool force);

        void CancelDownload(string mangaUrl);

        void CancelDownload(string mangaUrl, IEnumerable<string> chapterUrls);

        void CancelAllDownload();

        void RestoreStates();

        bool IsDownloadingManga(string mangaUrl);

        bool IsSourceHasDownloadedChapters(SourceManga source);

        void RemoveOrphanData();

        Task ClearLocalStorageAsync();

        /// <summary>
        /// Export can be cancelled through cancelToken, and it reports progress as a string and two
        /// ints.
        /// </summary>
        void ExportManga(string mangaUrl, ExportFormat format, IFolder targetFolder, CancellationToken cancelToken, Action<string, int, int> progress);

        Task<long> GetExportedMangaSizeAsync();

        Task ClearExportedMangaAsync();

        /// <summary>
        /// This lookup is keyed by a string, while FetchMangas selects by integer manga ids.
        /// </summary>
        void GetLocalMangaCollection(string key, Action<MangaCollection> complete);

        /// <summary>
        /// The stored mangas with the given ids.
        /// </summary>
        void FetchMangas(IEnumerable<int> mangaIds, bool refresh, Action<MangaCollection> complete);
    }
}
