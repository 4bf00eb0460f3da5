/*
 * Resolves localized UI strings from Android string resources by turning a dotted or spaced key
 * into a resource field name, finding that field on Resource.String by reflection and caching the
 * id it holds. Callers pass either a ready key or the three parts that BuildKey joins, and the
 * formatting overload runs string.Format on the result. Setting Language records the language,
 * picks a per-language selector over ConfigStringRecord and publishes a LanguageChangedMessage
 * when anyone listens. Start copies the saved language from user preferences and applies it to the
 * application context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V4.Widget;
using Cirrious.MvvmCross.Localization;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;
using TorraVex.Messenger;
using AdCallbacks;

namespace TorraVex.Droid.Services
{
    public class AndroidLocaleService : ILocaleService, IMvxTextProvider
    {

        /// <summary>
        /// Set by the Language setter to read the VI, IT or EN value of a record; it stays null
        /// until Language is first assigned.
        /// </summary>
        private Func<ConfigStringRecord, string> mSelector;
        /// <summary>
        /// Maps a converted key to its resource id. A 0 is stored for keys with no matching field,
        /// so repeated misses skip the reflection lookup.
        /// </summary>
        private Dictionary<string, int> mStringCache;
        private readonly IMessenger mMessenger;
        private readonly IDataService mDataService;
        private readonly IUserPreferenceService mUserPref;

        public AndroidLocaleService(IDataService dataService, IMessenger messenger, IUserPreferenceService userPref)
        {
            mMessenger = messenger;
            mDataService = dataService;
            mUserPref = userPref;

            this.mStringCache = new Dictionary<string, int>();
        }


        public string BuildKey(string @namespace, string group, string key)
        {
            string seperator = TorraVex.Core.Properties.Resources.LanguageKeyAssignString;
            // Spaces inside the last part are also replaced by the separator, so the three parts
            // and the words of the name all end up joined by the same string.
            string[] items = { @namespace, group, key.Replace(TorraVex.Core.Properties.Resources.LanguageKeySpace, seperator) };
            return string.Join(seperator, items);
        }

        private string ConvertKeyToTarget(string tcKey)
        {
            // Dots and spaces both become the separator, giving the form that Resource.String
            // field names use.
            tcKey = tcKey.Replace(TorraVex.Core.Properties.Resources.LanguageKeyDot, TorraVex.Core.Properties.Resources.LanguageKeyAssignString);
            tcKey = tcKey.Replace(TorraVex.Core.Properties.Resources.LanguageKeySpace, TorraVex.Core.Properties.Resources.LanguageKeyAssignString);
            return tcKey;
        }

        public string GetText(string key)
        {
            try
            {
                key = ConvertKeyToTarget(key);

                int id = 0;
                if (this.mStringCache.ContainsKey(key))
                {
                    id = this.mStringCache[key];
                }
                else
                {
                    // Reflection on the generated resource class; reading the static field with a
                    // null target yields its int id.
                    var member = typeof(Resource.String).GetField(key);
                    if (member != null)
                    {
                        id = (int)member.GetValue(null);
                    }
                    this.mStringCache.Add(key, id);
                }

                // A key with no resource comes back as the converted key itself, so a missing
                // translation shows as visible text rather than null.
                if (id == 0)
                {
                    return key;
                }

                return Android.App.Application.Context.Resources.GetString(id);
            }
            catch
            {
                // Any exception, including the one from a null key inside ConvertKeyToTarget,
                // makes the lookup return null.
                return null;
            }
        }

        public bool HasKey(string key)
        {
            // Unlike GetText, this bypasses the cache and does the reflection lookup on every
            // call.
            return key != null && typeof(Resource.String).GetField(ConvertKeyToTarget(key)) != null;
        }

        public bool TryGetText(string key, out string text)
        {
            text = null;

            var output = this.GetText(key);

            // Only a null from GetText counts as failure; a key with no resource still returns
            // true, with the converted key as its text.
            if (output == null)
            {
                text = "";
                return false;
            }
            else
            {
                text = output;
                return true;
            }
        }

        private LanguageCode mCurrentLanguage;

        public LanguageCode Language
        {
            get { return mCurrentLanguage; }
            set
            {
                mCurrentLanguage = value;

                switch (value)
                {
                    case LanguageCode.Vietnamese:
                        mSelector = x => x.VI;
                        break;
                    case LanguageCode.Italian:
                        mSelector = x => x.IT;
                        break;
                    case LanguageCode.English:
                    // Indonesian and any unlisted language read the English value.
                    case LanguageCode.Indonesian:
                    default:
                        mSelector = x => x.EN;
                        break;
                }

                if (mMessenger.HasSubscriptionsFor<LanguageChangedMessage>())
                {
                    mMessenger.Publish(new LanguageChangedMessage(this, false, mCurrentLanguage));
                }
            }
        }

        public string GetText(string namespaceKey, string typeKey, string name)
        {
            return GetText(BuildKey(namespaceKey, typeKey, name));
        }

        public string GetText(string namespaceKey, string typeKey, string name, params object[] formatArgs)
        {
            string value = GetText(namespaceKey, typeKey, name);
            // Null or empty results are returned unchanged because string.Format throws on a null
            // format string.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            return string.Format(value, formatArgs);
        }


        public void Start()
        {
            // Assigning through the property sets the selector and publishes the change before the
            // UI locale is applied.
            Language = mUserPref.AppSettings.Language;
            LanguageLocaleHelper.ApplyUILanguage(Android.App.Application.Context, LanguageUtil.ToUILanguage(Language));
        }
    }
}
