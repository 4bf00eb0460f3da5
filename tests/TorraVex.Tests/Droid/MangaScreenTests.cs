/*
 * Drives the launcher with scripted action lines against the shared PortalStandIn fixture and
 * checks the screens it prints. Each script starts from FirstStart, which taps past the first-run
 * screens, and most continue with OpenFirstManga, which opens item 0 of the home row
 * mangaCollection1. Run adds quit and starts one launcher process on this instance's own
 * TempFolder, so a second Run in one test is a second start on the same data. After cuts out what
 * was printed after one echoed action, so each assertion sees only that step's screen. StoredPages
 * reads the download index in the data folder and is also used by MyMangaTests.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace TorraVex.Tests.Droid
{
    /// <summary>
    /// The manga screen as a user drives it from the home rows: details and sample pages,
    /// related manga, sources and chapters, "continue", sharing, and chapter downloads.
    /// </summary>
    public class MangaScreenTests : IClassFixture<PortalStandIn>, IDisposable
    {
        /// <summary>
        /// One action per line. The two taps pass the first-run screens and wait lets the home rows
        /// load. The launcher echoes each line as "&gt; action", and After searches for that echo.
        /// </summary>
        const string FirstStart = "tap nextPlusExitButton\ntap nextButton\nwait\n";
        /// <summary>
        /// Item 0 of the row is The Lantern Keeper's Apprentice, as the assertions below show. This
        /// second wait is why the tests read the manga screen with After(output, "wait", 2).
        /// </summary>
        const string OpenFirstManga = FirstStart + "item mangaCollection1/recycler_view 0\nwait\n";

        readonly PortalStandIn _portal;
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own data folder while
        /// the class shares one portal fixture.
        /// </summary>
        readonly TempFolder _data = new TempFolder();

        public MangaScreenTests(PortalStandIn portal) => _portal = portal;

        public void Dispose() => _data.Dispose();

        /// <summary>
        /// Every script ends with quit, so the launcher is told to leave after the last action
        /// rather than running into LauncherRun's 120 s limit.
        /// </summary>
        string Run(string actions) => LauncherRun.Run(_portal, _data.Path, actions + "quit\n");

        /// <summary>What the launcher printed after the action's nth occurrence (up to the next action).</summary>
        static string After(string output, string action, int occurrence = 1)
        {
            var marker = "> " + action + "\n";
            var start = -1;
            // Each pass searches from one character past the previous match. Occurrence 2 of
            // "wait" therefore skips FirstStart's wait and finds the one after the manga opens. If
            // an occurrence is missing, the test fails and the message holds the whole output.
            for (var i = 0; i < occurrence; i++)
            {
                start = output.IndexOf(marker, start + 1, StringComparison.Ordinal);
                Assert.True(start >= 0, "no action " + action + " #" + occurrence + " in:\n" + output);
            }
            start += marker.Length;
            // The slice stops at the next "\n> " echo, so with actions A then B it holds only A's
            // screen. If no echo follows, the slice runs to the end of the output.
            var end = output.IndexOf("\n> ", start, StringComparison.Ordinal);
            return end < 0 ? output.Substring(start) : output.Substring(start, end - start);
        }

        [Fact]
        public void TwoMangaShowTheirOwnDetailsAndASamplePageOpensFullScreenAndPagesOn()
        {
            // The script opens preview 1 full screen, swipes it to the next page, closes it, goes
            // back home and opens the row's second manga.
            var output = Run(OpenFirstManga + "item recyclerView 1\nswipe viewPager left\ntap closePreviewButton\nback\nitem mangaCollection1/recycler_view 1\n");

            // This is the wait after OpenFirstManga's item tap, so it shows the manga screen as it
            // first appears.
            var first = After(output, "wait", 2);
            Assert.Contains("== \"The Lantern Keeper's Apprentice\" (MangaActivity)", first);
            Assert.Contains("idDetails TextView \"Aoi Kanemura\"", first);
            Assert.Contains("idTxtDescription TextView \"Pell lights the lanterns", first);
            Assert.Contains("recyclerView MangaInfoPreviewRecyclerView 3 items", first);
            Assert.Contains("Paper Lantern Scans:The Lantern Keeper's Apprentice", first);
            Assert.Contains("FullPreviewViewPager page 1 of 3", After(output, "item recyclerView 1"));
            Assert.Contains("FullPreviewViewPager page 2 of 3", After(output, "swipe viewPager left"));
            var second = After(output, "item mangaCollection1/recycler_view 1");
            Assert.Contains("== \"The Ninth Library\" (MangaActivity)", second);
            Assert.Contains("idDetails TextView \"Mira Holloway\"", second);
            Assert.Contains("idTxtDescription TextView \"A librarian catalogues books", second);
            Assert.Contains("recyclerView MangaInfoPreviewRecyclerView 3 items", second);
        }

        [Fact]
        public void TheRelatedPageListsTheSameAuthorsMangaAndTheRecommendationsAndOpensOne()
        {
            // One left swipe from the details reaches the chapter list (page 1 of 4), two reach
            // the comments, and three reach the related page (page 3 of 4).
            var output = Run(OpenFirstManga + "swipe mainView left\nswipe mainView left\nswipe mainView left\nwait\nitem mangaCollection1/recycler_view 1\n");

            // Wait #1 is FirstStart's and #2 is OpenFirstManga's, so #3 is the one after the three
            // swipes.
            var related = After(output, "wait", 3);
            Assert.Contains("mainView ViewPagerEx page 3 of 4", related);
            // (.|\n)* lets the pattern span lines, so it also checks order: the same-author
            // section with Hollow Crown Academy comes before the also-read section with Salt and
            // Thunder.
            Assert.Matches("SAMEAUTHORMANGA(.|\\n)*Hollow Crown Academy(.|\\n)*ALSOREADMANGA(.|\\n)*Salt and Thunder", related);
            Assert.Contains("== \"The Ninth Library\" (MangaActivity)", After(output, "item mangaCollection1/recycler_view 1"));
        }

        [Fact]
        public void ChoosingAnotherSourceSwitchesTheChapterListToIt()
        {
            // Item 5 of the Sources list picks Trang Truyen Nho, as the toolbar checked below
            // shows.
            var output = Run(OpenFirstManga + "swipe mainView left\nmenu action_source\nitem recyclerView 5\n");

            var chapters = After(output, "swipe mainView left");
            Assert.Contains("menu: action_source \"Source\", action_select \"Select\"", chapters);
            // The default source has 42 chapters and the chosen one has 30. Because the counts
            // differ, the later assertions can tell which source's list is on screen.
            Assert.Contains("grid ChapterRecyclerView 42 items", chapters);
            Assert.Contains("ChapterTitle TextView \"Chapter 42\"", chapters);
            var sources = After(output, "menu action_source");
            Assert.Contains("== \"Sources\" (ContainerActivity)", sources);
            Assert.Matches("\"English\"(.|\\n)*\"Paper Lantern Scans\"(.|\\n)*\"Fumetto Rapido\"(.|\\n)*\"Vietnamese\"(.|\\n)*\"Trang Truyen Nho\"", sources);
            var switched = After(output, "item recyclerView 5");
            Assert.Contains("toolbar Toolbar \"The Lantern Keeper's Apprentice / Trang Truyen Nho: Hoc Tro Cua Nguoi Giu Den\"", switched);
            Assert.Contains("grid ChapterRecyclerView 30 items", switched);
            Assert.Contains("ChapterTitle TextView \"Chapter 30\"", switched);
        }

        [Fact]
        public void ContinueWithNothingReadGoesToTheChapterList()
        {
            // The first continue comes before any source choice. The script then picks source 5,
            // goes back home and reopens the manga, so the second continue shows whether the
            // choice was kept.
            var output = Run(OpenFirstManga + "tap idContinue\nmenu action_source\nitem recyclerView 5\nwait\nback\n"
                + "item mangaCollection1/recycler_view 0\nwait\ntap idContinue\n");

            var screen = After(output, "tap idContinue");
            Assert.Contains("(MangaActivity)", screen);
            // With nothing read, continue stays on the manga screen at page 1 of 4, the chapter
            // list, instead of opening a reader.
            Assert.Contains("mainView ViewPagerEx page 1 of 4", screen);
            Assert.Contains("grid ChapterRecyclerView 42 items", screen);
            // A source chosen but never read: the chapter list again, of that source.
            var chosen = After(output, "tap idContinue", 2);
            Assert.Contains("(MangaActivity)", chosen);
            Assert.Contains("mainView ViewPagerEx page 1 of 4", chosen);
            Assert.Contains("grid ChapterRecyclerView 30 items", chosen);
        }

        [Fact]
        public void SharingToTwitterStartsTheShareIntentAndFacebookAndMessengerGoThroughTheirDialogs()
        {
            var output = Run(OpenFirstManga + "menu shareTwitterMangaAction\nwait\nmenu shareFacebookMangaAction\ntap button2\nmenu shareFacebookMessengerMangaAction\n");

            // Wait #3 follows the Twitter share. The SEND intent leaves the app, and the launcher
            // prints it as outside:.
            Assert.Contains("outside: Intent { act=android.intent.action.SEND typ=text/plain", After(output, "wait", 3));
            // The share dialogs' success message (its text is behind the hidden string table).
            Assert.Contains("message \"37945\"", After(output, "menu shareFacebookMangaAction"));
            // \d+ accepts any port because PortalStandIn picks a free one at start. The link is
            // built on that root address with the manga's id 1.
            Assert.Matches("outside: Intent \\{ act=com.facebook.share.widget.ShareDialog \\(has extras\\) }\n  extra link \"http://127.0.0.1:\\d+/share/manga/1\"\n  extra title \"The Lantern Keeper's Apprentice\"",
                After(output, "menu shareFacebookMangaAction"));
            // After button2 the printed screen holds no dialog, so the Messenger share starts from
            // a clear screen.
            Assert.DoesNotContain("dialog", After(output, "tap button2"));
            Assert.Contains("message \"37945\"", After(output, "menu shareFacebookMessengerMangaAction"));
            Assert.Matches("outside: Intent \\{ act=com.facebook.share.widget.MessageDialog \\(has extras\\) }\n  extra link \"http://127.0.0.1:\\d+/share/manga/1\"",
                After(output, "menu shareFacebookMessengerMangaAction"));
        }

        [Fact]
        public void TwoSelectedChaptersDownloadIntoTheDataFolderAndADeletedOneLeavesIt()
        {
            // longtap grid 0 starts selection mode on the first chapter, and item grid 1 adds the
            // second, which gives the "2 selected" title.
            var select = OpenFirstManga + "swipe mainView left\nlongtap grid 0\nitem grid 1\n";
            var output = Run(select + "menu action_download\ntap button1\nwait\n");

            Assert.Contains("textViewTitle TextView \"2 selected\"", After(output, "item grid 1"));
            Assert.Contains("action mode: action_download \"Download\", action_delete \"Delete\"", After(output, "item grid 1"));
            // Wait #3 follows the download confirm, and both selected rows must show downloaded.
            Assert.Equal(2, Regex.Matches(After(output, "wait", 3), "ChapterStatus TextView \"downloaded\"").Count);
            var pages = StoredPages(_data.Path);
            // Each of the two chapter ids found in the page URLs holds 6 stored pages.
            Assert.Equal(6, pages.Count(p => p.Chapter == "11042"));
            Assert.Equal(6, pages.Count(p => p.Chapter == "11041"));
            Assert.All(pages, p => Assert.True(File.Exists(p.File), p.File));

            // The second start pops up the portal's announcement first: back closes it.
            output = Run("back\nitem mangaCollection1/recycler_view 0\nwait\nswipe mainView left\nlongtap grid 1\nmenu action_delete\ntap button1\n");

            // longtap grid 1 selects only the second row for deletion. One downloaded status
            // stays, and chapter 11041's entries leave the index while 11042's stay.
            Assert.Single(Regex.Matches(After(output, "tap button1"), "ChapterStatus TextView \"downloaded\""));
            var left = StoredPages(_data.Path);
            Assert.Equal(6, left.Count(p => p.Chapter == "11042"));
            Assert.DoesNotContain(left, p => p.Chapter == "11041");
            // This is checked against the first start's list, because the deleted chapter's
            // entries are no longer in the index.
            Assert.All(pages.Where(p => p.Chapter == "11041"), p => Assert.False(File.Exists(p.File), p.File));
        }

        /// <summary>The page images the download storage holds: its index (entries.db) names each
        /// page's URL and the file that keeps it.</summary>
        internal static (string Chapter, string File)[] StoredPages(string data)
        {
            // The path follows Android's external app-files layout inside the launcher's data
            // folder.
            var folder = Path.Combine(data, "external", "Android", "data", "torravex.droid", "files", "Documents");
            // Latin1 maps each byte to exactly one char, so the binary index can be searched by
            // regex without any decoding errors.
            var index = Encoding.Latin1.GetString(File.ReadAllBytes(Path.Combine(folder, "entries.db")));
            // Singleline lets the lazy .*? cross newlines, pairing each page URL with the nearest
            // file path after it. Group 1 is the chapter id, and group 2 is the x/ path with 2 and
            // 32 hex digits, relative to folder.
            return Regex.Matches(index, @"img/page/(\d+)/\d+\.png.*?(x/[0-9a-f]{2}/[0-9a-f]{32})", RegexOptions.Singleline)
                .Select(m => (m.Groups[1].Value, Path.Combine(folder, m.Groups[2].Value))).ToArray();
        }
    }
}
