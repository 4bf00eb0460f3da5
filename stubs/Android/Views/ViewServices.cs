// Part of the Mono.Android stand-in (no Android counterpart): registers the view system services
// (layout inflater, window manager, input method manager) with Context.GetSystemService when the
// stand-in assembly loads.
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Views.InputMethods;

namespace Android.Views
{
    static class ViewServices
    {
#pragma warning disable CA2255 // a library's own start-up hook: it must run before any GetSystemService
        [ModuleInitializer]
        internal static void Register()
        {
            SystemServices.Register(Context.LayoutInflaterService, LayoutInflater.From);
            SystemServices.Register(Context.WindowService, context => WindowManagerImpl.Instance);
            SystemServices.Register(Context.InputMethodService, context => InputMethodManager.Instance);
        }
#pragma warning restore CA2255
    }
}
