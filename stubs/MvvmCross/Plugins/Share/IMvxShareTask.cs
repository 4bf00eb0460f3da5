// Stand-in for the MvvmCross 3.x Share plugin (Cirrious.MvvmCross.Plugins.Share): the task
// interface and the plugin loader, which loads the platform part (Share.Droid.Plugin).
using Cirrious.CrossCore;
using Cirrious.CrossCore.Plugins;

namespace Cirrious.MvvmCross.Plugins.Share
{
    public interface IMvxShareTask
    {
        void ShareLink(string title, string message, string link);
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
