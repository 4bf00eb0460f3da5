/*
 * A linear RecyclerView layout manager that lays out items beyond the visible area, so off-screen
 * rows are prepared before they scroll in.
 */
using Android.Content;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Java.Lang;
using System;
using Exception = System.Exception;

namespace TorraVex.Droid.UI.Views
{
    public class PreCachingLayoutManager
        : LinearLayoutManager
    {
        private Context context;
        readonly static int DEFAULT_EXTRA_LAYOUT_SPACE = 2000;
        /// <summary>
        /// -1 means unset; any value of zero or below falls back to the 2000-pixel default.
        /// </summary>
        private int extraLayoutSpace = -1;

        public PreCachingLayoutManager(Context context)
            : base(context)
        {
            this.context = context;
        }

        public PreCachingLayoutManager(Context context, int extraLayoutSpace)
            : base(context)
        {
            this.context = context;
            this.extraLayoutSpace = extraLayoutSpace;
        }

        /// <summary>
        /// This constructor keeps the default extra space.
        /// </summary>
        public PreCachingLayoutManager(Context context, int orientation,
                                       bool reverseLayout)
            : base(context, orientation, reverseLayout)
        {
            this.context = context;
        }

        public void setExtraLayoutSpace(int extraLayoutSpace)
        {
            this.extraLayoutSpace = extraLayoutSpace;
        }

        /// <summary>
        /// Tracing the check: setExtraLayoutSpace(500) returns 500, while 0 or the constructors'
        /// untouched -1 return DEFAULT_EXTRA_LAYOUT_SPACE.
        /// </summary>
        protected override int GetExtraLayoutSpace(RecyclerView.State state)
        {
            if (extraLayoutSpace > 0)
            {
                return extraLayoutSpace;
            }
            return DEFAULT_EXTRA_LAYOUT_SPACE;
        }
    }
}
