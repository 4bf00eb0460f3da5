 /*
  * On a fresh start this view model decides whether to show the tutorial, keyed by a
  * per-app-version setting that defaults to 0. If that value is 0, it opens the tutorial and, in
  * the callback passed with it, stores 1 and saves the setting. It then runs the same sequence the
  * other branch runs straight away: report Started, fetch the remote config, then in its
  * completion report Ended, signal app ready and show the home view.
  */
 using System;

using TorraVex.Core.Localization;
using TorraVex.Core.Services;

using Refractored.MvxPlugins.Settings;

using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Localization;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.ViewModels
{

    public class BootstrapViewModel : BaseViewModel
    {
        private readonly ISystemService systemService;
        private readonly ISettings settingService;

        public BootstrapViewModel(IViewModelServiceLocator serviceLocator, ISystemService systemService, ISettings settingService)
            : base(serviceLocator)
        {
            this.systemService = systemService;
            this.settingService = settingService;
        }

        protected override void OnStart(bool reactivated)
        {
            // Returning on reactivation keeps the tutorial check and config fetch from running
            // again when the view model is resumed.
            if (reactivated)
                return;

            // The key includes the app version, so a new version looks up a fresh key that falls
            // back to 0, and the tutorial shows once more.
            if (settingService.GetValueOrDefault(String.Format("tutorial:{0}", Constants.AppVersion), 0) == 0)
            {
                this.ShowViewModelExt<TutorialViewModel>(null, null, tutorialVM =>
                    {
                        // Writing and saving 1 before the config fetch marks the tutorial as seen
                        // for this version.
                        var result = settingService.AddOrUpdateValue(String.Format("tutorial:{0}", Constants.AppVersion), 1);
                        settingService.Save();

                        StatusChanged(ProgressStatus.Started, null, 0f);
                        // Home is shown only from this completion callback, after the Ended status
                        // and OnAppReady.
                        systemService.GetRemoteConfig(() =>
                        {
                            StatusChanged(ProgressStatus.Ended, null, 0f);
                            systemService.OnAppReady();
                            this.ShowViewModelExt<HomeViewModel>();
                        });
                    });
            }
            else
            {
                StatusChanged(ProgressStatus.Started, null, 0f);
                systemService.GetRemoteConfig(() =>
                {
                    StatusChanged(ProgressStatus.Ended, null, 0f);
                    systemService.OnAppReady();
                    this.ShowViewModelExt<HomeViewModel>();
                });
            }
        }
    }
}
