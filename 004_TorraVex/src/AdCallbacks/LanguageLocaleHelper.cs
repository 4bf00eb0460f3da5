/*
 * Maps language identifiers to Android locales and to drawable or string resource ids, and
 * switches the app's resources to the locale of a chosen UI language. Language names go through
 * UILanguages to build a Locale. LanguageCode values index the flag and name tables, and string or
 * UILanguage inputs are first turned into a LanguageCode by LanguageUtil. Every table lookup uses
 * the dictionary indexer, so a code with no entry throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorraVex.Core.Services;
using TorraVex.Droid;
using Java.Util;
using Android.Content.Res;
using Android.Content;

namespace AdCallbacks
{
    internal static class LanguageLocaleHelper
    {
        /// <summary>
        /// Keys are matched exactly against the string given to GetLocale; each value holds
        /// language and country split by one underscore, e.g. "en_US" becomes "en" and "US".
        /// </summary>
        private static Dictionary<string,string> UILanguages = new Dictionary<string,string> { 
            {"Viá»‡t Nam","vi_VN"},
            {"Vietnamese","vi_VN"},
            {"English","en_US"},
            {"Indonesian","in_ID"},
        };

        private static Dictionary<LanguageCode,int> LanguageAssets = new Dictionary<LanguageCode,int> { 
            {LanguageCode.English,Resource.Drawable.language_us},
            {LanguageCode.Vietnamese,Resource.Drawable.language_vi },
            {LanguageCode.Indonesian,Resource.Drawable.language_id },
            {LanguageCode.Italian, Resource.Drawable.language_it },
            {LanguageCode.Russian, Resource.Drawable.language_ru },
            {LanguageCode.German, Resource.Drawable.language_de },
            {LanguageCode.Spanish,Resource.Drawable.language_es },
            {LanguageCode.French,  Resource.Drawable.language_fr },
            {LanguageCode.Portuguese,  Resource.Drawable.language_pt }
        };

        private static Dictionary<LanguageCode, int> LanguageToNames = new Dictionary<LanguageCode, int> { 
            { LanguageCode.English, Resource.String.UILanguage_English },
            { LanguageCode.Vietnamese, Resource.String.enum_LanguageCode_Vietnamese }, 
            { LanguageCode.Indonesian, Resource.String.UILanguage_Indonesian },
            { LanguageCode.Italian, Resource.String.UILanguage_Italian },
            { LanguageCode.Russian, Resource.String.UILanguage_Russian },
            { LanguageCode.German, Resource.String.UILanguage_German },
            { LanguageCode.Spanish, Resource.String.UILanguage_Spanish },
            { LanguageCode.French, Resource.String.UILanguage_French },
            { LanguageCode.Portuguese, Resource.String.UILanguage_Portuguese },
        };

        /// <summary>
        /// Names with no key, e.g. "German", fall back to Locale.English instead of throwing.
        /// </summary>
        public static Locale GetLocale (string str){
            if (UILanguages.ContainsKey(str)){
                var locates = UILanguages[str].Split(new char[]{'_'});
                return new Locale(locates[0],locates[1]);
            }
            else { 
                return Locale.English;
            }
        }

        public static void ApplyUILanguage (Context context, UILanguage defaultLanguage){
            // The UILanguage becomes a LanguageCode whose enum name is looked up, so only names
            // present in UILanguages give a non-English locale.
            var defaultLocal = GetLocale(LanguageUtil.ToLanguageCode(defaultLanguage).ToString());
            Locale currentLocal = context.Resources.Configuration.Locale;
            // ISO3Language ignores the country, so the resources are reconfigured only when the
            // language itself differs, e.g. en_US against vi_VN.
            if (currentLocal.ISO3Language !=  defaultLocal.ISO3Language){
                context.Resources.Configuration.Locale = defaultLocal;
                // A new Configuration holding only the locale is applied with the current display
                // metrics, so later resource lookups resolve in that language.
                Configuration config = new Configuration();
                config.Locale = defaultLocal;
                context.Resources.UpdateConfiguration(config, context.Resources.DisplayMetrics); 
            }
        }
        public static int GetFlagResourceId (LanguageCode languageCode){
            return LanguageAssets[languageCode];
        }
        public static int GetFlagResourceId (string languageCode){
            return LanguageAssets[LanguageUtil.GetLanguageCode(languageCode)];
        }
        public static int GetLanguageNameResourceId (string languageCode){
            return LanguageToNames[LanguageUtil.GetLanguageCode(languageCode)];
        }
        public static int[] GetLanguageFlagIds (){
            // Walks every LanguageCode value in declaration order, and a single value with no flag
            // entry makes the whole call throw.
            return Enum.GetValues(typeof(LanguageCode)).Cast<int>().Select(c=>LanguageAssets[(LanguageCode)c]).ToArray();
        } 
        public static int GetUILanguageFlagId (UILanguage uiLanguage){
            return LanguageAssets[LanguageUtil.ToLanguageCode(uiLanguage)];
        }
        public static int[] GetUILanguageFlagIds (){
            // Each UILanguage value is mapped to its LanguageCode before the flag lookup, so the
            // array lines up index for index with the UILanguage values.
            return Enum.GetValues(typeof(UILanguage)).Cast<int>().Select(c=>LanguageAssets[LanguageUtil.ToLanguageCode((UILanguage)c)]).ToArray();
        } 
    }
}
