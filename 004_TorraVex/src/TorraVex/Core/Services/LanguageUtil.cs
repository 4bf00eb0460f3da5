/*
 * Maps LanguageCode values to two-letter ids and cultures by array position, so the enum's integer
 * values must match the order of both arrays. Lookups by id fall back to English when no id
 * matches.
 */
using TorraVex.Core.Services;

using System;
using System.Globalization;

namespace TorraVex.Core.Services
{
	public static class LanguageUtil
	{
		static readonly string[] _Ids = new string[]{
			"EN",	//English
			"VI",	//Vietnamese
			"ID",	//Indonesian
			"IT",	//Italian
			"RU",	//Russian
			"DE",	//Deutsch
			"ES",	//Spanish
			"FR",	//French
			"PT",	//Portuguese
		};

		static readonly CultureInfo[] _Cultures = new CultureInfo[]{
			new CultureInfo("en-US"), 	//English
			new CultureInfo("vi-VN"), 	//Vietnamese
			new CultureInfo("id-ID"), 	//Indonesian
			new CultureInfo("it-IT"),	//Italian
			new CultureInfo("ru-RU"),	//Russian
			new CultureInfo("de-DE"), 	//Deutsch
			new CultureInfo("es-ES"), 	//Spanish
			new CultureInfo("fr-FR"), 	//French
			new CultureInfo("pt-PT"),	//Portuguese
		};

		public static string GetId(this LanguageCode code)
		{
			// An enum value outside the array's range throws IndexOutOfRangeException.
			return _Ids[(int)code];
		}

		public static CultureInfo GetCultureInfo(this LanguageCode code)
		{
			return _Cultures[(int)code];
		}

		/// <summary>
		/// The comparison is exact and case-sensitive, so "RU" gives (LanguageCode)4, while "ru"
		/// falls through to English.
		/// </summary>
		public static LanguageCode GetLanguageCode(string languageId)
		{
			for (int i = 0; i < _Ids.Length; i++)
			{
				if (_Ids[i] == languageId)
				{
					return (LanguageCode)i;
				}
			}
			return LanguageCode.English;
		}

		public static CultureInfo GetCultureInfo(string languageId)
		{
			for (int i = 0; i < _Ids.Length; i++)
			{
				if (_Ids[i] == languageId)
				{
					return _Cultures[i];
				}
			}
			return _Cultures[(int)LanguageCode.English];
		}

		public static string GetDisplayName(ILocaleService localeService, string languageId)
		{
			// The display name is looked up in the enum namespace, grouped under the type name
			// "LanguageCode" and keyed by the language id.
			return localeService.GetText(LocaleNamespace.Enum, typeof(LanguageCode).Name, languageId);
		}

		/// <summary>
		/// Only three UI languages are mapped. Any other value becomes English.
		/// </summary>
		public static LanguageCode ToLanguageCode(this UILanguage uilang)
		{
			switch (uilang)
			{
				case UILanguage.English:
					return LanguageCode.English;
				case UILanguage.Vietnamese:
					return LanguageCode.Vietnamese;
				case UILanguage.Italian:
					return LanguageCode.Italian;
				default:
					return LanguageCode.English;
			}
		}

		/// <summary>
		/// The reverse mapping treats every other language as English, so a round trip through
		/// UILanguage loses, for example, Russian.
		/// </summary>
		public static UILanguage ToUILanguage(this LanguageCode uilang)
		{
			switch (uilang)
			{
				case LanguageCode.English:
					return UILanguage.English;
				case LanguageCode.Vietnamese:
					return UILanguage.Vietnamese;
				case LanguageCode.Italian:
					return UILanguage.Italian;
				default:
					return UILanguage.English;
			}
		}
	}
}
