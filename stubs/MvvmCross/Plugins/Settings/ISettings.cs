// Stand-in for Refractored's Mvx.Plugins.Settings (Refractored.MvxPlugins.Settings): ISettings
// (typed values by key, saved on Save) and the plugin loader, which loads the platform part
// (Settings.Droid.Plugin).
using System;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Plugins;

namespace Refractored.MvxPlugins.Settings
{
    public interface ISettings
    {
        T GetValueOrDefault<T>(string key, T defaultValue = default(T));
        bool AddOrUpdateValue(string key, Object value);
        void Save();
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
