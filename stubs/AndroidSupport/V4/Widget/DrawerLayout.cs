// Stand-in for Xamarin.Android.Support.v4's Android.Support.V4.Widget.DrawerLayout: a layout whose
// side drawers open and close; the open state is kept per side (gravity).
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

        public void OpenDrawer(int gravity) => openDrawers.Add(gravity);

        public void CloseDrawer(int gravity) => openDrawers.Remove(gravity);

        public void CloseDrawers() => openDrawers.Clear();

        public bool IsDrawerOpen(int drawerGravity) => openDrawers.Contains(drawerGravity);
    }
}
