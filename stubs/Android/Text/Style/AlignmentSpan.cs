// Stand-in for Mono.Android's Android.Text.Style.AlignmentSpanStandard: a span that aligns the
// paragraphs it covers.
using System;
using Android.Runtime;

namespace Android.Text.Style
{
    [Register("android/text/style/AlignmentSpan$Standard", DoNotGenerateAcw = true)]
    public class AlignmentSpanStandard : Java.Lang.Object
    {
        public AlignmentSpanStandard(Layout.Alignment align)
        {
            Alignment = align ?? throw new ArgumentNullException(nameof(align));
        }

        public Layout.Alignment Alignment { get; }
    }
}
