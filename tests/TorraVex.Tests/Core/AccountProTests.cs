using System;
using System.Diagnostics;
using System.Threading;
using AdCallbacks;
using Android.Content;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Services;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.Services;
using TorraVex.Droid.Views.Presenter;
using TorraVex.Tests.Droid;

namespace TorraVex.Tests.Core
{
    /// <summary>
    /// The Pro screen's view model and the side menu's account header as the app starts them,
    /// against the portal stand-in: on a data folder where the launcher signed the local test
    /// account in (or nobody), the start signs in from the saved credentials as Setup does. Buying
    /// is started directly, as nothing on the Pro screen calls it (AccountTests drives the rest).
    /// </summary>
    [Collection("Mvx")]
    public class AccountProTests : IClassFixture<PortalStandIn>, IDisposable
    {
        readonly TempFolder data = new TempFolder();
        readonly string rootUrl = AppSettings2.ApiConfig.RootUrl;
        readonly PortalStandIn portal;

        public AccountProTests(PortalStandIn portal) => this.portal = portal;

        public void Dispose()
        {
            AppSettings2.ApiConfig.RootUrl = rootUrl;
            HostStorage.DataFolder = null;
            data.Dispose();
        }

        static void WaitFor(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(20), "no answer");
                Thread.Sleep(50);
            }
        }

        /// <summary>The app's services on the data folder, the user signed in from the saved credentials.</summary>
        IUserService Start(bool signedIn)
        {
            if (signedIn)
                LauncherRun.Run(portal, data.Path, "tap nextPlusExitButton\ntap nextButton\nwait 3\nmenu home\ntap user_block\ntap login_with_facebook\nwait\nquit\n");
            CoreHost.Start(data.Path);
            // As Setup's last chance: the app's texts, and the UI service over the app's presenter.
            Mvx.LazyConstructAndRegisterSingleton<ILocaleService, AndroidLocaleService>();
            Mvx.LazyConstructAndRegisterSingleton<IMvxTextProvider>(() => Mvx.Resolve<ILocaleService>());
            Mvx.RegisterSingleton<IBasePresenter>(new TorraVexPresenter(new MvxViewModelLoader()));
            Mvx.LazyConstructAndRegisterSingleton<IUIService, UIService>();
            AppSettings2.ApiConfig.RootUrl = portal.Root;
            var users = Mvx.Resolve<IUserService>();
            users.SignInFromLastLoginCredentials();
            WaitFor(() => users.CurrentUser != null || !signedIn);
            return users;
        }

        static ProVersionViewModel ProScreen()
        {
            var vm = Mvx.IocConstruct<ProVersionViewModel>();
            vm.StartViewModel();
            WaitFor(() => vm.Products != null);
            return vm;
        }

        /// <summary>Nothing on the Pro screen buys (its products list has no click): the purchase
        /// is asked of the view model, and refused as the billing stand-in answers.</summary>
        [Fact]
        public void BuyingIsRefusedAsTheBillingAnswers()
        {
            Start(false);
            var vm = ProScreen();

            vm.PurchaseSubscription(vm.Products[0], null);

            Assert.Equal(vm.Services.Localizer.GetText("PRO_BP_RE_DUEDATE"), vm.MessageToUser.Message);
            Assert.Equal(ProStatus.Free, vm.ProVersionStatus);
        }

        [Fact]
        public void TheMenuMadeAfterAStartThatSignedInShowsTheAccountInItsHeader()
        {
            var user = Start(true).CurrentUser;

            var menu = Mvx.IocConstruct<NavigationMenuViewModel>();

            Assert.Equal(user.DisplayName, menu.AccountHeader.Username);
            Assert.Equal(user.Email, menu.AccountHeader.Email);
        }
    }
}
