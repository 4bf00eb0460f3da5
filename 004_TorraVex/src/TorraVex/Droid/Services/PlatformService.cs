/*
 * Opens this app's page in Android settings. It uses the UI service from the MvvmCross container
 * to start an application-details intent. If no activity can handle that intent, it falls back to
 * the general manage-applications screen. The notification prompt has an empty body.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using TorraVex.Core.Services;


namespace TorraVex.Droid.Services
{
    public class PlatformService : IPlatformService
    {
        public PlatformService()
        {
        }

        public void PromptForNoticationPermissions()
        {
        }

        public void OpenThisAppInSettingsApp()
        {
            var uiService = Mvx.Resolve<TorraVex.Core.Services.IUIService>();

            try
            {
                Intent intent = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings);

                // The details screen picks the app from a "package:" URI built from the configured
                // bundle name.
                intent.SetData(Uri.Parse("package:" + AdCallbacks.AppSettings2.AppInfo2.BundleName));
                uiService.StartActivity(intent);
            }
            catch (ActivityNotFoundException)
            {
                // The fallback intent carries no data, so it opens the app list rather than this
                // app's own page.
                Intent intent = new Intent(Android.Provider.Settings.ActionManageApplicationsSettings);
                uiService.StartActivity(intent);
            }
        }
    }
}
