// Stand-in for Xamarin.Android.Support.v4's Android.Support.V4.Content.ContextCompat: resource
// look-ups through the context's resources.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Support.V4.Content
{
    [Register("android/support/v4/content/ContextCompat", DoNotGenerateAcw = true)]
    public class ContextCompat : Java.Lang.Object
    {
        public static Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id);
    }
}
