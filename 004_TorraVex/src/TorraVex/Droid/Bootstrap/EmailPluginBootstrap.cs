/*
 * Bootstrap action, with no members of its own, that makes MvvmCross load the email plugin through
 * its PluginLoader.
 */
using Cirrious.CrossCore.Plugins;
using Cirrious.MvvmCross.Plugins.Email;

namespace TorraVex.Droid.Bootstrap
{
	public class EmailPluginBootstrap : MvxPluginBootstrapAction<PluginLoader>
	{

	}
}
