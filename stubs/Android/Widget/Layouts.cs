// Stand-in for Mono.Android's layout containers LinearLayout, FrameLayout and RelativeLayout with their
// LayoutParams, and ScrollView: containers keep their children (see ViewGroup) and the parameters
// given; there is no layout pass beyond what callers ask for.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/LinearLayout", DoNotGenerateAcw = true)]
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            IsVertical = LayoutAttr(attrs, "orientation") == "vertical";
        }

        /// <summary>android:orientation="vertical" (the default is horizontal).</summary>
        internal bool IsVertical { get; set; }
        protected LinearLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected FrameLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams()
        {
            return new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
        }

        internal override ViewGroup.LayoutParams NewLayoutParams(int width, int height) => new LayoutParams(width, height);

        [Register("android/widget/FrameLayout$LayoutParams", DoNotGenerateAcw = true)]
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    [Register("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected RelativeLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        internal override ViewGroup.LayoutParams NewLayoutParams(int width, int height) => new LayoutParams(width, height);

        [Register("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    [Register("android/widget/ScrollView", DoNotGenerateAcw = true)]
    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ScrollView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        internal int ScrollY { get; private set; }

        /// <summary>Scrolls to the position (at once: nothing animates), kept within the content.</summary>
        public void SmoothScrollTo(int x, int y)
        {
            // With no child, this stub sets ScrollY to 0, while Android's ScrollView leaves the
            // scroll as it is. Example: with Height 500, padding 10 and 10, and a child 1200 high,
            // maxY is 720, so y 900 gives 720.
            var child = GetChildAt(0);
            int maxY = child == null ? 0 : Math.Max(0, child.Height - (Height - PaddingTop - PaddingBottom));
            ScrollY = Math.Max(0, Math.Min(maxY, y));
        }
    }
}
