// Stand-in for Mono.Android's Android.Content.Intent: a description of an operation to start
// (action, data, MIME type, categories, target activity class) with its extras.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraCc = "android.intent.extra.CC";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";

        Bundle extras;
        readonly List<string> categories = new List<string>();

        public Intent() { }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        /// <summary>
        /// The package context is ignored and the target is kept as a managed type, where Android
        /// builds a ComponentName from the context's package name and the class.
        /// </summary>
        public Intent(Context packageContext, Type type)
        {
            if (type == null)
                throw new ArgumentNullException(nameof(type));
            ComponentType = type;
        }

        public Intent(Intent o)
        {
            Action = o.Action;
            Data = o.Data;
            Type = o.Type;
            ComponentType = o.ComponentType;
            Flags = o.Flags;
            categories.AddRange(o.categories);
            if (o.extras != null)
                extras = new Bundle(o.extras);
        }

        protected Intent(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public string Action { get; private set; }

        public Android.Net.Uri Data { get; private set; }

        public string Type { get; private set; }

        /// <summary>The managed class of the target component, for intents made with (Context, Type).</summary>
        internal Type ComponentType { get; private set; }

        public ActivityFlags Flags { get; private set; }

        /// <summary>
        /// Gives a copy, so changing it leaves the intent unchanged; Android's getCategories
        /// returns the intent's own set.
        /// </summary>
        public ICollection<string> Categories => categories.Count == 0 ? null : new List<string>(categories);

        /// <summary>A copy of the extras, or null if there are none.</summary>
        public Bundle Extras => extras == null ? null : new Bundle(extras);

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        /// <summary>Sets the data and clears the type, as Android does.</summary>
        public Intent SetData(Android.Net.Uri data)
        {
            Data = data;
            Type = null;
            return this;
        }

        /// <summary>Sets the MIME type and clears the data, as Android does.</summary>
        public Intent SetType(string type)
        {
            Type = type;
            Data = null;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent AddCategory(string category)
        {
            if (!categories.Contains(category))
                categories.Add(category);
            return this;
        }

        public bool HasCategory(string category) => categories.Contains(category);

        Bundle Extra => extras ?? (extras = new Bundle());

        public bool HasExtra(string name) => extras != null && extras.ContainsKey(name);

        public Intent PutExtra(string name, string value) { Extra.PutString(name, value); return this; }

        public Intent PutExtra(string name, int value) { Extra.PutInt(name, value); return this; }

        public Intent PutExtra(string name, long value) { Extra.PutLong(name, value); return this; }

        public Intent PutExtra(string name, bool value) { Extra.PutBoolean(name, value); return this; }

        public Intent PutExtra(string name, string[] value) { Extra.PutStringArray(name, value); return this; }

        public Intent PutExtra(string name, Bundle value) { Extra.PutBundle(name, value); return this; }

        public Intent PutExtra(string name, Java.IO.ISerializable value) { Extra.Put(name, value); return this; }

        public Intent PutExtra(string name, IParcelable value) { Extra.Put(name, value); return this; }

        public Intent PutExtras(Bundle extras)
        {
            Extra.PutAll(extras);
            return this;
        }

        public Intent PutStringArrayListExtra(string name, IList<string> value) { Extra.PutStringArrayList(name, value); return this; }

        /// <summary>
        /// An emptied bundle stays here, so Extras then gives an empty bundle rather than null and
        /// ToString still shows extras; Android drops its bundle once the last extra is removed.
        /// </summary>
        public void RemoveExtra(string name) => extras?.Remove(name);

        public string GetStringExtra(string name) => extras?.GetString(name);

        public int GetIntExtra(string name, int defaultValue) => extras == null ? defaultValue : extras.GetInt(name, defaultValue);

        public long GetLongExtra(string name, long defaultValue) => extras == null ? defaultValue : extras.GetLong(name, defaultValue);

        public bool GetBooleanExtra(string name, bool defaultValue) => extras == null ? defaultValue : extras.GetBoolean(name, defaultValue);

        public string[] GetStringArrayExtra(string name) => extras?.GetStringArray(name);

        public IList<string> GetStringArrayListExtra(string name) => extras?.GetStringArrayList(name);

        public Bundle GetBundleExtra(string name) => extras?.GetBundle(name);

        /// <summary>
        /// Unlike Android's, this text leaves out the flags (flg=0x...) and names the component by
        /// its managed full type name instead of package/class.
        /// </summary>
        public override string ToString()
        {
            var parts = new List<string>();
            if (Action != null) parts.Add("act=" + Action);
            if (categories.Count > 0) parts.Add("cat=[" + string.Join(",", categories) + "]");
            if (Data != null) parts.Add("dat=" + Data);
            if (Type != null) parts.Add("typ=" + Type);
            if (ComponentType != null) parts.Add("cmp=" + ComponentType.FullName);
            if (extras != null) parts.Add("(has extras)");
            return "Intent { " + string.Join(" ", parts) + " }";
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 268435456,
        ClearTop = 67108864,
        SingleTop = 536870912,
        NoHistory = 1073741824,
        ClearTask = 32768,
    }

    [Register("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException() { }
        public ActivityNotFoundException(string message) : base(message) { }
        protected ActivityNotFoundException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
