using System;
using Android.App;
using Android.Content;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Core;
using TorraVex.Core;
using TorraVex.Core.Services;
using TorraVex.Droid;
using TorraVex.Droid.Services;

namespace TorraVex.Tests.Core
{
    /// <summary>
    /// The app as the Core tests start it, in the pattern of the presenter tests: Setup's IoC part
    /// over a data folder, the app's registrations, and the one registration of Setup's last
    /// chance that the services need (the image service). Main-thread work runs on the calling
    /// thread: nothing pumps the stand-in's main looper in a test.
    /// </summary>
    static class CoreHost
    {
        sealed class CallerThreadDispatcher : IMvxMainThreadDispatcher
        {
            public static readonly CallerThreadDispatcher Instance = new CallerThreadDispatcher();

            public bool RequestMainThreadAction(Action action)
            {
                action();
                return true;
            }
        }

        public static void Start(string dataFolder)
        {
            HostStorage.DataFolder = dataFolder;
            new Setup(Application.Context).InitializePrimary();
            new TorraVexApp().Initialize();
            Mvx.RegisterSingleton<IMvxMainThreadDispatcher>(CallerThreadDispatcher.Instance);
            Mvx.LazyConstructAndRegisterSingleton<IImageService, ImageService>();
        }
    }
}
