/*
 * Drives the app through the launcher with scripted input lines, one action per line, and asserts
 * on the screens printed after them. Scripts begin with the first-run tutorial steps and, for the
 * account, a sign-in through the side menu's header. The data folders decide what carries over:
 * reusing one keeps the saved credentials for a second start, and separate folders act as separate
 * devices. Favourites reads a folder's stored favourites through the core's own services.
 */
using System;
using System.Linq;
using Android.Content;
using Cirrious.CrossCore;
using TorraVex.Core.Services;
using TorraVex.Tests.Core;

namespace TorraVex.Tests.Droid
{
    /// <summary>
    /// The account as a user drives it from the launcher: sign-in from the side menu's header, the
    /// profile, "sync now" and sign-out, against the portal stand-in (the sign-in stand-ins sign in
    /// its local test account, "Local Tester").
    /// </summary>
    [Collection("Mvx")]
    public class AccountTests : IClassFixture<PortalStandIn>
    {
        /// <summary>
        /// These are the tutorial's taps and a 3 s wait, which bring the app to its home screen on
        /// a fresh data folder.
        /// </summary>
        const string FirstRun = "tap nextPlusExitButton\ntap nextButton\nwait 3\n";
        const string Header = "username TextView \"Local Tester\"";
        readonly PortalStandIn portal;

        /// <summary>
        /// The portal fixture is created once and shared by every test in this class.
        /// </summary>
        public AccountTests(PortalStandIn portal) => this.portal = portal;

        /// <summary>
        /// Returns the output from the last "&gt; action" line on. If the action never appears,
        /// LastIndexOf gives -1 and Substring throws.
        /// </summary>
        static string After(string output, string action) => output.Substring(output.LastIndexOf("> " + action, StringComparison.Ordinal));

        /// <summary>
        /// For example, SignIn("google") ends with "menu home\ntap user_block\ntap
        /// login_with_google\nwait\n".
        /// </summary>
        static string SignIn(string provider) => FirstRun + "menu home\ntap user_block\ntap login_with_" + provider + "\nwait\n";

        [Fact]
        public void SigningInWithTwitterOrGoogleShowsTheAccountInTheHeaderAndOnTheProfile()
        {
            // Each provider gets its own fresh folder, so one sign-in's saved credentials cannot
            // carry into the other's run.
            foreach (var provider in new[] { "twitter", "google" })
            {
                using (var data = new TempFolder())
                {
                    var output = LauncherRun.Run(portal, data.Path, SignIn(provider) + "menu home\nquit\n");

                    // This is the screen after the second "menu home", opened once sign-in is
                    // done.
                    var screen = After(output, "menu home");
                    Assert.Contains("display_name TextView \"Local Tester\"", screen);
                    Assert.Contains(Header, screen);
                    Assert.Contains("email_adress TextView \"tester@localhost.test\"", screen);
                }
            }
        }

        [Fact]
        public void AStartFromSavedCredentialsShowsTheAccountAndSigningOutReturnsTheHeaderToSignIn()
        {
            using (var data = new TempFolder())
            {
                // The first run signs in and quits, which leaves credentials in the folder; the
                // second run starts from them.
                LauncherRun.Run(portal, data.Path, SignIn("facebook") + "quit\n");
                // The second start pops up the portal's announcement once home is there: back closes it.
                var output = LauncherRun.Run(portal, data.Path, "wait\nback\nmenu home\ntap user_block\nmenu action_signout\nwait\nmenu home\nquit\n");

                // The part before "tap user_block" covers the start, the back and the menu, so the
                // header must show the account without any sign-in step in this run.
                Assert.Contains(Header, output.Split("> tap user_block")[0]);
                // The last "menu home" comes after sign-out.
                var signedOut = After(output, "menu home");
                Assert.Contains("login_with_facebook Button", signedOut);
                // Once signed out, the header shows the untranslated login key instead of an
                // account name.
                Assert.Contains("username TextView \"@(Common)__ACCOUNT_HEADER_LOGIN\"", signedOut);
                Assert.DoesNotContain("tester@localhost.test", signedOut);
            }
        }

        [Fact]
        public void SyncNowSendsTheFavouritesAndASecondDeviceSignedInToTheAccountGetsThem()
        {
            using (var first = new TempFolder())
            using (var second = new TempFolder())
            {
                // The first folder signs in, opens side-menu entry 1, long-taps the first two
                // items of the collection to add them to favourites, and then taps sync_data on
                // the profile.
                LauncherRun.Run(portal, first.Path, SignIn("facebook") + "menu home\nitem view_menu_left_listView 1\nwait\n"
                    + "longtap mangaCollection1/recycler_view 0\ntap add_to_favorite\nlongtap mangaCollection1/recycler_view 1\ntap add_to_favorite\n"
                    + "menu home\ntap user_block\ntap sync_data\nwait\nquit\n");
                // The second folder signs in with another provider and does nothing else, so any
                // favourites it holds came from the account.
                LauncherRun.Run(portal, second.Path, SignIn("google") + "wait\nquit\n");

                var sent = Favourites(first.Path);
                Assert.Equal(2, sent.Length);
                // Both sides are sorted, so only the set of ids must match, not the order.
                Assert.Equal(sent.OrderBy(id => id), Favourites(second.Path).OrderBy(id => id));
            }
        }

        /// <summary>The Pro screen from Downloads' "unlock slots", nobody signed in.</summary>
        [Fact]
        public void TheProScreenListsThePortalsProductsRestoresNoneAndSendsNoCouponWithNoUserSignedIn()
        {
            using (var data = new TempFolder())
            {
                // Counted from 0, the script puts tap unlock_slot at 5, the restore menu at 6, tap
                // button2 at 7, the buy tap at 8 and the final tap button1 at 10, which is the
                // order the indices below follow.
                var s = MyMangaTests.Run(portal, data, FirstRun + "menu home\nitem view_menu_left_listView 7\ntap unlock_slot\n"
                    + "menu restore_button\ntap button2\ntap ProVersionBuyButton\ntype custom " + PortalStandIn.Coupon + "\ntap button1\n");

                Assert.Contains("== \"Pro\" (MainActivity)", s[5]);
                Assert.Matches("ProVersionTV TextView \"Free\"(.|\\n)*list MvxListView 3 items(.|\\n)*\"Pro, 1 month\"(.|\\n)*\"Pro, 1 year\"(.|\\n)*\"Pro, forever\"", s[5]);
                Assert.Contains("message \"@(Common)__PRO_BP_RESTORE_TEXT2\"", s[6]);
                Assert.Contains("ProVersionTV TextView \"Free\"", s[7]);
                Assert.Contains("dialog AlertDialog \"Redeem a coupon\"", s[8]);
                Assert.DoesNotContain("dialog", s[10]);
                Assert.Contains("ProVersionTV TextView \"Free\"", s[10]);
            }
        }

        [Fact]
        public void AWrongCouponIsRefusedAndTheKnownCouponExtendsTheProDueDateShown()
        {
            using (var data = new TempFolder())
            {
                var s = MyMangaTests.Run(portal, data, SignIn("facebook") + "menu home\nitem view_menu_left_listView 7\ntap unlock_slot\n"
                    + "tap ProVersionBuyButton\ntype custom NOT-A-COUPON\ntap button1\ntap button2\n"
                    + "tap ProVersionBuyButton\ntype custom " + PortalStandIn.Coupon + "\ntap button1\n");

                Assert.Contains("message \"@(Common)__TRANSACTION_CPN_TEXT4\"", s[12]);
                Assert.Contains("ProVersionTV TextView \"Free\"", s[12]);
                Assert.Contains("ProVersionTV TextView \"ValidSubscribed\"", s[16]);
                Assert.Contains("TextView \"29 PRO_DAYS, 23 PRO_HOURS\"", s[16]);
            }
        }

        /// <summary>The favourites kept in a data folder, read as the app reads them.</summary>
        static int[] Favourites(string dataFolder)
        {
            // The core is started over the given folder so the favourites are read as the app
            // reads them.
            CoreHost.Start(dataFolder);
            try
            {
                return Mvx.Resolve<IUserPreferenceService>().FavoriteData.Mangas.ToArray();
            }
            finally
            {
                // The data folder is cleared even when reading throws, so later starts are not
                // left on this folder.
                HostStorage.DataFolder = null;
            }
        }
    }
}
