// Stand-in for Mono.Android's Android.Content.Context and its wrappers: the root of every
// activity, service and application. All contexts of the process share the app's resources,
// assets, preferences and folders (files, cache, external storage under HostStorage.DataFolder).
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        public const string AccountService = "account";
        public const string ActivityService = "activity";
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        public const string SearchService = "search";
        public const string WindowService = "window";

        protected Context() { }

        protected Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// These members hand back the process-wide objects directly, even for a ContextWrapper,
        /// while Android's ContextWrapper passes each such call to its base context.
        /// </summary>
        public virtual Context ApplicationContext => Android.App.Application.Context;

        public virtual string PackageName => PackageManager.AppPackage.PackageName;

        public virtual Resources Resources => Resources.App;

        public virtual AssetManager Assets => AssetManager.App;

        public virtual PackageManager PackageManager => PackageManager.App;

        public virtual ApplicationInfo ApplicationInfo => PackageManager.AppPackage.ApplicationInfo;

        public virtual ContentResolver ContentResolver => ContentResolver.App;

        /// <summary>The app's private files folder (DATA/files).</summary>
        public virtual Java.IO.File FilesDir => new Java.IO.File(HostStorage.Folder("files"));

        /// <summary>The app's private cache folder (DATA/cache).</summary>
        public virtual Java.IO.File CacheDir => new Java.IO.File(HostStorage.Folder("cache"));

        /// <summary>The app's cache on shared storage (DATA/external/Android/data/PACKAGE/cache).</summary>
        public virtual Java.IO.File ExternalCacheDir => new Java.IO.File(HostStorage.Folder("external", "Android", "data", PackageName, "cache"));

        /// <summary>The app's files on shared storage (DATA/external/Android/data/PACKAGE/files[/type]).</summary>
        public virtual Java.IO.File GetExternalFilesDir(string type)
        {
            return string.IsNullOrEmpty(type)
                ? new Java.IO.File(HostStorage.Folder("external", "Android", "data", PackageName, "files"))
                : new Java.IO.File(HostStorage.Folder("external", "Android", "data", PackageName, "files", type));
        }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            // The mode is ignored here; Android rejects the world-readable and world-writable
            // modes with a SecurityException for apps targeting API 24 or later.
            return SharedPreferencesStore.Get(name);
        }

        /// <summary>The system service with that name, or null if there is none.</summary>
        public virtual Java.Lang.Object GetSystemService(string name)
        {
            return SystemServices.Get(this, name);
        }

        /// <summary>Hands the intent to the activity manager (see Android.App.ActivityStarts).</summary>
        public virtual void StartActivity(Intent intent)
        {
            if (intent == null)
                throw new ArgumentNullException(nameof(intent));
            Android.App.ActivityStarts.Request(this, intent, -1);
        }

        public void StartActivity(Type type)
        {
            StartActivity(new Intent(this, type));
        }

        public string GetString(int resId)
        {
            return Resources.GetString(resId);
        }

        public string GetText(int resId)
        {
            return Resources.GetText(resId);
        }

        public string GetString(int resId, params Java.Lang.Object[] formatArgs)
        {
            return Resources.GetString(resId, formatArgs);
        }

        public TypedArray ObtainStyledAttributes(int[] attrs)
        {
            return ObtainStyledAttributes(null, attrs, 0, 0);
        }

        public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs)
        {
            return ObtainStyledAttributes(set, attrs, 0, 0);
        }

        /// <summary>The values the layout element gives the attributes (by attrs index, read by the
        /// attributes' names in the Resource classes); styles and themes give none here.</summary>
        public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes)
        {
            if (attrs == null)
                throw new ArgumentNullException(nameof(attrs));
            var values = new string[attrs.Length];
            if (set != null)
            {
                for (int i = 0; i < attrs.Length; i++)
                {
                    var entry = ResourceTable.GetEntry(attrs[i]);
                    if (entry == null || entry.Type != "attr")
                        continue;
                    values[i] = set.GetAttributeValue(entry.IsAndroid ? ResourceTable.AndroidNamespace : ResourceTable.AutoNamespace, entry.Name);
                }
            }
            return new TypedArray(Resources, values);
        }
    }

    /// <summary>The system services by name; stand-ins of other services add theirs with Register.</summary>
    static class SystemServices
    {
        static readonly Dictionary<string, Func<Context, Java.Lang.Object>> factories = new Dictionary<string, Func<Context, Java.Lang.Object>>
        {
            { Context.AccountService, context => Android.Accounts.AccountManager.Get(context) },
            { Context.ConnectivityService, context => Android.Net.ConnectivityManager.Instance },
            { Context.InputMethodService, context => Android.Views.InputMethods.InputMethodManager.Instance },
            { Context.LayoutInflaterService, context => Android.Views.LayoutInflater.From(context) },
            { Context.WindowService, context => Android.Views.WindowManagerImpl.Instance },
        };

        internal static void Register(string name, Func<Context, Java.Lang.Object> factory)
        {
            lock (factories)
                factories[name] = factory;
        }

        internal static Java.Lang.Object Get(Context context, string name)
        {
            Func<Context, Java.Lang.Object> factory;
            lock (factories)
                if (name == null || !factories.TryGetValue(name, out factory))
                    return null;
            return factory(context);
        }
    }

    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public class ContextWrapper : Context
    {
        public ContextWrapper(Context baseContext)
        {
            BaseContext = baseContext;
        }

        protected ContextWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public virtual Context BaseContext { get; private set; }

        protected virtual void AttachBaseContext(Context @base)
        {
            if (BaseContext != null)
                throw new Java.Lang.IllegalStateException("Base context already set");
            BaseContext = @base;
        }

        /// <summary>What the runtime calls to give a component its base context (AttachBaseContext).</summary>
        internal void AttachBase(Context @base) => AttachBaseContext(@base);
    }
}

namespace Android.Views
{
    [Register("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
    public class ContextThemeWrapper : Android.Content.ContextWrapper
    {
        public ContextThemeWrapper() : base((Android.Content.Context)null) { }

        protected ContextThemeWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
