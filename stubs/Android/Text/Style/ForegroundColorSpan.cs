// Stand-in for Mono.Android's Android.Text.Style.ForegroundColorSpan: a span that colours the text
// it covers.
using Android.Graphics;
using Android.Runtime;

namespace Android.Text.Style
{
    [Register("android/text/style/ForegroundColorSpan", DoNotGenerateAcw = true)]
    public class ForegroundColorSpan : Java.Lang.Object
    {
        public ForegroundColorSpan(Color color)
        {
            ForegroundColor = color.ToArgb();
        }

        public int ForegroundColor { get; }
    }
}
