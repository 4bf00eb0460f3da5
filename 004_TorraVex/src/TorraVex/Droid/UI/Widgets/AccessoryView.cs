/*
 * Shows an AccessoryInfo's text in a Roboto-styled text view, and collapses the view entirely when
 * there is nothing to show.
 */
using System;
using Android.Content;
using Android.Util;
using TorraVex.Core.Models;

namespace TorraVex.Droid.UI.Widgets
{
    public class AccessoryView : RobotoTextView
    {
        AccessoryInfo mInfo;

        public AccessoryView(Context context) : this(context, null) { }
        public AccessoryView(Context context, IAttributeSet attrs) : this(context, attrs, -1) { }
        public AccessoryView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        public AccessoryInfo Accessory
        {
            get { return mInfo; }
            // A null info, or one whose Text is null or empty, clears the text and sets Gone so
            // the view takes no layout space; otherwise the view becomes Visible with that text.
            set
            {
                mInfo = value;
                if (mInfo != null)
                {
                    if (!String.IsNullOrEmpty(mInfo.Text))
                    {
                        Visibility = Android.Views.ViewStates.Visible;
                        Text = mInfo.Text;
                        return;
                    }
                }
                Text = "";
                Visibility = Android.Views.ViewStates.Gone;
            }
        }
    }
}
