using System;
using System.IO;
using System.Linq;

namespace TorraVex.Tests.Droid
{
    /// <summary>
    /// The settings screen, its links, the copyright page, the first-run language choice and the
    /// tutorial replay, as a user drives them from the launcher against the portal stand-in; two
    /// runs on one data folder are two starts of the app.
    /// </summary>
    public class SettingsTests : IClassFixture<PortalStandIn>, IDisposable
    {
        /// <summary>
        /// Taps through the tutorial, then waits 3 s for the home rows to load.
        /// </summary>
        const string FirstStart = "tap nextPlusExitButton\ntap nextButton\nwait 3\n";
        /// <summary>
        /// Item 9 of the side menu is Settings.
        /// </summary>
        const string OpenSettings = "menu home\nitem view_menu_left_listView 9\n";
        /// <summary>The second start (also the app's own restart) pops up the portal's announcement first: back closes it.</summary>
        const string SecondStart = "back\n";

        /// <summary>
        /// Shared across the class's tests as the class fixture.
        /// </summary>
        readonly PortalStandIn portal;
        /// <summary>
        /// Fresh for each test instance; both Runs of a test use it, which makes the second Run a
        /// restart.
        /// </summary>
        readonly TempFolder data = new TempFolder();

        public SettingsTests(PortalStandIn portal)
        {
            this.portal = portal;
        }

        public void Dispose() => data.Dispose();

        /// <summary>
        /// Unlike the reader tests, Run adds no start sequence: the language test must act before
        /// the tutorial, and second runs begin with SecondStart instead.
        /// </summary>
        string Run(string actions) => LauncherRun.Run(portal, data.Path, actions + "quit\n");

        /// <summary>What was printed after the last action that starts with that line, up to the next action.</summary>
        static string After(string output, string action)
        {
            // Prefix match: "item view_menu_left_listView" finds "item view_menu_left_listView 9",
            // and the last occurrence wins.
            var at = output.LastIndexOf("> " + action, StringComparison.Ordinal);
            // A missing action fails with the whole output in the message instead of a substring
            // error.
            Assert.True(at >= 0, "no action " + action + " in:\n" + output);
            // The search starts at the action's own "> ", so the preceding newline is skipped and
            // the next prompt ends the slice.
            var next = output.IndexOf("\n> ", at, StringComparison.Ordinal);
            // The final action runs to the end of the output.
            return next < 0 ? output.Substring(at) : output.Substring(at, next - at);
        }

        [Fact]
        public void LanguageChosenOnTheFirstRunIsAppliedAndKeptAfterARestart()
        {
            // The language page comes before the tutorial on a first run, so the pick precedes
            // FirstStart.
            var first = Run("item language_picker 1\n" + FirstStart);
            // The asterisk marks the selected entry, index 1.
            Assert.Contains("language_picker NumberPicker value 1 of [0] \"lang_English\" *[1] \"lang_Vietnamese\"", After(first, "item language_picker"));
            // The home rows load in the chosen language after the tutorial.
            Assert.Contains("TRUYEN HAY TIENG VIET", After(first, "wait 3"));

            // A second run on the same data folder must keep the choice.
            var settings = After(Run(SecondStart + OpenSettings), "item view_menu_left_listView");
            // Both the interface and content language follow the first-run pick.
            Assert.Contains("uilanguage_preference IconPickerPreference \"Language\" \"eneVietnamese\"", settings);
            Assert.Contains("contentlanguage_preference IconPickerPreference \"Content language\" \"eneVietnamese\"", settings);
        }

        [Fact]
        public void SettingsShowTheirPreferencesAndKeepTheThemeAndWifiOnlyAfterARestart()
        {
            // Toggles the Wi-Fi option and picks theme item 1.
            var first = Run(FirstStart + OpenSettings + "tap onlydownloadwithwifi_preference\ntap theme_preference\nitem list 1\n");
            Assert.Contains("== \"Settings\" (PreferenceActivity)", After(first, "item view_menu_left_listView"));
            // Read from the settings output before the tap: the option starts checked.
            Assert.Contains("onlydownloadwithwifi_preference CheckBoxPreference \"Download only over Wi-Fi\" [x]", After(first, "item view_menu_left_listView"));
            Assert.Contains("[0] \"Default\"", After(first, "tap theme_preference"));

            var settings = After(Run(SecondStart + OpenSettings), "item view_menu_left_listView");
            // After the restart the box is clear, so the single tap switched it off and the change
            // was kept.
            Assert.Contains("onlydownloadwithwifi_preference CheckBoxPreference \"Download only over Wi-Fi\" [ ]", settings);
            Assert.Contains("theme_preference AppCompatListPreference \"Theme\" \"Dark\"", settings);
        }

        [Fact]
        public void ContentLanguageChangesTheHomeRowsAndTheInterfaceLanguageRestartsTheApp()
        {
            // Content item 1 is picked, then interface item 2. The first button1 confirms and the
            // second, after 1 s, lets the app restart. SecondStart closes the announcement shown
            // on the restart.
            var output = Run(FirstStart + OpenSettings
                + "tap contentlanguage_preference\nitem select_dialog_listview 1\n"
                + "tap uilanguage_preference\nitem select_dialog_listview 2\ntap button1\nwait 1\ntap button1\nwait 3\n" + SecondStart + OpenSettings);
            // Everything printed before the first settings change is the default content.
            var before = output.Substring(0, output.IndexOf("> tap contentlanguage_preference", StringComparison.Ordinal));
            Assert.Contains("STAFF PICKS", before);
            Assert.DoesNotContain("TRUYEN HAY TIENG VIET", before);
            // FirstStart also contains "wait 3"; After takes the last one, the restarted home
            // screen.
            var restarted = After(output, "wait 3");
            Assert.Contains("(MainActivity)", restarted);
            Assert.Contains("TRUYEN HAY TIENG VIET", restarted);
            var settings = After(output, "item view_menu_left_listView");
            // Item 2 of the interface list is Italian, and the content language stays Vietnamese.
            Assert.Contains("uilanguage_preference IconPickerPreference \"Language\" \"eneItalian\"", settings);
            Assert.Contains("contentlanguage_preference IconPickerPreference \"Content language\" \"eneVietnamese\"", settings);
        }

        [Fact]
        public void ClearingTheCacheRemovesItsFiles()
        {
            // The cache lives under the data folder's external storage for the app package.
            var cache = Path.Combine(data.Path, "external", "Android", "data", "torravex.droid", "cache");
            // The first start downloads enough to leave cache files.
            Run(FirstStart);
            Assert.NotEmpty(Directory.GetFiles(cache, "*", SearchOption.AllDirectories));

            // button1 confirms the clearing.
            var output = Run(SecondStart + OpenSettings + "tap clearcache_preference\ntap button1\n");
            Assert.Contains("message \"@(Common)__33902\"", After(output, "tap clearcache_preference"));
            // The check is recursive, so files in subfolders also count.
            Assert.Empty(Directory.GetFiles(cache, "*", SearchOption.AllDirectories));
        }

        [Fact]
        public void TwentyTapsOnTheVersionSwitchTheDebugModeWhichIsKeptAfterARestart()
        {
            // Twenty taps on the version entry make one switch.
            var taps = string.Concat(Enumerable.Repeat("tap Version\n", 20));
            var on = Run(FirstStart + OpenSettings + taps);
            // The two runs expect different messages. The second run, on the same data, shows that
            // the switch survived the restart and the next twenty taps reversed it.
            Assert.Contains("message \"33468\"", After(on, "tap Version"));

            var off = Run(SecondStart + OpenSettings + taps);
            Assert.Contains("message \"33566\"", After(off, "tap Version"));
        }

        [Fact]
        public void ContactAndSocialLinksAndSharingTheAppStartTheirIntents()
        {
            // Taps each contact and social link, then shares the app on Twitter and, 1 s later, on
            // Facebook.
            var output = Run(FirstStart + OpenSettings
                + "tap support_preference\ntap emailus_preference\ntap FacebookClick\ntap TwitterClick\ntap FacebookButton\ntap TwitterButton\n"
                + "menu action_share_twitter\nwait 1\nmenu action_share_facebook\n");
            Assert.DoesNotContain("error:", output);
            // Neither error marker may appear anywhere in the output.
            Assert.DoesNotContain("\n! ", output);
            // Support opens a plain-text SEND intent carrying the EMAIL extra.
            Assert.Matches("outside: Intent \\{ act=android.intent.action.SEND typ=text/plain \\(has extras\\) \\}\n  extra android.intent.extra.EMAIL \\[\"35898\"\\]",
                After(output, "tap support_preference"));
            Assert.Contains("extra android.intent.extra.EMAIL", After(output, "tap emailus_preference"));
            Assert.Contains("outside: Intent { act=android.intent.action.VIEW dat=https://www.facebook.com/", After(output, "tap FacebookClick"));
            // This entry opens the store page of the app's own package.
            Assert.Contains("outside: Intent { act=android.intent.action.VIEW dat=market://details?id=torravex.droid }", After(output, "tap TwitterClick"));
            Assert.Contains("outside: Intent { act=android.intent.action.VIEW", After(output, "tap FacebookButton"));
            Assert.Contains("outside: Intent { act=android.intent.action.VIEW", After(output, "tap TwitterButton"));
            // The only "wait 1" follows the Twitter share, whose intent carries a TEXT extra.
            Assert.Contains("extra android.intent.extra.TEXT", After(output, "wait 1"));
            Assert.Contains("dialog AlertDialog", After(output, "menu action_share_facebook"));
            // The Facebook share first shows a dialog and then starts a ShareDialog intent with a
            // link extra.
            Assert.Contains("outside: Intent { act=com.facebook.share.widget.ShareDialog (has extras) }\n  extra link \"35644\"", After(output, "menu action_share_facebook"));
        }

        [Fact]
        public void TheTutorialReplaysFromSettings()
        {
            // Opens the tutorial from Settings and leaves it with back.
            var output = Run(FirstStart + OpenSettings + "tap tutorial_preference\nback\n");
            var replay = After(output, "tap tutorial_preference");
            Assert.Contains("(FullScreenContainerActivity)", replay);
            // The language page belongs to the first run; a replay can be left with back.
            Assert.DoesNotContain("language_picker", replay);
            // The last back returns to the settings activity.
            Assert.Contains("(PreferenceActivity)", After(output, "back"));
        }

        [Fact]
        public void TheCopyrightPageShows()
        {
            var output = Run(FirstStart + "menu home\nitem view_menu_left_listView 10\n");
            var page = After(output, "item view_menu_left_listView");
            Assert.Contains("== \"Copyright\" (MainActivity)", page);
            Assert.Contains("tvCopyrightText TextView", page);
        }
    }
}
