// Stand-in for Xamarin.Android.Support.Design's CoordinatorLayout (with its Behavior) and
// AppBarLayout. A Behavior reacts to nested scrolls of the layout's children; the defaults claim
// no scroll and do nothing.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.Design.Widget
{
    /// <summary>
    /// Unlike the real layout, this one reads no app:layout_behavior from its children and passes
    /// nested scrolls to no Behavior.
    /// </summary>
    [Register("android/support/design/widget/CoordinatorLayout", DoNotGenerateAcw = true)]
    public class CoordinatorLayout : ViewGroup
    {
        public CoordinatorLayout(Context context) : base(context) { }

        public CoordinatorLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public CoordinatorLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected CoordinatorLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        [Register("android/support/design/widget/CoordinatorLayout$Behavior", DoNotGenerateAcw = true)]
        public abstract class Behavior : Java.Lang.Object
        {
            protected Behavior() { }

            protected Behavior(Context context, IAttributeSet attrs) { }

            public virtual bool OnStartNestedScroll(CoordinatorLayout coordinatorLayout, Java.Lang.Object child, View directTargetChild, View target, int nestedScrollAxes) => false;

            public virtual void OnNestedScroll(CoordinatorLayout coordinatorLayout, Java.Lang.Object child, View target, int dxConsumed, int dyConsumed, int dxUnconsumed, int dyUnconsumed) { }
        }
    }

    [Register("android/support/design/widget/AppBarLayout", DoNotGenerateAcw = true)]
    public class AppBarLayout : Android.Widget.LinearLayout
    {
        public AppBarLayout(Context context) : base(context) { }

        public AppBarLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected AppBarLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
