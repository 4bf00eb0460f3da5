// Stand-in for Mono.Android's Android.App manifest attributes: [Application], [Activity], [Service],
// [IntentFilter]. They describe the manifest entries; the runtime reads them to find and start
// components (the [Application] class is the process's application object).
using System;
using Android.Content.PM;

namespace Android.App
{
    /// <summary>
    /// This stub's ApplicationAttribute declares no properties, unlike Mono.Android's, which has
    /// Label, Icon, Theme and others.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    /// <summary>
    /// Only part of Mono.Android's ActivityAttribute is here; its Icon and Exported properties, for
    /// example, are missing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Name { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ServiceAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Exported { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions ?? throw new ArgumentNullException(nameof(actions));
        }

        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
        public string DataHost { get; set; }
        public string DataPathPrefix { get; set; }
    }
}
