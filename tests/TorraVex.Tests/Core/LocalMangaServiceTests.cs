/*
 * Exercises the offline library as the app resolves ILocalMangaService. Each test starts the host
 * over its own temp folder, builds one manga with one source and one chapter of two pages served
 * by a LocalServer, and puts that chapter in the library. One test downloads it, starts the host
 * again over the same folder and reads everything back through the callback getters. The other
 * deletes the manga and checks that both the library and the download storage lose it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Cirrious.CrossCore;
using Pelnevel.Persistence;
using TorraVex.Core.Models;
using TorraVex.Core.Services;

namespace TorraVex.Tests.Core
{
    /// <summary>
    /// The offline library as the app resolves it, over the download storage in a temp data
    /// folder; chapter pages come from a local listener.
    /// </summary>
    [Collection("Mvx")]
    public class LocalMangaServiceTests : IDisposable
    {
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");

        readonly TempFolder dataFolder = new TempFolder();
        /// <summary>
        /// Every request, whatever its path, gets status 200 and the Png bytes.
        /// </summary>
        readonly LocalServer server = new LocalServer(request => (200, Png));
        readonly Manga manga = new Manga { Id = 11, Title = "Moon Tea", Url = "manga/11", UrlSourcemangas = "manga/11/sources" };
        readonly Chapter chapter;
        ILocalMangaService local;

        public LocalMangaServiceTests()
        {
            // Each collection points back to its owner, so the chapter alone reaches its source
            // and manga.
            var sources = new SourceMangaCollection { Manga = manga };
            var source = new SourceManga { Id = 21, Url = "source/21", UrlChapters = "source/21/chapters", SourceMangaCollection = sources };
            sources.Add(source);
            var chapters = new ChapterCollection { SourceManga = source };
            chapter = new Chapter { Url = "chapter/31", Pages = new List<string> { server.Root + "/pages/1.png", server.Root + "/pages/2.png" }, ChapterCollection = chapters };
            chapters.Add(chapter);

            CoreHost.Start(dataFolder.Path);
            local = Mvx.Resolve<ILocalMangaService>();
            local.Put(chapter.Url, chapter, true);
        }

        public void Dispose()
        {
            // The download manager is stopped before the server is closed and the folder deleted.
            Mvx.Resolve<IDownloadManagerService>().StopDownload();
            server.Dispose();
            HostStorage.DataFolder = null;
            dataFolder.Dispose();
        }

        /// <summary>
        /// Turns a callback getter into a blocking call: the callback completes a
        /// TaskCompletionSource, and the test fails with "no answer" if no result arrives within 10
        /// seconds.
        /// </summary>
        static T Delivered<T>(Action<Action<T>> call) where T : class
        {
            var done = new TaskCompletionSource<T>();
            call(result => done.SetResult(result));
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(10)), "no answer");
            return done.Task.Result;
        }

        [Fact]
        public void DownloadedChapterIsKeptWithItsMangaAfterARestart()
        {
            local.DownloadChapters(manga.Url, new[] { chapter.Url }, false);
            Mvx.Resolve<IDownloadManagerService>().StartDownload();
            var clock = Stopwatch.StartNew();
            // Polls every 100 ms for up to 15 seconds. The loop also ends on time-out, and an
            // unfinished download then fails the later status assertion.
            while (local.GetChapterStatus(manga.Url, chapter.Url) != DownloadStatus.Succeeded && clock.Elapsed < TimeSpan.FromSeconds(15))
                Thread.Sleep(100);
            Mvx.Resolve<IDownloadManagerService>().StopDownload();

            // The host is started again over the same folder and the service is resolved again, so
            // what follows is read from that folder, not from the first instance.
            CoreHost.Start(dataFolder.Path);
            Mvx.Resolve<IUserPreferenceService>().LoadLocal();
            local = Mvx.Resolve<ILocalMangaService>();

            var library = Delivered<MangaCollection>(complete => local.GetDownloadedManga(false, complete));
            Assert.Equal(manga.Url, Assert.Single(library).Url);
            var kept = Delivered<Manga>(complete => local.GetMangaDetail(manga.Url, false, complete));
            Assert.Equal("Moon Tea", kept.Title);
            var source = Assert.Single(Delivered<SourceMangaCollection>(complete => local.GetSourceMangaCollection(kept, false, complete)));
            var keptChapter = Assert.Single(Delivered<ChapterCollection>(complete => local.GetChapterCollection(source, false, complete)));
            Assert.Equal(DownloadStatus.Succeeded, keptChapter.Status);
            var pages = Delivered<Chapter>(complete => local.GetChapterDetail(chapter.Url, false, complete)).Pages;
            Assert.Equal(chapter.Pages, pages);
            foreach (var page in pages)
            {
                // Each page URL is also the storage key of that page's downloaded bytes.
                Assert.True(Mvx.Resolve<IDownloadStorage>().Get<byte[]>(page, null, out var bytes));
                Assert.Equal(Png, bytes);
            }
        }

        [Fact]
        public void DeletedMangaLeavesTheLibraryAndTheStorage()
        {
            var storage = Mvx.Resolve<IDownloadStorage>();
            // The entries the download writes, each keyed by URL: the manga, its source list, the
            // source, its chapter list and the chapter.
            var keys = new[] { manga.Url, manga.UrlSourcemangas, "source/21", "source/21/chapters", chapter.Url };
            local.DownloadChapters(manga.Url, new[] { chapter.Url }, false);
            // The download manager is never started here, so DownloadChapters alone writes these
            // entries.
            Assert.All(keys, key => Assert.True(storage.Contain(key), key));

            local.DeleteManga(manga.Url);

            Assert.Empty(Delivered<MangaCollection>(complete => local.GetDownloadedManga(false, complete)));
            // Once the manga is deleted, its chapter reports Notyet, as a chapter never downloaded
            // does.
            Assert.Equal(DownloadStatus.Notyet, local.GetChapterStatus(manga.Url, chapter.Url));
            Assert.All(keys, key => Assert.False(storage.Contain(key), key));
        }
    }
}
