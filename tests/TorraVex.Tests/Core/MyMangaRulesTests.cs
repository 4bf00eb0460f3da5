/*
 * Tests the user's own manga through the services and view models the app resolves. Each test
 * starts the host over a temp folder and registers the locale service as the text provider, and
 * every page request is answered by a LocalServer. Downloadable builds a manga with one source and
 * one chapter and puts it in the library. The tests cancel queued downloads, check
 * DownloadPayload's failure rule, toggle a favourite from the info panel, and export a downloaded
 * chapter to ZIP and TAR archives.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Formats.Tar;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Android.Content;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Plugins.Share;
using Cirrious.MvvmCross.Plugins.Share.Droid;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.Services;

namespace TorraVex.Tests.Core
{
    /// <summary>
    /// The rules under the user's own manga, through the app's classes as it resolves
    /// them: the offline library's cancel and cancel all; export behind the Pro check; the favourite mark. Chapter pages come from a local listener.
    /// </summary>
    [Collection("Mvx")]
    public class MyMangaRulesTests : IDisposable
    {
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");

        readonly TempFolder dataFolder = new TempFolder();
        /// <summary>
        /// Any page URL gets status 200 and Png, so a download that is not cancelled succeeds.
        /// </summary>
        readonly LocalServer server = new LocalServer(request => (200, Png));

        public MyMangaRulesTests()
        {
            CoreHost.Start(dataFolder.Path);
            // The view models' texts, as Setup's last chance registers them.
            Mvx.LazyConstructAndRegisterSingleton<ILocaleService, AndroidLocaleService>();
            // The text provider is resolved from the locale service, so both interfaces give the
            // same singleton.
            Mvx.LazyConstructAndRegisterSingleton<IMvxTextProvider>(() => Mvx.Resolve<ILocaleService>());
        }

        public void Dispose()
        {
            // Downloads are stopped before the listener closes and the folder is deleted.
            Mvx.Resolve<IDownloadManagerService>().StopDownload();
            server.Dispose();
            HostStorage.DataFolder = null;
            dataFolder.Dispose();
        }

        /// <summary>Manga id's one source with one chapter of two pages, put in the offline library.</summary>
        (Manga Manga, Chapter Chapter) Downloadable(int id, string title)
        {
            // Everything is derived from id. For 21: manga/21, source id 210 at source/21, chapter
            // id 2100 at chapter/21, and pages /pages/21/1.png and /pages/21/2.png.
            var manga = new Manga { Id = id, Title = title, Url = "manga/" + id, UrlSourcemangas = "manga/" + id + "/sources" };
            var sources = new SourceMangaCollection { Manga = manga };
            var source = new SourceManga { Id = id * 10, Url = "source/" + id, UrlChapters = "source/" + id + "/chapters", SourceMangaCollection = sources };
            sources.Add(source);
            var chapters = new ChapterCollection { SourceManga = source };
            var chapter = new Chapter { Id = id * 100, RawTitle = "Chapter 1", Url = "chapter/" + id, ChapterCollection = chapters,
                Pages = new List<string> { server.Root + "/pages/" + id + "/1.png", server.Root + "/pages/" + id + "/2.png" } };
            chapters.Add(chapter);
            // Putting the chapter registers it under its URL, ready for DownloadChapters.
            Mvx.Resolve<ILocalMangaService>().Put(chapter.Url, chapter, true);
            return (manga, chapter);
        }

        /// <summary>
        /// Polls every 100 ms for at most 15 seconds, then checks once more, so a time-out fails
        /// with "timed out".
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed < TimeSpan.FromSeconds(15))
                Thread.Sleep(100);
            Assert.True(done(), "timed out");
        }

        [Fact]
        public void CancelAndCancelAllPutQueuedChaptersBackToNotDownloaded()
        {
            var local = Mvx.Resolve<ILocalMangaService>();
            var (first, firstChapter) = Downloadable(11, "Moon Tea");
            var (second, secondChapter) = Downloadable(12, "Sun Tea");
            var (third, thirdChapter) = Downloadable(13, "Star Tea");
            local.DownloadChapters(first.Url, new[] { firstChapter.Url }, false);
            local.DownloadChapters(second.Url, new[] { secondChapter.Url }, false);
            local.DownloadChapters(third.Url, new[] { thirdChapter.Url }, false);
            // The download manager has not been started, so the three chapters sit queued while
            // they are cancelled.
            Assert.True(local.IsDownloadingManga(first.Url));

            // Cancelling one manga resets its chapter to Notyet and leaves the other two queued.
            local.CancelDownload(first.Url);

            Assert.False(local.IsDownloadingManga(first.Url));
            Assert.Equal(DownloadStatus.Notyet, local.GetChapterStatus(first.Url, firstChapter.Url));
            Assert.True(local.IsDownloadingManga(second.Url));

            local.CancelAllDownload();

            Assert.All(new[] { (second, secondChapter), (third, thirdChapter) }, m =>
            {
                Assert.False(local.IsDownloadingManga(m.Item1.Url));
                Assert.Equal(DownloadStatus.Notyet, local.GetChapterStatus(m.Item1.Url, m.Item2.Url));
            });
            // Nothing is left for the download manager once it runs.
            Mvx.Resolve<IDownloadManagerService>().StartDownload();
            // The fixed wait gives the manager time to request any pages left; an empty request
            // queue shows none were left.
            Thread.Sleep(1000);
            Assert.Empty(server.Requests);
        }

        [Fact]
        public void AChapterDownloadFailsOnlyWhenFewerThanHalfItsPagesArrive()
        {
            // A payload with no page URLs is not failed.
            var payload = new DownloadPayload("chapter/1", null);
            Assert.False(payload.IsFailed);

            payload.Urls = Enumerable.Range(1, 3).Select(i => new DownloadUrl { Url = "page/" + i, Payload = payload }).ToList();
            payload.Exceptions["page/1"] = new IOException("404");
            // A worked example: one failed page of three leaves a ratio of 2/3, at least half, so
            // the payload has not failed. A second failure drops it to 1/3, below half, and it
            // fails.
            Assert.Equal(2f / 3, payload.SuccessRatio, 3);
            Assert.False(payload.IsFailed);

            payload.Exceptions["page/2"] = new IOException("404");
            Assert.True(payload.IsFailed);
        }

        [Fact]
        public void AFavouriteToggledInTheInfoPanelIsMarkedOnTheMangaScreensHeader()
        {
            // Both services are registered before IocConstruct builds the view model from the
            // container.
            Mvx.RegisterSingleton<IUIService>(new ListMessages());
            Mvx.RegisterSingleton<IMvxShareTask>(new MvxShareTask());
            var detail = Mvx.IocConstruct<MangaDetailViewModel>();
            detail.Manga = new Manga { Id = 31, Title = "Moon Tea", Url = "manga/31" };

            // The toggle runs on the info panel's view model, and the header's flag shows whether
            // the change reaches the header.
            detail.InfoViewModel.ToggleFavoriteCommand.Execute(null);

            Assert.True(Mvx.Resolve<IUserPreferenceService>().FavoriteData.Contains(detail.Manga));
            Assert.True(detail.HeaderViewModel.Favorited);
        }

        /// <summary>The list message the export command shows (its formats), kept for the test to choose.</summary>
        sealed class ListMessages : IUIService
        {
            /// <summary>
            /// Holds the last list message shown; Choose clears it before each pop-up.
            /// </summary>
            public MessageToUser Shown;
            public void ShowListMessage(MessageToUser message) => Shown = message;
            /// <summary>
            /// Members the export flow should not call throw, which fails the test if they are
            /// called.
            /// </summary>
            public void ShowMessage(MessageToUser message) => throw new NotSupportedException();
            public void ShowBusyIndicator(BusyIndicator busy) { }
            public void DismissBusyIndicator(BusyIndicator busy) { }
            public void ShowProgress(ProgressToUser progress) { }
            public void DismissProgress() { }
            public void ShowToastNotification(string message, bool shortDuration = true) { }
            public void OpenUrl(string url) => throw new NotSupportedException();
            public void OpenStoreProduct(long productId) => throw new NotSupportedException();
            public void ShowHints(UIHints hints) { }
            public void StartActivity(Intent intent) => throw new NotSupportedException();
            /// <summary>
            /// No Android context is given.
            /// </summary>
            public Context CurrentContext => null;
        }

        [Fact]
        public void ExportOffersProWithoutAPurchaseAndWritesTheChaptersPagesIntoTheChosenArchive()
        {
            var local = Mvx.Resolve<ILocalMangaService>();
            var (manga, chapter) = Downloadable(21, "Moon Tea");
            local.DownloadChapters(manga.Url, new[] { chapter.Url }, false);
            Mvx.Resolve<IDownloadManagerService>().StartDownload();
            // The chapter must finish downloading before it can be exported.
            WaitFor(() => local.GetChapterStatus(manga.Url, chapter.Url) == DownloadStatus.Succeeded);
            var ui = new ListMessages();
            Mvx.RegisterSingleton<IUIService>(ui);
            var library = Mvx.IocConstruct<DownloadedMangaCollectionViewModel>();
            // Archives are found by the manga's title anywhere under the data folder.
            string[] Archives() => Directory.GetFiles(dataFolder.Path, "Moon Tea.*", SearchOption.AllDirectories);

            // Runs the pop-up command for the manga, checks that the three formats are offered in
            // this order, runs the handler of the chosen format, and returns the view model's
            // message.
            MessageToUser Choose(string format)
            {
                ui.Shown = null;
                library.PopUpCommand.Execute(new PopUpAction<object>(manga, 3));
                Assert.Equal(new[] { "TAR (GZip)", "ZIP", "CBZ (compress added images)" }, ui.Shown.Options.Select(o => o.Title));
                ui.Shown.Options.Single(o => o.Title == format).Handler();
                return library.MessageToUser;
            }

            // Without a purchase, choosing ZIP sets an offer message and writes no archive.
            var offer = Choose("ZIP");
            Assert.Equal("@(Common)_TorraVexApp_31215", offer.Title);
            Assert.Empty(Archives());

            // Only this test's own call sets the purchase (the billing stand-in answers unpaid).
            Mvx.Resolve<IUserPreferenceService>().PurchasedContent.ActivateProVersion();
            // With Pro active the export finishes later, so WaitFor watches for the message to
            // change from the offer.
            Choose("ZIP");
            WaitFor(() => library.MessageToUser != offer);
            // The success message names the folder that holds the archive.
            Assert.Equal(Path.GetDirectoryName(Assert.Single(Archives())), library.MessageToUser.Message);
            // Entries sit in a folder named by the three-digit chapter number and title, with
            // pages numbered 001 and 002, and the first page holds the served bytes.
            using (var zip = ZipFile.OpenRead(Assert.Single(Archives())))
            {
                Assert.Equal(new[] { "001 Chapter 1/001.png", "001 Chapter 1/002.png" }, zip.Entries.Select(e => e.FullName));
                using var page = new MemoryStream();
                zip.Entries[0].Open().CopyTo(page);
                Assert.Equal(Png, page.ToArray());
            }
            // The ZIP is deleted so that Archives finds only the TAR next.
            File.Delete(Archives()[0]);

            // The ZIP's success message is kept, so the TAR export's completion shows up as a
            // different message.
            var zipDone = library.MessageToUser;
            Choose("TAR (GZip)");
            WaitFor(() => library.MessageToUser != zipDone);
            // The TAR archive is GZip-compressed, so TarReader reads it through a decompressing
            // stream; it must list the same entries as the ZIP.
            using (var tar = new TarReader(new GZipStream(File.OpenRead(Assert.Single(Archives())), CompressionMode.Decompress)))
            {
                var names = new List<string>();
                for (var entry = tar.GetNextEntry(); entry != null; entry = tar.GetNextEntry())
                    names.Add(entry.Name);
                Assert.Equal(new[] { "001 Chapter 1/001.png", "001 Chapter 1/002.png" }, names);
            }
        }
    }
}
