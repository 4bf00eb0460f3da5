// Stand-in for the MvvmCross 3.x Email plugin (Cirrious.MvvmCross.Plugins.Email): the task
// interface and the plugin loader. The Android implementation is the app's own
// MvvmCross.Plugins.Email.Droid.MvxComposeEmailTask, registered by the app's setup.
using Cirrious.CrossCore;
using Cirrious.CrossCore.Plugins;

namespace Cirrious.MvvmCross.Plugins.Email
{
    public interface IMvxComposeEmailTask
    {
        void ComposeEmail(string to, string cc = null, string subject = null, string body = null, bool isHtml = false);
    }

    public class PluginLoader : IMvxPluginLoader
    {
        public static readonly PluginLoader Instance = new PluginLoader();

        public void EnsureLoaded()
        {
            Mvx.Resolve<IMvxPluginManager>().EnsurePlatformAdaptionLoaded<PluginLoader>();
        }
    }
}
