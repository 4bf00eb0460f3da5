/*
 * Support-library ViewPager that can ignore touch input and change how long page scroll animations
 * take. Setup uses JNI to replace the base class's private mScroller field with a
 * ScrollerCustomDuration, so the pager's scrolls are timed through ScrollDurationFactor. Any
 * exception there is written to the console instead of thrown.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views.Animations;
using Android.Widget;
using Android.Support.V4.View;
using Java.Lang.Reflect;

namespace TorraVex.Droid.UI.Views
{
    [Android.Runtime.Register("torravex.droid.ui.views.ViewPagerEx")]
    public class ViewPagerEx : ViewPager
    {
        private ScrollerCustomDuration mScroller;
        private bool _userInteractionEnabled;

        public ViewPagerEx(Context context)
            : this(context, null)
        {
        }

        public ViewPagerEx(Context context, IAttributeSet attrs)
            : base(context,attrs)
        {
            UserInteractionEnabled = true;
            Setup();
        }

        public ViewPagerEx(IntPtr javaReference, Android.Runtime.JniHandleOwnership ownership)
            : base(javaReference, ownership)
        {
            UserInteractionEnabled = true;
            Setup();
        }

        public bool UserInteractionEnabled
        {
            get
            {
                return _userInteractionEnabled;
            }
            set
            {
                _userInteractionEnabled = value;
            }
        }

        public float ScrollDurationFactor
        { 
            get {
                // Reads and writes go straight to the scroller created in Setup.
                return mScroller.ScrollDurationFactor;
            }
            set {
                mScroller.ScrollDurationFactor = value;
            }
        }

        public override bool OnTouchEvent(MotionEvent ev)
        {
            // With interaction disabled, this method and OnInterceptTouchEvent both return false,
            // so the pager neither takes touches from its children nor turns pages on a swipe.
            if (UserInteractionEnabled)
                return base.OnTouchEvent(ev);

            return false;
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            if (UserInteractionEnabled)
                return base.OnInterceptTouchEvent(ev);

            return false;
        }

        private void Setup()
        {
            try
            {
                var viewpager = Android.Runtime.JNIEnv.FindClass("android/support/v4/view/ViewPager");
                // The field is found on the support ViewPager class by name and type signature,
                // then this instance's field is set to the new scroller's Java handle.
                var scrollerField = Android.Runtime.JNIEnv.GetFieldID(viewpager, "mScroller", "Landroid/widget/Scroller;");

                mScroller = new ScrollerCustomDuration(this.Context, null);
                Android.Runtime.JNIEnv.SetField(this.Handle, scrollerField, mScroller.Handle);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);
            }
        }

    }
}
