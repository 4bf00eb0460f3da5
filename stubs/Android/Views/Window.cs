// Stand-in for Mono.Android's Android.Views.Window, IWindowManager and Display. The stand-in screen is
// one fixed phone display (1080x1920 pixels at density 3, no soft navigation bar).
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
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

        /// <summary>The top-level view of the window; the activity's content goes inside it.</summary>
        public abstract View DecorView { get; }
    }

    /// <summary>The window of an activity or dialog: its decor view is a plain FrameLayout.</summary>
    internal sealed class PhoneWindow : Window
    {
        View decorView;

        public PhoneWindow(Context context) : base(context) { }

        public override View DecorView => decorView ?? (decorView = new FrameLayout(Context));
    }

    [Register("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    /// <summary>The window manager service of the stand-in screen.</summary>
    internal sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        public static WindowManagerImpl Instance { get; } = new WindowManagerImpl();

        public Display DefaultDisplay { get; } = new Display();
    }

    [Register("android/view/Display", DoNotGenerateAcw = true)]
    public sealed class Display : Java.Lang.Object
    {
        internal const int WidthPixels = 1080;
        internal const int HeightPixels = 1920;
        internal const float Density = 3f;

        internal Display() { }

        /// <summary>The size available to the app (the whole screen: there is no navigation bar).</summary>
        public void GetSize(Point outSize)
        {
            outSize.Set(WidthPixels, HeightPixels);
        }

        public void GetRealSize(Point outSize)
        {
            outSize.Set(WidthPixels, HeightPixels);
        }
    }
}
