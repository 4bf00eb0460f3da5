// Stand-in for Mono.Android's Android.Util.DisplayMetrics: the size and density of the display.
// ForHost is the display this host poses as: 1080x1920 pixels at density 3 (xxhdpi, 480 dpi), the
// same screen as Android.Views.Display.
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
    public class DisplayMetrics : Java.Lang.Object
    {
        public const int DensityDefault = 160;

        public DisplayMetrics() { }

        internal static DisplayMetrics ForHost()
        {
            var metrics = new DisplayMetrics
            {
                WidthPixels = 1080,
                HeightPixels = 1920,
                Density = 3f,
                ScaledDensity = 3f,
                DensityDpi = 480,
                Xdpi = 480f,
                Ydpi = 480f,
            };
            return metrics;
        }

        public int WidthPixels { get; set; }

        public int HeightPixels { get; set; }

        public float Density { get; set; }

        public float ScaledDensity { get; set; }

        public int DensityDpi { get; set; }

        public float Xdpi { get; set; }

        public float Ydpi { get; set; }

        public void SetTo(DisplayMetrics o)
        {
            WidthPixels = o.WidthPixels;
            HeightPixels = o.HeightPixels;
            Density = o.Density;
            ScaledDensity = o.ScaledDensity;
            DensityDpi = o.DensityDpi;
            Xdpi = o.Xdpi;
            Ydpi = o.Ydpi;
        }

        /// <summary>
        /// The density prints in .NET's form and culture ("3" where Java prints "3.0"), and
        /// Android's own string goes on to scaledDensity, xdpi and ydpi.
        /// </summary>
        public override string ToString() => "DisplayMetrics{density=" + Density + ", width=" + WidthPixels + ", height=" + HeightPixels + "}";
    }
}
