using System;
using Android.App;
using TorraVex.Droid;

namespace TorraVex.Tests.Droid
{
    /// <summary>
    /// The start as a user makes it: the portal stand-in runs, the app starts from its launcher
    /// activity (SplashScreen), the first-run tutorial is tapped through, and the home screen
    /// shows the portal's rows.
    /// </summary>
    [Collection("Mvx")]
    public class StartTests : IDisposable
    {
        readonly TempFolder _data = new TempFolder();
        readonly PortalStandIn _portal = new PortalStandIn();

        public void Dispose()
        {
            _portal.Dispose();
            _data.Dispose();
        }

        [Fact]
        public void TheAppStartsFromTheSplashAndTheHomeScreenShowsThePortalsRows()
        {
            AdCallbacks.AppSettings2.ApiConfig.RootUrl = _portal.Root;
            Host.DataFolder = _data.Path;

            Host.Start(typeof(SplashScreen).Assembly);
            Assert.Equal("FullScreenContainerActivity", Host.TopActivity.GetType().Name);
            Host.Tap("nextPlusExitButton");
            Host.Tap("nextButton");

            // Leaving the tutorial goes on loading the remote config, then the home rows.
            var screen = Host.Screen();
            for (var i = 0; i < 40 && !screen.Contains("STAFF PICKS"); i++)
            {
                Host.RunFor(0.5);
                screen = Host.Screen();
            }
            Assert.Equal("MainActivity", Host.TopActivity.GetType().Name);
            Assert.Contains("STAFF PICKS", screen);
            Assert.Contains("MangaCollectionStackItemRecyclerView 6 items", screen);
            Assert.Contains("HomeBannerViewPager page", screen);
        }
    }
}
