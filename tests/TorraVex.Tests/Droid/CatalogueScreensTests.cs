using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace TorraVex.Tests.Droid
{
    /// <summary>
    /// The catalogue screens as a user drives them from the launcher, past the first-run tutorial:
    /// a home row's "see all", the library (A–Z, title index, pages loaded on scrolling), its filter,
    /// and search.
    /// </summary>
    public class CatalogueScreensTests : IClassFixture<PortalStandIn>
    {
        readonly PortalStandIn _portal;

        public CatalogueScreensTests(PortalStandIn portal)
        {
            _portal = portal;
        }

        /// <summary>One start of the app on the data folder: the screen printed after each action.</summary>
        string[] Run(TempFolder data, params string[] actions)
        {
            // The first start shows the tutorial; the home screen comes a moment later (the remote
            // config first). The second pops up the portal's announcement, which back closes.
            var firstStart = Directory.GetFileSystemEntries(data.Path).Length == 0;
            var start = firstStart ? new[] { "tap nextPlusExitButton", "tap nextButton", "wait" } : new[] { "wait", "back" };
            var input = string.Join("\n", start.Concat(actions).Concat(new[] { "quit" })) + "\n";
            var output = LauncherRun.Run(_portal, data.Path, input);
            // The first part is the start; each other part is an action line and the screen after it.
            var parts = Regex.Split(output, "^> ", RegexOptions.Multiline);
            Assert.True(parts.Length >= start.Length + actions.Length + 1, output);
            Assert.Contains("STAFF PICKS", parts[start.Length]);
            return parts.Skip(start.Length + 1).Take(actions.Length).ToArray();
        }

        static int LibraryCount(string screen)
        {
            var match = Regex.Match(screen, @"recyclerView PagingMangaCollectionRecyclerView (\d+) items");
            Assert.True(match.Success, screen);
            return int.Parse(match.Groups[1].Value);
        }

        /// <summary>The titles of the manga items on the screen, in order ("" for an item not loaded yet).</summary>
        static string[] Titles(string screen)
        {
            return Regex.Matches(screen, "manga_title TextView(?: \"(.*)\")?\n").Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void SeeAllOfARowListsTheRowsWholeCollection()
        {
            using (var data = new TempFolder())
            {
                var screens = Run(data, "tap mangaCollection1/see_all", "back", "tap mangaCollection3/see_all");

                Assert.StartsWith("tap mangaCollection1/see_all\n== \"STAFF PICKS\" (ContainerActivity)", screens[0]);
                Assert.Contains("recycler_view MangaCollectionRecyclerView 6 items", screens[0]);
                Assert.Contains("== \"MOST VIEWED\" (ContainerActivity)", screens[2]);
                Assert.Contains("recycler_view MangaCollectionRecyclerView 16 items", screens[2]);
            }
        }

        [Fact]
        public void TheLibraryListsTheCatalogueAToZNarrowsToAnIndexLetterAndLoadsTheNextPageOnScrolling()
        {
            using (var data = new TempFolder())
            {
                var screens = Run(data, "menu home", "item view_menu_left_listView 2", "scroll recyclerView 6",
                    "menu action_filter_index", "item list 9", "menu action_filter_index", "item list 0");

                // The first page (six titles) of the sixteen, A to Z; the next page is still empty.
                var library = screens[1];
                Assert.Contains("== \"Online library\" (MainActivity)", library);
                Assert.Equal(16, LibraryCount(library));
                var titles = Titles(library);
                Assert.Equal(new[] { "9 Lives of Captain Whiskers", "A Quiet Winter Garden" }, titles.Take(2));
                Assert.Equal(titles.Take(6).OrderBy(t => t, System.StringComparer.OrdinalIgnoreCase), titles.Take(6));
                Assert.Equal("", titles[6]);
                Assert.Equal("Moonlit Bakery", Titles(screens[2])[6]);

                // "H", then all titles again.
                Assert.Equal(1, LibraryCount(screens[4]));
                Assert.Contains("\"Hollow Crown Academy\"", screens[4]);
                Assert.Equal(16, LibraryCount(screens[6]));
            }
        }

        [Fact]
        public void TheFilterNarrowsTheLibraryByGenresWithAndOrAndByTypeAndStatus()
        {
            using (var data = new TempFolder())
            {
                var screens = Run(data, "menu home", "item view_menu_left_listView 2",
                    "menu action_filter", "item genre_recycler_view 1", "item genre_recycler_view 2", "tap positive",
                    "menu action_filter", "tap filter_operator", "tap positive",
                    "menu action_filter", "tap neutral", "item manga_type_recycler_view 2", "tap positive",
                    "menu action_filter", "tap neutral", "item manga_status_recycler_view 2", "tap positive");

                var all = LibraryCount(screens[1]);
                var any = LibraryCount(screens[5]);
                var every = LibraryCount(screens[8]);
                Assert.True(every < any && any < all, $"AND {every}, OR {any}, all {all}");
                // Reset keeps the dialog open for the next choice.
                Assert.Contains("dialog AlertDialog", screens[10]);
                var type = LibraryCount(screens[12]);
                var status = LibraryCount(screens[16]);
                Assert.True(type < all && status < all && type != status, $"type {type}, status {status}, all {all}");
            }
        }

        [Fact]
        public void SearchSuggestsWhileTypingShowsResultsKeepsRecentKeywordsAndShowsTheEmptyState()
        {
            using (var data = new TempFolder())
            {
                var screens = Run(data, "menu miSearch", "type edit_text_search lantern", "wait",
                    "submit edit_text_search", "back", "menu miSearch", "tap image_search_back", "menu miSearch",
                    "type edit_text_search zzzz", "submit edit_text_search");

                Assert.Contains("listSearch MvxRecyclerViewEx 1 items", screens[2]);
                Assert.Contains("\"The Lantern Keeper's Apprentice\"", screens[2]);
                Assert.Contains("== \"Search\" (ContainerActivity)", screens[3]);
                Assert.Contains("contentRecyclerView MangaCollectionRecyclerView 1 items", screens[3]);
                Assert.Contains("\"The Lantern Keeper's Apprentice\"", screens[3]);
                // Back from the results, and the panel's back arrow, leave the home rows under it.
                foreach (var home in new[] { screens[4], screens[6] })
                {
                    Assert.Contains("STAFF PICKS", home);
                    Assert.DoesNotContain("view_search", home);
                }
                Assert.Contains("view_search RelativeLayout", screens[7]);
                Assert.Contains("contentRecyclerView MangaCollectionRecyclerView 0 items", screens[9]);
                Assert.Contains("MANGA_LIST_NO_DATA_TITLE", screens[9]);

                // The next start: the keywords are recent ones, and an empty search stays where it is;
                // Back closes the panel, and the library's search goes back to the library.
                var next = Run(data, "menu miSearch", "submit edit_text_search", "back",
                    "menu home", "item view_menu_left_listView 2", "menu action_search", "type edit_text_search the",
                    "submit edit_text_search", "back", "back");
                Assert.Contains("materialListKeyword ListView 2 items", next[0]);
                Assert.Contains("lv_item_recent_keyword_textview TextView \"zzzz\"", next[0]);
                Assert.Contains("lv_item_recent_keyword_textview TextView \"lantern\"", next[0]);
                Assert.StartsWith("submit edit_text_search\n== \"common__8634\" (MainActivity)", next[1]);
                Assert.Contains("materialListKeyword ListView 2 items", next[1]);
                Assert.Contains("STAFF PICKS", next[2]);
                Assert.DoesNotContain("view_search", next[2]);
                foreach (var library in new[] { next[8], next[9] })
                {
                    Assert.StartsWith("back\n== \"Online library\" (MainActivity)", library);
                    Assert.Contains("recyclerView PagingMangaCollectionRecyclerView", library);
                    Assert.DoesNotContain("view_search", library);
                }
            }
        }
    }
}
