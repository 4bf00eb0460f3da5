// Stand-in for Mono.Android's Android.Views.Window, IWindowManager and Display. The display is the
// host's (Android.Util.DisplayMetrics.ForHost), with no soft navigation bar.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    [Register("android/view/Window", DoNotGenerateAcw = true)]
    public abstract class Window : Java.Lang.Object
    {
        protected Window(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        /// <summary>The window's token, which the views of the window hand out as WindowToken.</summary>
        internal Android.OS.IBinder Token { get; } = new Android.OS.Binder();

        /// <summary>The top-level view of the window; the activity's content goes inside it.</summary>
        public abstract View DecorView { get; }
    }

    /// <summary>The window of an activity or dialog: its decor view is a plain FrameLayout.</summary>
    internal sealed class PhoneWindow : Window
    {
        View decorView;

        public PhoneWindow(Context context) : base(context) { }

        public override View DecorView => decorView ?? (decorView = new FrameLayout(Context) { AttachedWindow = this });
    }

    [Register("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    /// <summary>The window manager service (Context.WindowService).</summary>
    internal sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        public static WindowManagerImpl Instance { get; } = new WindowManagerImpl();

        public Display DefaultDisplay { get; } = new Display();
    }

    [Register("android/view/Display", DoNotGenerateAcw = true)]
    public sealed class Display : Java.Lang.Object
    {
        internal Display() { }

        /// <summary>The size available to the app: the whole display (there is no navigation bar).</summary>
        public void GetSize(Point outSize)
        {
            GetRealSize(outSize);
        }

        public void GetRealSize(Point outSize)
        {
            var metrics = DisplayMetrics.ForHost();
            outSize.Set(metrics.WidthPixels, metrics.HeightPixels);
        }
    }
}
