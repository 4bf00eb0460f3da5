// Stand-in for Xamarin.Android.Support.v4's Android.Support.V4.Widget.DrawerLayout: a layout whose
// side drawers (children with a layout_gravity side) open and close; the open state is kept per
// side (start/left, end/right).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.Widget
{
    [Register("android/support/v4/widget/DrawerLayout", DoNotGenerateAcw = true)]
    public class DrawerLayout : ViewGroup
    {
        readonly HashSet<int> openDrawers = new HashSet<int>();

        public DrawerLayout(Context context) : base(context) { }

        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public DrawerLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        protected DrawerLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public void OpenDrawer(int gravity) => openDrawers.Add(Side(gravity));

        public void CloseDrawer(int gravity) => openDrawers.Remove(Side(gravity));

        public void CloseDrawers() => openDrawers.Clear();

        public bool IsDrawerOpen(int drawerGravity) => openDrawers.Contains(Side(drawerGravity));

        /// <summary>The side a gravity names: start (left) is 3, end (right) is 5, anything else 0.</summary>
        static int Side(int gravity)
        {
            if ((gravity & 0x800007) == 8388611 || (gravity & 7) == 3)
                return 3;
            if ((gravity & 0x800007) == 8388613 || (gravity & 7) == 5)
                return 5;
            return 0;
        }

        /// <summary>Whether the child is a drawer (its layout_gravity is a side) that is closed.</summary>
        internal bool IsClosedDrawer(Android.Views.View child)
        {
            int side = Side(child.LayoutParameters?.LayoutGravity ?? 0);
            return side != 0 && !openDrawers.Contains(side);
        }
    }
}
