/*
 * Subclass of the third-party ViewPager that keeps its constructors and exposes the base integer
 * Orientation as a typed enum.
 */
using System;
using Android.Content;
using Android.Views;
using Com.Ryanharter.Viewpager;
using Android.Util;

namespace TorraVex.Droid.UI.Views
{
    public class MultiDimensionalViewPager : Com.Ryanharter.Viewpager.ViewPager
    {
        public MultiDimensionalViewPager(Context context)
            : base(context)
        {
        }

        public MultiDimensionalViewPager(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public MultiDimensionalViewPager(Context context, IAttributeSet attrs, int style)
            : base(context, attrs, style)
        {
        }

        /// <summary>
        /// Handle-and-ownership constructor, used by the Xamarin runtime when it wraps an existing
        /// Java instance.
        /// </summary>
        public MultiDimensionalViewPager(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public enum OrienationType
        {
            /// <summary>
            /// Values match the integers stored in base.Orientation, 0 for horizontal and 1 for
            /// vertical; casts in both directions keep the raw number.
            /// </summary>
            Horizontal = 0,
            Vertical = 1,
        }

        public OrienationType Orientation
        {
            get
            {
                return (OrienationType)base.Orientation;
            }
            set
            {
                base.Orientation = (int)value;
            }
        }
    }
}
