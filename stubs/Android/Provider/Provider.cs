// Stand-in for Mono.Android's Android.Provider.BaseColumns and Settings: column and action names,
// and the secure system settings (this host defines none, so a lookup answers null).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Provider
{
    public static class BaseColumns
    {
        public const string Id = "_id";
        public const string Count = "_count";
    }

    [Register("android/provider/Settings", DoNotGenerateAcw = true)]
    public sealed class Settings : Java.Lang.Object
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
        public const string ActionManageApplicationsSettings = "android.settings.MANAGE_APPLICATIONS_SETTINGS";

        Settings() { }

        [Register("android/provider/Settings$Secure", DoNotGenerateAcw = true)]
        public sealed class Secure : Java.Lang.Object
        {
            public const string AndroidId = "android_id";

            static readonly Dictionary<string, string> values = new Dictionary<string, string>();

            Secure() { }

            /// <summary>The setting's value, or null if the device has none.</summary>
            public static string GetString(ContentResolver resolver, string name)
            {
                if (resolver == null)
                    throw new ArgumentNullException(nameof(resolver));
                lock (values)
                    return name != null && values.TryGetValue(name, out var value) ? value : null;
            }
        }
    }
}
