// Stand-in for Mono.Android's Java.Util.Locale: a language and country pair, backed by .NET cultures.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Locale", DoNotGenerateAcw = true)]
    public sealed class Locale : Java.Lang.Object, Java.IO.ISerializable
    {
        public Locale(string language) : this(language, string.Empty) { }

        public Locale(string language, string country)
        {
            Language = (language ?? throw new ArgumentNullException(nameof(language))).ToLowerInvariant();
            Country = (country ?? throw new ArgumentNullException(nameof(country))).ToUpperInvariant();
        }

        public static Locale English { get; } = new Locale("en", string.Empty);

        /// <summary>The host's current culture.</summary>
        public static Locale Default
        {
            get
            {
                // Built from the host's .NET culture, not from device settings as on Android; the
                // invariant culture's "iv" becomes "en".
                var culture = CultureInfo.CurrentCulture;
                var parts = culture.Name.Split('-');
                var language = culture.TwoLetterISOLanguageName;
                if (language == "iv")
                    language = "en";
                return new Locale(language, parts.Length > 1 ? parts[parts.Length - 1] : string.Empty);
            }
        }

        public string Language { get; }

        public string Country { get; }

        /// <summary>The three-letter ISO 639-2/T code of the language ("eng" for "en").</summary>
        public string ISO3Language
        {
            get
            {
                if (Language.Length == 3)
                    return Language;
                try
                {
                    // An empty language reaches the invariant culture here and gives that
                    // culture's three-letter name, while Java returns an empty string.
                    return CultureInfo.GetCultureInfo(Language).ThreeLetterISOLanguageName;
                }
                catch (CultureNotFoundException)
                {
                    throw new MissingResourceException("Couldn't find 3-letter language code for " + Language, "FormatData_" + ToString(), "ShortLanguage");
                }
            }
        }

        public override bool Equals(object obj) => obj is Locale other && other.Language == Language && other.Country == Country;

        public override int GetHashCode() => (Language + "_" + Country).GetHashCode();

        public override string ToString() => Country.Length == 0 ? Language : Language + "_" + Country;
    }

    [Register("java/util/MissingResourceException", DoNotGenerateAcw = true)]
    public class MissingResourceException : Java.Lang.RuntimeException
    {
        public MissingResourceException(string s, string className, string key) : base(s)
        {
            ClassName = className;
            Key = key;
        }

        public string ClassName { get; }

        public string Key { get; }
    }
}
