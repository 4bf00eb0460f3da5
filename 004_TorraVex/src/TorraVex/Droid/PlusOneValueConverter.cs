/*
 * Shifts a bound int by one for display and back again: 0 converts to 1, and 1 converts back to 0.
 * A null or non-int value throws when it is unboxed.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace TorraVex.Droid
{
	public class PlusOneValueConverter : IMvxValueConverter
	{

		public PlusOneValueConverter ()
		{
		}

		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			return ((int) value) + 1;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			return ((int) value) - 1;
		}
	}
}
