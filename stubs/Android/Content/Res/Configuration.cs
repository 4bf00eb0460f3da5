// Stand-in for Mono.Android's Android.Content.Res.Configuration and Orientation: the device
// configuration the resources are chosen for (locale, orientation, screen size). A new one is
// undefined; updating a configuration from another copies only the fields that one defines.
using System;
using Android.Runtime;
using Java.Util;

namespace Android.Content.Res
{
    [Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
    public sealed class Configuration : Java.Lang.Object
    {
        public Configuration() { }

        public Configuration(Configuration o)
        {
            SetTo(o);
        }

        /// <summary>This host's configuration: the current culture, portrait, 360x640 dp (1080x1920 at density 3).</summary>
        internal static Configuration ForHost()
        {
            return new Configuration
            {
                Locale = Locale.Default,
                Orientation = Orientation.Portrait,
                ScreenWidthDp = 360,
                ScreenHeightDp = 640,
            };
        }

        public Locale Locale { get; set; }

        public Orientation Orientation { get; set; }

        public int ScreenWidthDp { get; set; }

        public int ScreenHeightDp { get; set; }

        public void SetTo(Configuration o)
        {
            Locale = o.Locale;
            Orientation = o.Orientation;
            ScreenWidthDp = o.ScreenWidthDp;
            ScreenHeightDp = o.ScreenHeightDp;
        }

        internal void UpdateFrom(Configuration delta)
        {
            if (delta.Locale != null)
                Locale = delta.Locale;
            if (delta.Orientation != Orientation.Undefined)
                Orientation = delta.Orientation;
            if (delta.ScreenWidthDp != 0)
                ScreenWidthDp = delta.ScreenWidthDp;
            if (delta.ScreenHeightDp != 0)
                ScreenHeightDp = delta.ScreenHeightDp;
        }

        public override string ToString() => "{" + Locale + " " + Orientation + " w" + ScreenWidthDp + "dp h" + ScreenHeightDp + "dp}";
    }

    public enum Orientation
    {
        Undefined = 0,
        Portrait = 1,
        Landscape = 2,
    }
}
