/*
 * Checks SettingsViewModel built through the container, after the constructor has started the core
 * on a temporary folder and registered the services it needs. A dispatcher records the screens the
 * view model asks for instead of showing them. Each test drives a command or property, then
 * inspects the recorded requests, the view model's MessageToUser or a service's state.
 * Confirmations are answered by running the message's positive option.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Plugins.Share;
using Cirrious.MvvmCross.Plugins.Share.Droid;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;
using Pelnevel.Persistence;
using TorraVex.Core;
using TorraVex.Core.Services;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.Services;

namespace TorraVex.Tests.Core
{
    /// <summary>
    /// The rules the settings screen rests on, through SettingsViewModel as the app resolves it;
    /// the screens it asks for are kept by a view dispatcher instead of shown.
    /// </summary>
    [Collection("Mvx")]
    public class SettingsViewModelTests : IDisposable
    {
        /// <summary>
        /// This view dispatcher runs main-thread work inline and keeps the view model requests, so
        /// the tests can read them afterwards.
        /// </summary>
        sealed class KeptRequests : IMvxViewDispatcher
        {
            public readonly List<MvxViewModelRequest> Requests = new List<MvxViewModelRequest>();

            public bool RequestMainThreadAction(Action action)
            {
                // The action runs at once on the calling thread, so UI work from a command is done
                // before Execute returns.
                action();
                return true;
            }

            public bool ShowViewModel(MvxViewModelRequest request)
            {
                // The request is kept, not shown. A test can load it through the view model loader
                // to get the view model it names.
                Requests.Add(request);
                return true;
            }

            /// <summary>
            /// Presentation hints are accepted and ignored.
            /// </summary>
            public bool ChangePresentation(MvxPresentationHint hint) => true;
        }

        readonly TempFolder dataFolder = new TempFolder();
        readonly KeptRequests shown = new KeptRequests();
        readonly SettingsViewModel settings;

        public SettingsViewModelTests()
        {
            CoreHost.Start(dataFolder.Path);
            Mvx.RegisterSingleton<IMvxViewDispatcher>(shown);
            // TorraVexApp serves as the locator collection, so the loader can build the view model
            // that a kept request names.
            Mvx.RegisterSingleton<IMvxViewModelLocatorCollection>(new TorraVexApp());
            Mvx.RegisterSingleton<IMvxViewModelLoader>(new MvxViewModelLoader());
            Mvx.LazyConstructAndRegisterSingleton<ILocaleService, AndroidLocaleService>();
            // The text provider resolves to the same locale service instance registered above.
            Mvx.LazyConstructAndRegisterSingleton<IMvxTextProvider>(() => Mvx.Resolve<ILocaleService>());
            Mvx.RegisterSingleton<IUIService>(new UIService(null, Mvx.Resolve<ILocaleService>()));
            Mvx.RegisterSingleton<IMvxShareTask>(new MvxShareTask());
            // Preferences are loaded before the view model is constructed; the theme test then
            // reads the stored theme from this service.
            Mvx.Resolve<IUserPreferenceService>().LoadLocal();
            settings = Mvx.IocConstruct<SettingsViewModel>();
        }

        public void Dispose()
        {
            HostStorage.DataFolder = null;
            dataFolder.Dispose();
        }

        /// <summary>
        /// Single requires exactly one positive option and throws on none or on several.
        /// </summary>
        static MessageToUser.Option Positive(MessageToUser message)
        {
            Assert.NotNull(message);
            return message.Options.Single(o => o.Status == MessageToUser.OptionStatus.Positive);
        }

        [Fact]
        public void TheTutorialAskedForFromSettingsOpensAsAReplay()
        {
            // The command only records a request; loading it gives the actual TutorialViewModel,
            // whose IsReplay must be true.
            settings.ViewTutorialCommand.Execute(null);

            var request = Assert.Single(shown.Requests);
            var tutorial = Assert.IsType<TutorialViewModel>(Mvx.Resolve<IMvxViewModelLoader>().LoadViewModel(request, null));
            Assert.True(tutorial.IsReplay);
        }

        [Fact]
        public void AProThemeIsRefusedWithoutFullAccessAndOffersThePro()
        {
            // Without full access, the setter reverts to Default on both the property and the
            // stored preference, and it sets a message whose positive option requests
            // ProVersionViewModel.
            settings.AppTheme = AppTheme.DarkBlue;

            Assert.Equal(AppTheme.Default, settings.AppTheme);
            Assert.Equal(AppTheme.Default, Mvx.Resolve<IUserPreferenceService>().AppSettings.Theme);
            Positive(settings.MessageToUser).Handler();
            Assert.Equal(typeof(ProVersionViewModel), Assert.Single(shown.Requests).ViewModelType);
        }

        [Fact]
        public void ClearingTheDownloadsAfterTheConfirmationEmptiesTheDownloadStorage()
        {
            var storage = Mvx.Resolve<IDownloadStorage>();
            storage.Put("chapter/31", new byte[] { 1, 2, 3 }, null);

            // The command only asks for confirmation, so the entry is still there until the
            // positive handler runs.
            settings.ClearDownloadCommand.Execute(null);
            Assert.True(storage.Contain("chapter/31"));
            Positive(settings.MessageToUser).Handler();

            // The clearing finishes later: this polls up to 100 times at 50 ms, about 5 s at most,
            // and stops as soon as the entry is gone.
            for (var i = 0; i < 100 && storage.Contain("chapter/31"); i++)
                System.Threading.Thread.Sleep(50);
            Assert.False(storage.Contain("chapter/31"));
        }
    }
}
