/*
 * Binding converter that produces text by passing "App.Language", the converter parameter and the
 * bound value to ILocaleService.GetText.
 */
using System;

using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.Droid.Converters;
using Cirrious.CrossCore.UI;

using Android.Graphics;

using TorraVex.Core.Services;

namespace TorraVex.Droid.Views.Converters
{
	public class LanguageConverter : MvxValueConverter<string, string>
	{
		ILocaleService localeService;
	
		public LanguageConverter ()
		{
		}
	
		protected override string Convert (string value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Resolved on the first conversion and reused afterwards; parameter must be non-null
			// for ToString.
			if (localeService == null)
				localeService = Cirrious.CrossCore.Mvx.Resolve<ILocaleService> ();
		
			return localeService.GetText ("App.Language", parameter.ToString (), value);
		}
	}
}
