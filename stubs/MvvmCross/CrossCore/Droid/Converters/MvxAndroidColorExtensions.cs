// Stand-in in the namespace the app imports as Cirrious.CrossCore.Droid.Converters (no member of
// it is used by the app): turns a platform-neutral MvxColor into an Android colour.
using Android.Graphics;
using Cirrious.CrossCore.UI;

namespace Cirrious.CrossCore.Droid.Converters
{
    public static class MvxAndroidColorExtensions
    {
        public static Color ToAndroidColor(this MvxColor color)
        {
            return new Color(color.R, color.G, color.B, color.A);
        }
    }
}
