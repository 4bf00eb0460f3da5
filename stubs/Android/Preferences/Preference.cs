// Stand-in for Mono.Android's Android.Preferences.Preference: one setting row of a preference
// screen. It keeps its key, title, summary, layout, intent and persistence flag; a click raises
// PreferenceClick (then starts its intent unless handled); a new value goes through
// PreferenceChange, which may refuse it, before it is stored.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Preferences
{
    [Register("android/preference/Preference", DoNotGenerateAcw = true)]
    public class Preference : Java.Lang.Object
    {
        public Preference(Context context) : this(context, null, 0, 0) { }

        public Preference(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0) { }

        public Preference(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0) { }

        public Preference(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
        {
            Context = context ?? throw new ArgumentNullException(nameof(context));
            if (attrs != null)
            {
                const string android = "http://schemas.android.com/apk/res/android";
                Key = attrs.GetAttributeValue(android, "key");
                Title = attrs.GetAttributeValue(android, "title");
                Summary = attrs.GetAttributeValue(android, "summary");
                var persistent = attrs.GetAttributeValue(android, "persistent");
                if (persistent != null)
                    Persistent = !string.Equals(persistent, "false", StringComparison.OrdinalIgnoreCase);
            }
        }

        protected Preference(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public event EventHandler<PreferenceClickEventArgs> PreferenceClick;

        public event EventHandler<PreferenceChangeEventArgs> PreferenceChange;

        public Context Context { get; }

        public string Key { get; set; }

        public string Title { get; set; }

        public virtual string Summary { get; set; }

        public int LayoutResource { get; set; }

        public Intent Intent { get; set; }

        public bool Enabled { get; set; } = true;

        public bool Persistent { get; set; } = true;

        /// <summary>The value given by SetDefaultValue (used when nothing is stored yet).</summary>
        internal Java.Lang.Object DefaultValue { get; private set; }

        /// <summary>The group holding this preference, or null.</summary>
        internal PreferenceGroup Parent { get; set; }

        public void SetDefaultValue(Java.Lang.Object defaultValue)
        {
            DefaultValue = defaultValue;
        }

        /// <summary>Whether the value is read from and written to the shared preferences.</summary>
        protected bool ShouldPersist => Persistent && !string.IsNullOrEmpty(Key);

        internal ISharedPreferences SharedPreferences => PreferenceManager.GetDefaultSharedPreferences(Context);

        protected string GetPersistedString(string defaultReturnValue)
        {
            return ShouldPersist ? SharedPreferences.GetString(Key, defaultReturnValue) : defaultReturnValue;
        }

        protected bool PersistString(string value)
        {
            if (!ShouldPersist)
                return false;
            SharedPreferences.Edit().PutString(Key, value).Commit();
            return true;
        }

        protected bool GetPersistedBoolean(bool defaultReturnValue)
        {
            return ShouldPersist ? SharedPreferences.GetBoolean(Key, defaultReturnValue) : defaultReturnValue;
        }

        protected bool PersistBoolean(bool value)
        {
            if (!ShouldPersist)
                return false;
            SharedPreferences.Edit().PutBoolean(Key, value).Commit();
            return true;
        }

        /// <summary>Asks the PreferenceChange handlers about a new value; false if one refuses it.</summary>
        protected bool CallChangeListener(Java.Lang.Object newValue)
        {
            var handler = PreferenceChange;
            if (handler == null)
                return true;
            var args = new PreferenceChangeEventArgs(true, this, newValue);
            handler(this, args);
            return args.Handled;
        }

        /// <summary>Binds the row's view (the runtime made it from LayoutResource).</summary>
        protected virtual void OnBindView(View view)
        {
        }

        /// <summary>What a click on the row does before the click handlers run.</summary>
        protected virtual void OnClick()
        {
        }

        /// <summary>A click on the row: OnClick, then PreferenceClick, then the intent if not handled.</summary>
        internal void PerformClick()
        {
            if (!Enabled)
                return;
            OnClick();
            var handler = PreferenceClick;
            if (handler != null)
            {
                var args = new PreferenceClickEventArgs(false, this);
                handler(this, args);
                if (args.Handled)
                    return;
            }
            if (Intent != null)
                Context.StartActivity(Intent);
        }

        public override string ToString() => (Title ?? string.Empty) + " " + (Summary ?? string.Empty);

        public class PreferenceClickEventArgs : EventArgs
        {
            public PreferenceClickEventArgs(bool handled, Preference preference)
            {
                Handled = handled;
                Preference = preference;
            }

            public bool Handled { get; set; }

            public Preference Preference { get; }
        }

        public class PreferenceChangeEventArgs : EventArgs
        {
            public PreferenceChangeEventArgs(bool handled, Preference preference, Java.Lang.Object newValue)
            {
                Handled = handled;
                Preference = preference;
                NewValue = newValue;
            }

            /// <summary>Whether the new value is accepted (true unless a handler refuses it).</summary>
            public bool Handled { get; set; }

            public Preference Preference { get; }

            public Java.Lang.Object NewValue { get; }
        }
    }
}
