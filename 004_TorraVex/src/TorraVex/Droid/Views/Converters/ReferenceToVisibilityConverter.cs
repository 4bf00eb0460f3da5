using System;
using System.Globalization;
using Android.Views;
using Cirrious.CrossCore.Converters;

namespace TorraVex.Droid.Views.Converters
{
    /// <summary>
    /// A null reference hides the view with Gone; any object shows it. One-way: a visibility does
    /// not convert back to an object.
    /// </summary>
    public class ReferenceToVisibilityConverter : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null ? ViewStates.Visible : ViewStates.Gone;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return MvxBindingConstant.UnsetValue;
        }
    }
}
