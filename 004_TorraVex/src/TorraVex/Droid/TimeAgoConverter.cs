/*
 * Turns a date string from a binding into relative "time ago" text through TimeAgo. The locale
 * service is resolved on the first conversion and then kept for later ones.
 */
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;
using System;
using System.Globalization;

namespace TorraVex.Droid
{
    public class TimeAgoConverter : MvxValueConverter<string, string>
    {
        private ILocaleService _localeService;

        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            if (_localeService == null)
            {
                _localeService = Mvx.Resolve<ILocaleService>();
            }

            // A null or unparsable value makes DateTime.Parse throw instead of returning text.
            return TimeAgo.ToString(_localeService, DateTime.Parse(value), true);
        }
    }
}
