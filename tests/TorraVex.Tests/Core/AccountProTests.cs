using System;
using System.Diagnostics;
using System.Linq;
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
    /// account in (or nobody), the start signs in from the saved credentials as Setup does. The Pro
    /// screen has no entry here but Settings and Downloads, so its view model is started directly.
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
                LauncherRun.Run(portal, data.Path, "tap nextPlusExitButton\ntap nextButton\nmenu home\ntap user_block\ntap login_with_facebook\nwait\nquit\n");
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

        [Fact]
        public void TheProScreenListsThePortalsProductsAndShowsNoPro()
        {
            Start(false);
            var vm = ProScreen();

            Assert.Null(vm.BusyIndicator);
            Assert.Equal(new[] { "Pro, 1 month", "Pro, 1 year", "Pro, forever" }, vm.Products.Select(p => p.Name));
            Assert.Equal(vm.GetText("FREE"), vm.DueDate);
            Assert.Equal(ProStatus.Free, vm.ProVersionStatus);
        }

        [Fact]
        public void BuyingIsRefusedAsTheBillingAnswersAndRestoreRestoresNone()
        {
            Start(false);
            var vm = ProScreen();

            vm.PurchaseSubscription(vm.Products[0], null);
            Assert.Equal(vm.Services.Localizer.GetText("PRO_BP_RE_DUEDATE"), vm.MessageToUser.Message);
            vm.RestoreCommand.Execute(null);
            Assert.Equal(vm.GetText("PRO_BP_RESTORE_TEXT2"), vm.MessageToUser.Message);
            Assert.Equal(ProStatus.Free, vm.ProVersionStatus);
        }

        [Fact]
        public void AWrongCouponIsRefusedAndTheKnownCouponExtendsTheProDueDate()
        {
            Start(true);
            var vm = ProScreen();

            vm.SendCoupon("NOT-A-COUPON", null);
            WaitFor(() => vm.MessageToUser != null);
            Assert.Equal(vm.GetText("TRANSACTION_CPN_TEXT4"), vm.MessageToUser.Message);
            Assert.Equal(ProStatus.Free, vm.ProVersionStatus);

            vm.SendCoupon("LOCAL-PRO-30", null);
            WaitFor(() => vm.ProVersionStatus != ProStatus.Free);
            Assert.Equal(ProStatus.ValidSubscribed, vm.ProVersionStatus);
            Assert.StartsWith("29 ", vm.DueDate);
            var due = Mvx.Resolve<IUserPreferenceService>().PurchasedContent.ProDueDateUtc;
            Assert.InRange(due, DateTime.UtcNow.AddDays(29.9), DateTime.UtcNow.AddDays(30));
        }

        [Fact]
        public void WithNoUserSignedInTheCouponIsNotSent()
        {
            Start(false);
            var vm = ProScreen();

            vm.SendCoupon("LOCAL-PRO-30", null);

            Assert.Null(vm.BusyIndicator);
            Assert.Null(vm.MessageToUser);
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
