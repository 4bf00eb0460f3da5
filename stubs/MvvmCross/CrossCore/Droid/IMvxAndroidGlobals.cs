// Stand-in for MvvmCross 3.x Cirrious.CrossCore.Droid.IMvxAndroidGlobals: the app's namespace and
// assembly (where its Resource class lives) and the application context; the Android setup
// provides them.
using System.Reflection;
using Android.Content;

namespace Cirrious.CrossCore.Droid
{
    public interface IMvxAndroidGlobals
    {
        string ExecutableNamespace { get; }
        Assembly ExecutableAssembly { get; }
        Context ApplicationContext { get; }
    }
}
