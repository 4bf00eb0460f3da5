// Stand-in for Mono.Android's Android.OS.Build and BuildVersionCodes: the device this host poses
// as, an Android 6.0 (API 23) device named after this stand-in.
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Build", DoNotGenerateAcw = true)]
    public class Build : Java.Lang.Object
    {
        public static string Manufacturer => "TorraVex";

        public static string Model => "Stand-in host";

        public static string Fingerprint => "torravex/standin/host:6.0/MRA58K/1:user/release-keys";

        [Register("android/os/Build$VERSION", DoNotGenerateAcw = true)]
        public class VERSION : Java.Lang.Object
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.M;

            public static string Release => "6.0";
        }
    }

    public enum BuildVersionCodes
    {
        Honeycomb = 11,
        Kitkat = 19,
        Lollipop = 21,
        M = 23,
    }
}
