using System;
using System.IO;
using System.Text.RegularExpressions;

namespace TorraVex.Tests.Droid
{
    /// <summary>
    /// The app's state across starts, run from the launcher as a user does: what it keeps when it
    /// leaves, the side menu's badges, the announcements, the rate prompt and the deep links. The
    /// first start (the tutorial) counts as launch 0, which shows no announcement and opens no link.
    /// </summary>
    public class AppStateTests : IClassFixture<PortalStandIn>
    {
        const string FirstStart = "tap nextPlusExitButton\ntap nextButton\nwait 3\nquit\n";

        readonly PortalStandIn _portal;

        public AppStateTests(PortalStandIn portal) => _portal = portal;

        /// <summary>The badge of the side menu's entry with that title, as printed ("" if none).</summary>
        static string Badge(string screen, string title)
        {
            var match = Regex.Match(screen, "title TextView \"" + title + "\"\\s+info_badge TextView(?: \"(?<n>[^\"]*)\")?", RegexOptions.RightToLeft);
            Assert.True(match.Success, "No menu entry " + title);
            return match.Groups["n"].Value;
        }

        [Fact]
        public void FavouritesAddedBeforeLeavingAreKeptAndTheMenuCountsThoseWithNewChapters()
        {
            using var data = new TempFolder();
            // STAFF PICKS 1 is The Ninth Library (no new chapter), 2 is Salt and Thunder (new ones).
            var first = LauncherRun.Run(_portal, data.Path, "tap nextPlusExitButton\ntap nextButton\nwait 3\n"
                + "longtap mangaCollection1/recycler_view 1\ntap add_to_favorite\n"
                + "longtap mangaCollection1/recycler_view 2\ntap add_to_favorite\nhome\nrecents\nquit\n");
            Assert.Equal(2, Regex.Matches(first, "toast \"@\\(Added_To_My_List\\)\"").Count);
            Assert.Contains("== (the home screen: the app is in the background)", first);

            // The favourites' new chapters are asked for 2 s after the start.
            var second = LauncherRun.Run(_portal, data.Path, "wait 4\nmenu home\nquit\n");

            Assert.Equal("1", Badge(second, "Favorites"));
        }

        [Fact]
        public void TheSecondStartPopsUpTheAnnouncementThatPassesTheFiltersAndOneOpenedAndDeletedLeavesTheList()
        {
            using var data = new TempFolder();
            Assert.DoesNotContain("dialog", LauncherRun.Run(_portal, data.Path, FirstStart));

            var screen = LauncherRun.Run(_portal, data.Path, "wait 4\ntap button2\nmenu home\nitem view_menu_left_listView 3\n"
                + "item recycler_view 2\nmenu x_delete\nback\nquit\n");
            var steps = screen.Split("\n> ");

            Assert.Contains("dialog AlertDialog \"Salt and Thunder reaches chapter 120\"", steps[1]);
            Assert.DoesNotContain("Please update", steps[1]);
            Assert.Equal("4", Badge(steps[3], "ITEM_ANNOUNCEMENT"));
            Assert.Contains("AnnouncementRecyclerView 4 items", steps[4]);
            Assert.Contains("== \"Salt and Thunder reaches chapter 120\" (ContainerActivity)", steps[5]);
            Assert.Contains("TitleText TextView \"@(Common)__AnnoucementMessageEmptyIndTitle\"", steps[6]);
            Assert.DoesNotContain("The storm chasers", steps[6]);
            Assert.Contains("AnnouncementRecyclerView 3 items", steps[7]);
            Assert.DoesNotContain("Salt and Thunder reaches", steps[7]);
        }

        [Fact]
        public void TheRatePromptComesAtTheThirdUseADayAfterTheFirstAndItsAnswerIsKept()
        {
            using var data = new TempFolder();
            LauncherRun.Run(_portal, data.Path, FirstStart);
            Assert.DoesNotContain("I_like_your_manga", LauncherRun.Run(_portal, data.Path, "quit\n"));
            // A day passes since the first use, then since Later.
            var preferences = Path.Combine(data.Path, "shared_prefs", "torravex.droid_preferences.xml");
            var dayAgo = DateTimeOffset.UtcNow.AddDays(-1.5).ToUnixTimeSeconds();
            void ADayPasses(string key) => File.WriteAllText(preferences, Regex.Replace(File.ReadAllText(preferences), "(" + key + "\" value=\")\\d+", "${1}" + dayAgo));
            ADayPasses("first-used");

            var third = LauncherRun.Run(_portal, data.Path, "wait\ntap neutral\nquit\n");

            Assert.Matches("dialog AlertDialog \"I_like_your_manga\"\\n.*\\n +button1 Button \"Rate\"\\n +button2 Button \"No_thanks\"\\n +button3 Button \"Later\"", third);
            Assert.Contains("<int name=\"rateservice.rate-status\" value=\"2\" />", File.ReadAllText(preferences));

            ADayPasses("later-decision");
            Assert.Contains("dialog AlertDialog \"I_like_your_manga\"", LauncherRun.Run(_portal, data.Path, "wait\ntap negative\nquit\n"));
            Assert.Contains("<int name=\"rateservice.rate-status\" value=\"3\" />", File.ReadAllText(preferences));
            Assert.DoesNotContain("I_like_your_manga", LauncherRun.Run(_portal, data.Path, "quit\n"));
        }

        [Fact]
        public void TheReadmesLinkAndTheBannersAppLinkOpenTheirMangaAndALinkToAnotherHostOpensHome()
        {
            using var data = new TempFolder();
            LauncherRun.Run(_portal, data.Path, FirstStart);

            var link = LauncherRun.Run(_portal, data.Path, "wait 5\nquit\n", "manga360://manga?id=D1111");
            // Then the home banner with the app link (page 3): coming back from the background
            // restarts the banners' 4 s turn, so page 3 stays in view for the tap.
            var otherHost = LauncherRun.Run(_portal, data.Path, "wait 5\nhome\nrecents\nitem viewpager 3\ntap banner_image\nquit\n", "manga360://other?id=D1111");

            Assert.Contains("(MangaActivity)", link.Split("\n> ")[1]);
            Assert.Contains("== \"common__8634\" (MainActivity)", otherHost.Split("\n> ")[1]);
            Assert.Contains("== \"Ember Relay\" (MangaActivity)", otherHost.Split("\n> ")[5]);
        }
    }
}
