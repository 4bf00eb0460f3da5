// Stand-in for Mono.Android's Android.Provider.BaseColumns and Settings: column and action names.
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
    }
}
