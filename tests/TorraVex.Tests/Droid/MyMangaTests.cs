/*
 * Checks the user's own manga lists by running the launcher, often several times on one
 * TempFolder, so that what one start saves is read back by the next. Run here returns the output
 * split at each echoed "> " line and asserts that each part begins with its action, so s[i] is the
 * screen after action i, counting the start's own lines. Favourites pulls manga titles out of a
 * printed list in order, and the history checks use it too. Each test makes its own data folder.
 * The class shares the portal fixture, except in the offline test, which starts and stops a
 * PortalStandIn of its own.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace TorraVex.Tests.Droid
{
    /// <summary>
    /// The user's own manga from the launcher: favourites, history, comments and the
    /// offline library. Home row STAFF PICKS holds 0 The Lantern Keeper's Apprentice (updated 2 days
    /// ago), 1 The Ninth Library (12 days, no new chapters), 2 Salt and Thunder, 3 Hollow Crown Academy
    /// (5 days; 11 comments).
    /// </summary>
    public class MyMangaTests : IClassFixture<PortalStandIn>
    {
        /// <summary>
        /// "wait 3" is one action line, so FirstStart fills s[0] to s[2] and a test's first own
        /// action is s[3].
        /// </summary>
        internal const string FirstStart = "tap nextPlusExitButton\ntap nextButton\nwait 3\n";
        // The second start pops up the portal's announcement first: back closes it.
        const string SecondStart = "wait\nback\n";

        readonly PortalStandIn _portal;

        public MyMangaTests(PortalStandIn portal) => _portal = portal;

        /// <summary>One start on the data folder: the screen printed after each action line (the
        /// start's lines included), in order.</summary>
        internal static string[] Run(PortalStandIn portal, TempFolder data, string actions)
        {
            var output = LauncherRun.Run(portal, data.Path, actions + "quit\n");
            // Trimming the final newline before splitting gives exactly one entry per action line.
            var lines = actions.TrimEnd('\n').Split('\n');
            // Multiline makes ^ match at every line start, so the output splits at every echo.
            // Skip(1) drops whatever was printed before the first echo.
            var parts = Regex.Split(output, "^> ", RegexOptions.Multiline).Skip(1).ToArray();
            // The appended quit adds one more echo than the caller's lines, so a complete run has
            // more parts than lines.
            Assert.True(parts.Length > lines.Length, output);
            for (var i = 0; i < lines.Length; i++)
                Assert.StartsWith(lines[i] + "\n", parts[i]);
            return parts;
        }

        /// <summary>The favourites listed, in order; a manga marked with new chapters ends in "*".</summary>
        static string[] Favourites(string screen)
        {
            // Each card starts with an [n] line. The optional cover lines are skipped, a badge
            // line before the title sets group 1, and group 2 is the title. For example, [0],
            // manga_badge MangaCardBadge, manga_title "Hollow Crown Academy" gives "Hollow Crown
            // Academy*".
            return Regex.Matches(screen, "\\[\\d+\\]\\n(?:.*manga_cover.*\\n.*widget_imageview.*\\n)?(\\s+manga_badge MangaCardBadge\\n)?\\s+manga_title TextView \"(.*)\"")
                .Select(m => m.Groups[2].Value + (m.Groups[1].Success ? "*" : "")).ToArray();
        }

        [Fact]
        public void FavouritesAddedFromTheHomePopUpAndTheMangaScreenAreSortedMarkedAndRemovedForGood()
        {
            using var data = new TempFolder();
            // Items 1 and 3 are added from the home long-tap pop-up, and item 0 from the manga
            // screen's idFavMenu. After sorting by name, idFavMenu on item 1 (Lantern) removes it,
            // and the long-tap unfavorite on the new item 1 (The Ninth Library) removes that one.
            var s = Run(_portal, data, FirstStart
                + "longtap mangaCollection1/recycler_view 1\ntap add_to_favorite\nlongtap mangaCollection1/recycler_view 3\ntap add_to_favorite\n"
                + "item mangaCollection1/recycler_view 0\nwait\ntap idFavMenu\nback\nmenu home\nitem view_menu_left_listView 6\nwait\n"
                + "menu favoritemanga_orderby_name\nitem recyclerView 1\nwait\ntap idFavMenu\nback\n"
                + "longtap recyclerView 1\ntap unfavorite_manga\n");

            Assert.Contains("toast \"@(Common)__TN_AddFavorite\"", s[9]);
            Assert.Contains("toolbar Toolbar \"Favorites / 3 manga\"", s[13]);
            // The default order follows the update ages in the class summary: Lantern (2 days)
            // before Hollow Crown (5 days), then The Ninth Library, which has no badge. Sorting by
            // name at s[14] puts Hollow Crown first.
            Assert.Equal(new[] { "The Lantern Keeper's Apprentice*", "Hollow Crown Academy*", "The Ninth Library" }, Favourites(s[13]));
            Assert.Equal(new[] { "Hollow Crown Academy*", "The Lantern Keeper's Apprentice*", "The Ninth Library" }, Favourites(s[14]));
            Assert.Contains("toast \"@(Common)__TN_RemoveFavorite\"", s[17]);
            Assert.Equal(new[] { "Hollow Crown Academy*", "The Ninth Library" }, Favourites(s[18]));
            Assert.Equal(new[] { "Hollow Crown Academy*" }, Favourites(s[20]));

            // SecondStart fills s[0] and s[1], so the favourites list is printed at s[4], after
            // menu home, the side-menu item and the wait.
            s = Run(_portal, data, SecondStart + "menu home\nitem view_menu_left_listView 6\nwait\n");

            Assert.Equal(new[] { "Hollow Crown Academy*" }, Favourites(s[4]));
        }

        [Fact]
        public void TwoMangaOpenedAreRecentlyViewedNewestFirstUntilClearedForGood()
        {
            using var data = new TempFolder();
            // The first start opens item 0 and then item 2, and its screens are not checked. Only
            // the saved history matters to the next start.
            Run(_portal, data, FirstStart + "item mangaCollection1/recycler_view 0\nwait\nback\nitem mangaCollection1/recycler_view 2\nwait\nback\n");

            // The history kept from the first start is cleared on the second.
            var s = Run(_portal, data, SecondStart + "menu home\nitem view_menu_left_listView 5\nmenu menu_delete_all\ntap button1\n");

            // In the tab line, * marks the selected Viewed tab. The list is newest first, so Salt
            // and Thunder, opened second, comes before Lantern.
            Assert.Contains("tabs TabLayout tabs *[0] \"● Viewed\" [1] \"● Read\"", s[3]);
            Assert.Equal(new[] { "Salt and Thunder", "The Lantern Keeper's Apprentice" }, Favourites(s[3]));
            // menu_delete_all asks for confirmation, and button1 confirms it, which leaves 0 items
            // at s[5].
            Assert.Contains("message \"@(Common)__RECENT_MANGA_CLEAR_HISTORY\"", s[4]);
            Assert.Contains("recycler_view MangaCollectionRecyclerView 0 items", s[5]);

            // The third start has no back after wait, and its History screen is s[2]. The list is
            // still empty there, so the clearing was stored.
            s = Run(_portal, data, "wait\nmenu home\nitem view_menu_left_listView 5\n");

            Assert.Contains("== \"History\" (MainActivity)", s[2]);
            Assert.Contains("recycler_view MangaCollectionRecyclerView 0 items", s[2]);
        }

        [Fact]
        public void TheCommentsTabShowsEachMangasPostsLoadsMoreOnScrollingAndAsksToSignInToPost()
        {
            using var data = new TempFolder();
            // Lantern's comments (item 0) are read first. Hollow Crown Academy's comments (item 3)
            // are then scrolled to row 9, and the script tries to post while signed out.
            var s = Run(_portal, data, FirstStart
                + "item mangaCollection1/recycler_view 0\nwait\nswipe mainView left\nswipe mainView left\nwait\nback\n"
                + "item mangaCollection1/recycler_view 3\nwait\nswipe mainView left\nswipe mainView left\nwait\n"
                + "scroll MangaDiscussionRecyclerView 9\ntap fab\ntype title Long live the crown\ntap button1\n");

            Assert.Contains("MangaDiscussionRecyclerView MangaDiscussionRecyclerView 2 items", s[7]);
            Assert.Matches("author_name TextView \"lamplight\"\\s+message_content TextView \"Can't wait for the next one!\"(.|\\n)*river_reader", s[7]);
            // Hollow Crown's first screen lists 10 of its 11 comments. Scrolling to row 9 loads
            // the eleventh at s[14].
            Assert.Contains("MangaDiscussionRecyclerView MangaDiscussionRecyclerView 10 items", s[13]);
            Assert.DoesNotContain("heir1\"", s[13]);
            Assert.Contains("MangaDiscussionRecyclerView MangaDiscussionRecyclerView 11 items", s[14]);
            Assert.Contains("message_content TextView \"The crown test arc is my favourite.\"", s[14]);
            Assert.Contains("dialog AlertDialog \"@(Common)__lbl_signInToPost\"", s[17]);
            // The sign-in dialog shows over a list that still has 11 items, so nothing was posted.
            Assert.Contains("11 items", s[17]);
        }

        /// <summary>Salt and Thunder's last chapter (6 pages) counts as read after 7.2 s in the
        /// reader; The Lantern Keeper's Apprentice is only viewed.</summary>
        [Fact]
        public void AChapterReadLongEnoughShowsInRecentlyRead()
        {
            using var data = new TempFolder();
            // Item 2 is Salt and Thunder. grid 0 opens its Chapter 120, and "wait 8" stays longer
            // than the 7.2 s needed to count it read. Item 0 is then opened and left at once, so
            // it is only viewed.
            var s = Run(_portal, data, FirstStart
                + "item mangaCollection1/recycler_view 2\nwait\nswipe mainView left\nwait\nitem grid 0\nwait 8\nback\nback\n"
                + "item mangaCollection1/recycler_view 0\nback\nmenu home\nitem view_menu_left_listView 5\nswipe pager left\n");

            Assert.Contains("ViewGroupChapterReadingViewBottomMenuTxtChapterName TextView \"Chapter 120\"", s[7]);
            // Viewed lists Lantern first because it was opened last. Swiping the pager to the Read
            // tab at s[15] lists only Salt and Thunder.
            Assert.Equal(new[] { "The Lantern Keeper's Apprentice", "Salt and Thunder" }, Favourites(s[14]));
            Assert.Contains("tabs TabLayout tabs [0] \"● Viewed\" *[1] \"● Read\"", s[15]);
            Assert.Equal(new[] { "Salt and Thunder" }, Favourites(s[15]));
        }

        /// <summary>Signed in from the side menu's header (the sign-in stand-in signs in the local
        /// test account); the post is listed at once, and again when the manga is opened anew.</summary>
        [Fact]
        public void ASignedInUsersPostIsListedInTheMangasComments()
        {
            using var data = new TempFolder();
            // The script signs in from the side menu header, then opens Salt and Thunder's
            // comments, posts, goes back, and opens the comments again.
            var s = Run(_portal, data, FirstStart + "menu home\ntap user_block\ntap login_with_facebook\nwait\nmenu home\nitem view_menu_left_listView 1\nwait\n"
                + "item mangaCollection1/recycler_view 2\nwait\nswipe mainView left\nswipe mainView left\nwait\n"
                + "tap fab\ntype title Ahoy from the test deck\ntap button1\nback\n"
                + "item mangaCollection1/recycler_view 2\nwait\nswipe mainView left\nswipe mainView left\nwait\n");

            // Before the post, the list has 1 item. Afterwards the new post is row [0] of 2 at
            // s[17], and it is still row [0] above the deckhand post when reopened at s[23].
            Assert.Contains("MangaDiscussionRecyclerView MangaDiscussionRecyclerView 1 items", s[14]);
            Assert.DoesNotContain("dialog", s[17]);
            Assert.Matches("2 items\\s+\\[0\\]\\s+author_name TextView \"Local Tester\"\\s+message_content TextView \"Ahoy from the test deck\"", s[17]);
            Assert.Matches("2 items\\s+\\[0\\]\\s+author_name TextView \"Local Tester\"(.|\\n)*deckhand", s[23]);
        }

        /// <summary>
        /// The downloaded manga from the Downloads screen: export asks for Pro; with the portal
        /// stand-in stopped it opens with its downloaded chapters and the reader pages through
        /// the first one; deleting it removes its page files.
        /// </summary>
        [Fact]
        public void ADownloadedMangaOpensOfflineFromDownloadsExportAsksForProAndDeletingRemovesItsFiles()
        {
            using var data = new TempFolder();
            // This test uses its own PortalStandIn rather than the fixture, because it stops the
            // portal before the second start. The finally block kills it even if the first run
            // throws.
            var portal = new PortalStandIn();
            string[] s;
            try
            {
                // Two chapters are downloaded as in MangaScreenTests. Side-menu item 7 then opens
                // Downloads at s[13], popup item 2 asks where to export at s[15], and list item 1
                // leads to the Pro dialog at s[16].
                s = Run(portal, data, FirstStart
                    + "item mangaCollection1/recycler_view 0\nwait\nswipe mainView left\nlongtap grid 0\nitem grid 1\nmenu action_download\ntap button1\nwait 3\nback\n"
                    + "menu home\nitem view_menu_left_listView 7\nlongtap MyMangaRV 0\nitem popup 2\nitem list 1\n");
            }
            finally
            {
                portal.Dispose();
            }

            Assert.Contains("MyMangaRV MangaCollectionRecyclerView 1 items", s[13]);
            Assert.Contains("manga_title TextView \"The Lantern Keeper's Apprentice\"", s[13]);
            Assert.Contains("dialog AlertDialog \"@(Common)__label_ExportMangaTo\"", s[15]);
            Assert.Contains("dialog AlertDialog \"@(Common)_TorraVexApp_31215\"", s[16]);
            Assert.Contains("button1 Button \"@(Button)_TorraVexApp_31293\"", s[16]);
            var pages = MangaScreenTests.StoredPages(data.Path);
            // There are 12 files: 6 pages for each of the two downloaded chapters.
            Assert.Equal(12, pages.Length);

            // The portal stand-in is stopped: the second start has no announcement.
            s = Run(portal, data, "wait\nmenu home\nitem view_menu_left_listView 7\nitem MyMangaRV 0\nswipe mainView left\nitem grid 0\nswipe ViewGroupChapterReadingViewViewPager left\n");

            // The second start still passes the killed portal's Root. s[0] to s[2] reach
            // Downloads, and s[3] is the manga opened from there with the offline toast.
            Assert.Contains("toast \"Offline: the chapter list may not be up to date\"", s[3]);
            Assert.Contains("grid ChapterRecyclerView 2 items", s[4]);
            Assert.Equal(2, Regex.Matches(s[4], "ChapterStatus TextView \"downloaded\"").Count);
            Assert.Contains("ViewGroupChapterReadingViewBottomMenuTxtChapterName TextView \"Chapter 42\"", s[5]);
            Assert.Contains("ViewGroupChapterReadingViewBottomMenuPageCountText TextView \"1 / 6\"", s[5]);
            Assert.Contains("chapterPageIndexTextView TextView \"1\"", s[5]);
            Assert.Contains("chapterPageIndexTextView TextView \"2\"", s[6]);

            // On the third start, popup item 3 asks to confirm the delete at s[4]. After button1
            // and wait, the list is empty at s[6].
            s = Run(portal, data, "wait\nmenu home\nitem view_menu_left_listView 7\nlongtap MyMangaRV 0\nitem popup 3\ntap button1\nwait\n");

            Assert.Contains("message \"@(Common)__messages_DeleteMangaConfirm\"", s[4]);
            Assert.Contains("MyMangaRV MangaCollectionRecyclerView 0 items", s[6]);
            // pages comes from the first start, so this checks that every stored page file is
            // gone.
            Assert.All(pages, p => Assert.False(File.Exists(p.File), p.File));
        }
    }
}
