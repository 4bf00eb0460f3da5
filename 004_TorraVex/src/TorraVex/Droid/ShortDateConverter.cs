/*
 * MvvmCross converter that parses a date string with DateTime.Parse and formats it with
 * TimeAgo.ToShortDateString, passing true.
 */
using Cirrious.CrossCore.Converters;

using TorraVex.Core.Utilities;

namespace TorraVex.Droid
{
    public class ShortDateConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // DateTime.Parse throws on null or unparsable text, so the bound value must be a valid
            // date string.
            return TimeAgo.ToShortDateString(System.DateTime.Parse(value), true);
        }
    }
}
