using System;
using Android.Views;
using Cirrious.CrossCore.Converters;

namespace TorraVex.Droid.Views.Converters
{
    /// <summary>
    /// True shows the view; false hides it with Gone, so it takes no layout space.
    /// </summary>
    public class BooleanToVisibilityConverter : MvxValueConverter<bool, ViewStates>
    {
        protected override ViewStates Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
