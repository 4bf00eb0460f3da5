using System.Linq;
using System.Text.RegularExpressions;

namespace TorraVex.Tests.Droid
{
    /// <summary>
    /// The reader as a user drives it from a manga's chapter list: reading a chapter,
    /// its direction and layout pop-ups, "continue", the ads while reading, sharing a page and the
    /// free ride. The reader's menus hide 4 s after it opens; a tap on the page shows them again.
    /// </summary>
    public class ReaderTests : IClassFixture<PortalStandIn>, System.IDisposable
    {
        /// <summary>
        /// Taps through the first-run tutorial, so each script starts on the home screen.
        /// </summary>
        const string FirstStart = "tap nextPlusExitButton\ntap nextButton\nwait\n";
        /// <summary>
        /// The view that every page-turning swipe targets.
        /// </summary>
        const string Pager = "ViewGroupChapterReadingViewViewPager";
        /// <summary>
        /// Waiting 5 s outlasts the 4 s after which the menus hide, so the tap that follows shows
        /// them again instead of toggling them off.
        /// </summary>
        const string ShowMenus = "wait 5\ntap ViewGroupChapterReadingView\n";

        /// <summary>
        /// Shared with the class's other tests through the class fixture.
        /// </summary>
        readonly PortalStandIn _portal;
        /// <summary>
        /// Created per test instance and deleted in Dispose, so app data never carries over between
        /// tests.
        /// </summary>
        readonly TempFolder _data = new TempFolder();

        public ReaderTests(PortalStandIn portal) => _portal = portal;

        public void Dispose() => _data.Dispose();

        /// <summary>Opens manga n of STAFF PICKS, its chapters page and its chapter item i (42 chapters
        /// of The Lantern Keeper's Apprentice: item 41 is chapter 1).</summary>
        static string OpenChapter(int manga, int item) =>
            $"item mangaCollection1/recycler_view {manga}\nwait\nswipe mainView left\nwait\nitem grid {item}\n";

        /// <summary>
        /// The whole script runs in one launcher process, so the actions share one app session.
        /// </summary>
        string Run(string actions) => LauncherRun.Run(_portal, _data.Path, FirstStart + actions + "quit\n");

        /// <summary>What the launcher printed after the action's nth occurrence (from 0).</summary>
        static string After(string output, string action, int occurrence = 0) =>
            output.Split("\n> ").Where(step => step.StartsWith(action + "\n")).ElementAt(occurrence);

        [Fact]
        public void ChaptersOfTwoMangaShowTheirPagesAndSwipingPastTheEndMovesToTheNextChapterAndBack()
        {
            // The chapter has 6 pages, so five left swipes reach page 6 and the sixth crosses into
            // chapter 2. The right swipe then comes back to chapter 1. Item 0 of the second manga
            // is its latest chapter.
            var output = Run(OpenChapter(0, 41) + string.Concat(Enumerable.Repeat($"swipe {Pager} left\n", 6))
                + $"swipe {Pager} right\nback\nback\n" + OpenChapter(1, 0) + ShowMenus);

            var opened = After(output, "item grid 41");
            // The pager holds 12 pages, two chapters of 6, and opens on index 0.
            Assert.Contains("ChapterPageReadingViewPager page 0 of 12", opened);
            Assert.Contains("ViewGroupChapterReadingViewBottomMenuTxtChapterName TextView \"Chapter 1 The First Flame\"", opened);
            Assert.Contains("ViewGroupChapterReadingViewBottomMenuPageCountText TextView \"1 / 6\"", opened);
            // Searched in the whole output, since only the sixth of the identical swipes prints
            // this toast.
            Assert.Contains("toast \"Moving to the next chapter: Chapter 2 River Voices\"", output);
            // Only one right swipe is scripted, so its first occurrence is the return to chapter
            // 1.
            var back = After(output, $"swipe {Pager} right");
            Assert.Contains("toast \"Moving to the previous chapter: Chapter 1 The First Flame\"", back);
            // Coming back lands on the previous chapter's last page, 6 of 6.
            Assert.Contains("chapterPageIndexTextView TextView \"6\"", back);
            // The only tap on the reading view comes from the final ShowMenus, so this piece
            // belongs to the second manga.
            var second = After(output, "tap ViewGroupChapterReadingView");
            Assert.Contains("ViewGroupChapterReadingViewBottomMenuTxtMangaName TextView \"The Ninth Library\"", second);
            Assert.Contains("ViewGroupChapterReadingViewBottomMenuTxtChapterName TextView \"Chapter 64\"", second);
            Assert.Contains("ViewGroupChapterReadingViewBottomMenuPageCountText TextView \"1 / 6\"", second);
        }

        [Fact]
        public void TheDirectionPopUpTurnsThePagerRightToLeftAndTheLayoutPopUpMakesThePagesOneScrollingList()
        {
            // Item 1 of the direction list is "Swipe left to right" and item 1 of the layout list
            // is "Contiguous". A tap is needed after the swipe so the bottom menu shows again
            // before the layout button is tapped.
            var output = Run(OpenChapter(0, 41) + ShowMenus + "tap ViewGroupChapterReadingViewBottomMenuButtonDirection\nitem list 1\n"
                + $"swipe {Pager} right\ntap ViewGroupChapterReadingView\ntap ViewGroupChapterReadingViewBottomMenuButtonContiguous\nitem list 1\n");

            // Each (.|\n)* spans line breaks, so this checks the order of the three entries, not
            // their adjacency.
            Assert.Matches("list ListView 3 items(.|\\n)*\"Swipe right to left\"(.|\\n)*\"Swipe left to right\"(.|\\n)*\"Top to bottom\"",
                After(output, "tap ViewGroupChapterReadingViewBottomMenuButtonDirection"));
            // Right to left: the pages run backwards, so the first page is the pager's last.
            var reversed = After(output, "item list 1");
            // With 12 pages, the first page sits at index 11.
            Assert.Contains("ChapterPageReadingViewPager page 11 of 12", reversed);
            Assert.Contains("chapterPageIndexTextView TextView \"1\"", reversed);
            // In this direction a right swipe moves forward, to page 2.
            Assert.Contains("chapterPageIndexTextView TextView \"2\"", After(output, $"swipe {Pager} right"));
            Assert.Matches("list ListView 2 items(.|\\n)*\"Paging\"(.|\\n)*\"Contiguous\"",
                After(output, "tap ViewGroupChapterReadingViewBottomMenuButtonContiguous"));
            // Occurrence 1 is the second "item list 1", the layout choice.
            var list = After(output, "item list 1", 1);
            // The contiguous layout swaps the pager for a recycler view holding the same 12 pages.
            Assert.Contains("ViewGroupChapterReadingViewRecyclerView ChapterPageReadingRecyclerView 12 items", list);
            Assert.DoesNotContain("ChapterPageReadingViewPager", list);
        }

        [Fact]
        public void ContinueOpensTheReaderAtTheChapterAndPageReadLast()
        {
            // Chapter 1 has 6 pages: seven left swipes end on page 2 of chapter 2. The second
            // manga's latest chapter gets two swipes and ends on page 3. Each manga's page then
            // has its Continue tapped in turn.
            var output = Run(OpenChapter(0, 41) + string.Concat(Enumerable.Repeat($"swipe {Pager} left\n", 7))
                + "back\nback\n" + OpenChapter(1, 0) + $"swipe {Pager} left\nswipe {Pager} left\nback\nback\n"
                + "item mangaCollection1/recycler_view 0\nwait\ntap idContinue\nback\nback\n"
                + "item mangaCollection1/recycler_view 1\nwait\ntap idContinue\n");

            var continued = After(output, "tap idContinue");
            // Continue opens the reader directly, not the chapter list.
            Assert.Contains("(FullScreenContainerActivity)", continued);
            Assert.Contains("ViewGroupChapterReadingViewBottomMenuTxtChapterName TextView \"Chapter 2 River Voices\"", continued);
            // Page 2 is pager index 1, because the pager starts at chapter 2 here.
            Assert.Contains("ViewGroupChapterReadingViewBottomMenuPageCountText TextView \"2 / 6\"", continued);
            // The pager shows the page that the counter shows (the pages of chapters 2 and 3).
            Assert.Contains("ChapterPageReadingViewPager page 1 of 12", continued);
            Assert.Contains("chapterPageIndexTextView TextView \"2\"", continued);
            // The second Continue must return to the second manga's own position, not the last
            // chapter read overall.
            var second = After(output, "tap idContinue", 1);
            Assert.Contains("ViewGroupChapterReadingViewBottomMenuTxtChapterName TextView \"Chapter 64\"", second);
            Assert.Contains("ViewGroupChapterReadingViewBottomMenuPageCountText TextView \"3 / 6\"", second);
            Assert.Contains("chapterPageIndexTextView TextView \"3\"", second);
        }

        [Fact]
        public void TheReaderShowsTheBannerAndTurningAPageShowsTheInterstitial()
        {
            // A single page turn is enough for the interstitial.
            var output = Run(OpenChapter(0, 41) + $"swipe {Pager} left\n");

            // The indented TextView on the next line is the ad text inside the dismissable layout.
            Assert.Matches("ViewGroupChapterReadingViewDismissableViewGroup RelativeLayout\\n +TextView \"ad local-admob-reading-banner\"",
                After(output, "item grid 41"));
            // The interstitial opens and closes within this one swipe's output.
            Assert.Contains("Ad Opened\nAd Closed", After(output, $"swipe {Pager} left"));
        }

        [Fact]
        public void SharingAPageOfTwoChaptersToTwitterFacebookAndMessengerSendsItsLinkOrPhoto()
        {
            // Opens the setting button's share list; the caller appends the item index (0
            // Facebook, 1 Twitter, 2 Messenger).
            const string Share = "tap ViewGroupChapterReadingViewBottomMenuButtonSetting\nitem list ";
            // In chapter 1 it shares to Twitter, Facebook and Messenger. It then goes back and
            // opens item 40, the next chapter, and shares to Facebook and Messenger again. The
            // waits give each share time to print its intent.
            var output = Run(OpenChapter(0, 41) + ShowMenus + Share + "1\nwait\n" + Share + "0\n" + Share + "2\nwait 3\n"
                + "back\nitem grid 40\n" + ShowMenus + Share + "0\n" + Share + "2\nwait 3\n");

            Assert.Matches("\"Share on Facebook\"(.|\\n)*\"Share on Twitter\"(.|\\n)*\"Share on Messenger\"",
                After(output, "tap ViewGroupChapterReadingViewBottomMenuButtonSetting"));
            // The Twitter share goes out as a plain-text SEND intent; the search starts at the
            // first "item list 1", the Twitter choice.
            Assert.Contains("outside: Intent { act=android.intent.action.SEND typ=text/plain", output.Substring(output.IndexOf("> item list 1")));
            string Shared(int chapter) => "outside: Intent \\{ act=com.facebook.share.widget.ShareDialog \\(has extras\\) }\n  extra link \"http://127.0.0.1:\\d+/share/chapter/"
                + chapter + "/1\".*outside: Intent \\{ act=com.facebook.share.widget.MessageDialog \\(has extras\\) }\n  extra photo \"80x120\"";
            // (?s) lets .* cross lines. The "> back" between the two matches forces the first
            // chapter's shares before leaving it and the second's after.
            Assert.Matches("(?s)" + Shared(11001) + ".*> back\n.*" + Shared(11002), output);
        }

        /// <summary>The reminder (the rocket over the page) is turned on in Settings first (back from
        /// Settings finds the side menu still open: back closes it).</summary>
        [Fact]
        public void TheRocketPromptsTheFreeRideWhoseVideoGivesAdFreeTimeThatCountsDownWithNoAds()
        {
            // Side-menu item 9 opens Settings, where the free-ride option is switched on. In the
            // reader, waiting 6 s lets the rocket appear, a tap opens its dialog, and button1
            // accepts it. The run then turns a page and goes home twice to read the remaining time
            // before and after a 2 s wait.
            var output = Run("menu home\nitem view_menu_left_listView 9\ntap showfreeride_preference\nback\nback\n"
                + OpenChapter(0, 41) + "wait 6\ntap ViewGroupChapterReadingViewZoomableRootView\ntap button1\n"
                + $"swipe {Pager} left\nback\nback\nmenu home\nwait 2\nscreen\n");

            // The rocket is an ImageView in the zoomable root view.
            Assert.Contains("ViewGroupChapterReadingViewZoomableRootView ImageView", After(output, "wait 6"));
            Assert.Contains("dialog AlertDialog", After(output, "tap ViewGroupChapterReadingViewZoomableRootView"));
            var riding = After(output, "tap button1");
            // Once the ride is accepted, neither the banner nor the rocket remains.
            Assert.DoesNotContain("ad local-admob-reading-banner", riding);
            Assert.DoesNotContain("ZoomableRootView", riding);
            // The page turn during the ride shows no interstitial.
            Assert.DoesNotContain("Ad Opened", After(output, $"swipe {Pager} left"));
            // Occurrence 1 of "menu home" is the one after reading, not the earlier one that
            // opened Settings. Its seconds are compared with the screen printed 2 s later.
            var first = Regex.Match(After(output, "menu home", 1), "remaining_time TextView \"0:04:(\\d\\d)\"");
            var later = Regex.Match(After(output, "screen"), "remaining_time TextView \"0:04:(\\d\\d)\"");
            // The full output becomes the failure message, showing what the screens printed.
            Assert.True(first.Success && later.Success, output);
            Assert.True(int.Parse(later.Groups[1].Value) < int.Parse(first.Groups[1].Value));
        }
    }
}
