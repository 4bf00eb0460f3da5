/*
 * Registers the settings plugin's PluginLoader with the MvvmCross plugin bootstrap on Android.
 */
using Cirrious.CrossCore.Plugins;
using Refractored.MvxPlugins.Settings;

namespace TorraVex.Droid.Bootstrap
{
	public class SettingsPluginBootstrap
		: MvxPluginBootstrapAction<Refractored.MvxPlugins.Settings.PluginLoader>
	{
	
	}
}
