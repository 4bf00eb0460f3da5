/*
 * Starts the app through CoreHost over a new temporary data folder for each test, then checks that
 * Mvx resolves each service interface to the app's own class, including the online and local
 * services the manga router wraps.
 */
using System;
using AdCallbacks;
using Android.Content;
using Cirrious.CrossCore;
using TorraVex.Core.Services;

namespace TorraVex.Tests.Core
{
    /// <summary>The app as it is joined: its registrations resolve to its own classes.</summary>
    [Collection("Mvx")]
    public class AppJoinTests : IDisposable
    {
        readonly TempFolder dataFolder = new TempFolder();

        public AppJoinTests() => CoreHost.Start(dataFolder.Path);

        public void Dispose()
        {
            // The static folder setting is cleared before the folder is deleted, so the next test
            // in the shared Mvx collection does not start with a path that no longer exists.
            HostStorage.DataFolder = null;
            dataFolder.Dispose();
        }

        [Fact]
        public void ServicesResolveToTheAppsOwnClasses()
        {
            var router = Assert.IsType<MangaServiceRouter>(Mvx.Resolve<IMangaService>());
            Assert.IsType<OnlineMangaService>(router.Online);
            Assert.IsType<LocalMangaService>(router.Local);
            Assert.IsType<LocalMangaService>(Mvx.Resolve<ILocalMangaService>());
            Assert.IsType<UserService>(Mvx.Resolve<IUserService>());
            Assert.IsType<DownloadManager>(Mvx.Resolve<IDownloadManagerService>());
        }
    }
}
