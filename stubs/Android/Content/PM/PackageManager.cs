// Stand-in for Mono.Android's Android.Content.PM.PackageManager, PackageInfo and ApplicationInfo:
// what the system knows of the installed app (this app only, from its AndroidManifest.xml).
using System;
using System.Reflection;
using Android.Runtime;

namespace Android.Content.PM
{
    [Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
    public class PackageManager : Java.Lang.Object
    {
        internal PackageManager() { }

        protected PackageManager(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        internal static PackageManager App { get; } = new PackageManager();

        /// <summary>The installed app's package (its manifest), one per process.</summary>
        internal static PackageInfo AppPackage { get; } = new PackageInfo();

        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            // Only this app's package is known and the flags are ignored, so activities, metadata
            // and signatures are not filled in as Android does for those flags.
            if (packageName != AppPackage.PackageName)
                throw new NameNotFoundException(packageName);
            return AppPackage;
        }

        [Register("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
        public class NameNotFoundException : Android.Util.AndroidException
        {
            public NameNotFoundException() { }
            public NameNotFoundException(string name) : base(name) { }
            protected NameNotFoundException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        }
    }

    [Register("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
    public class PackageInfo : Java.Lang.Object
    {
        /// <summary>The app's manifest (package, versionCode, versionName) when there is one; else
        /// the entry assembly's name and version.</summary>
        internal PackageInfo()
        {
            var app = Assembly.GetEntryAssembly();
            var name = app?.GetName();
            PackageName = (name?.Name ?? "app").ToLowerInvariant();
            var version = name?.Version ?? new Version(1, 0, 0);
            // Android takes versionName from the manifest only and leaves it null when unset; here
            // an entry assembly version 2.3, whose Build is -1, gives 2.3.0.
            VersionName = version.Major + "." + version.Minor + "." + System.Math.Max(0, version.Build);
            VersionCode = 1;
            var manifestPath = Android.Content.Res.AppFiles.ManifestPath;
            if (System.IO.File.Exists(manifestPath))
            {
                var manifest = System.Xml.Linq.XDocument.Load(manifestPath).Root;
                var android = System.Xml.Linq.XNamespace.Get(Android.Content.Res.ResourceTable.AndroidNamespace);
                PackageName = (string)manifest.Attribute("package") ?? PackageName;
                VersionName = (string)manifest.Attribute(android + "versionName") ?? VersionName;
                if (int.TryParse((string)manifest.Attribute(android + "versionCode"), out var code))
                    VersionCode = code;
            }
            ApplicationInfo = new ApplicationInfo { PackageName = PackageName };
        }

        public string PackageName { get; internal set; }

        public string VersionName { get; internal set; }

        public int VersionCode { get; internal set; }

        public ApplicationInfo ApplicationInfo { get; }
    }

    [Register("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
    public class ApplicationInfo : Java.Lang.Object
    {
        internal ApplicationInfo() { }

        public string PackageName { get; internal set; }

        /// <summary>The string resource of the app's label (android:label), or 0 if it has none.</summary>
        public int LabelRes { get; internal set; }
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
        MetaData = 128,
        Signatures = 64,
    }

    [Flags]
    public enum ConfigChanges
    {
        Locale = 4,
        Orientation = 128,
        ScreenSize = 1024,
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
    }
}
