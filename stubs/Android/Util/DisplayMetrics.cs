// Stand-in for Mono.Android's Android.Util.DisplayMetrics: the size and density of the display.
// ForHost is the display this host poses as: 720x1280 pixels at density 2 (xhdpi, 320 dpi).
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
                WidthPixels = 720,
                HeightPixels = 1280,
                Density = 2f,
                ScaledDensity = 2f,
                DensityDpi = 320,
                Xdpi = 320f,
                Ydpi = 320f,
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

        public override string ToString() => "DisplayMetrics{density=" + Density + ", width=" + WidthPixels + ", height=" + HeightPixels + "}";
    }
}
