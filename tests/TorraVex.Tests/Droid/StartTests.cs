using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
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
        Process _portal;

        public void Dispose()
        {
            if (_portal != null && !_portal.HasExited)
                _portal.Kill();
            _data.Dispose();
        }

        [Fact]
        public void TheAppStartsFromTheSplashAndTheHomeScreenShowsThePortalsRows()
        {
            var root = StartPortal();
            AdCallbacks.AppSettings2.ApiConfig.RootUrl = root;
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

        /// <summary>Runs the built portal stand-in on a free port of 127.0.0.1 and waits until it answers.</summary>
        string StartPortal()
        {
            var folder = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "TorraVex.sln")))
                folder = Path.GetDirectoryName(folder);
            var dll = Path.Combine(folder, "stubs", "PortalServer", "bin", new DirectoryInfo(AppContext.BaseDirectory).Parent.Name, "net10.0", "PortalServer.dll");

            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var root = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            _portal = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls {root} --quiet=true")
            {
                WorkingDirectory = Path.GetDirectoryName(dll),
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            using (var client = new HttpClient())
            {
                for (var i = 0; i < 100; i++)
                {
                    try
                    {
                        if (client.GetAsync(root + "/Config").Result.IsSuccessStatusCode)
                            return root;
                    }
                    catch (AggregateException) { }
                    Thread.Sleep(200);
                }
            }
            throw new InvalidOperationException("The portal stand-in did not start: " + dll);
        }
    }
}
