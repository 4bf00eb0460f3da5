// Stand-in for Xamarin.Android.Support.v7.AppCompat's Android.Support.V7.Widget.Toolbar: the app
// bar view. It keeps its title, subtitle and navigation icon, and hands menu item clicks to its
// listener.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/Toolbar", DoNotGenerateAcw = true)]
    public class Toolbar : ViewGroup
    {
        IOnMenuItemClickListener menuItemClickListener;

        public Toolbar(Context context) : base(context) { }

        public Toolbar(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

        public Toolbar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            var title = attrs?.GetAttributeValue(Android.Content.Res.ResourceTable.AutoNamespace, "title") ?? LayoutAttr(attrs, "title");
            if (title != null)
                Title = LayoutText(title);
        }

        protected Toolbar(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public string Title { get; set; }

        public string Subtitle { get; set; }

        public Drawable NavigationIcon { get; set; }

        public void SetOnMenuItemClickListener(IOnMenuItemClickListener listener) => menuItemClickListener = listener;

        /// <summary>A tap on one of the toolbar's menu items: answers whether the listener handled it.</summary>
        internal bool PerformMenuItemClick(IMenuItem item) => menuItemClickListener != null && menuItemClickListener.OnMenuItemClick(item);

        [Register("android/support/v7/widget/Toolbar$OnMenuItemClickListener", "", "Android.Support.V7.Widget.Toolbar/IOnMenuItemClickListenerInvoker")]
        public interface IOnMenuItemClickListener : IJavaObject
        {
            bool OnMenuItemClick(IMenuItem item);
        }
    }
}
