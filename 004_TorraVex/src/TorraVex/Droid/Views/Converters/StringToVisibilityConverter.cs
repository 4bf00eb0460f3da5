/*
 * Binding converters for strings: one turns text into an Android view state, so a view shows only
 * when the string has content, and the other hands the string back unchanged.
 */
using System;
using Android.Views;
using Cirrious.CrossCore.Converters;
using TorraVex.Droid.Utilities;

namespace TorraVex.Droid.Views.Converters
{
    public class StringToVisibilityConverter : MvxValueConverter<string, ViewStates>
    {
        public StringToVisibilityConverter()
        {
        }


        protected override ViewStates Convert(string value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null and empty both fall through to Gone, which also removes the view from layout,
            // while a string of only spaces still counts as content and shows the view.
            if (!string.IsNullOrEmpty(value))
            {
                return ViewStates.Visible;
            }

            return ViewStates.Gone;
        }
    }

    public class StringToItselfValueConverter : MvxValueConverter<string>
    {
        public StringToItselfValueConverter()
        {
        }

        protected override object Convert(string value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}
