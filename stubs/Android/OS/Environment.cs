// Stand-in for Mono.Android's Android.OS.Environment: the shared ("external") storage, a folder
// under the host data folder (see Android.Content.HostStorage), always mounted.
using System.IO;
using Android.Content;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Environment", DoNotGenerateAcw = true)]
    public class Environment : Java.Lang.Object
    {
        public const string MediaMounted = "mounted";

        public static string DirectoryDocuments => "Documents";

        public static string DirectoryDownloads => "Download";

        public static string ExternalStorageState => MediaMounted;

        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(HostStorage.Folder("external"));

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            var path = Path.Combine(HostStorage.Folder("external"), type ?? string.Empty);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }
    }
}
