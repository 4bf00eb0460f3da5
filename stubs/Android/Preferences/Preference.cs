// Stand-in for Mono.Android's Android.Preferences.Preference: one setting row of a preference
// screen. It keeps its key, title, summary, layout, intent and persistence flag (read from its XML
// element's attributes); a click raises PreferenceClick (then starts its intent unless handled); a
// new value goes through PreferenceChange, which may refuse it, before it is stored. Its row view
// is its layout (android:layout) or a plain title and summary row, bound by OnBindView; a change
// that shows tells the screen's list (as notifyChanged does).
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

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
                title = View.LayoutText(attrs.GetAttributeValue(android, "title"));
                summary = View.LayoutText(attrs.GetAttributeValue(android, "summary"));
                LayoutResource = Android.Content.Res.ResourceTable.ResolveReference(attrs.GetAttributeValue(android, "layout"));
                var defaultValue = attrs.GetAttributeValue(android, "defaultValue");
                if (defaultValue != null)
                    DefaultValue = defaultValue;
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

        string title, summary;
        bool enabled = true;

        public string Title
        {
            get => title;
            set { title = value; NotifyChanged(); }
        }

        public virtual string Summary
        {
            get => summary;
            set { summary = value; NotifyChanged(); }
        }

        public int LayoutResource { get; set; }

        public Intent Intent { get; set; }

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; NotifyChanged(); }
        }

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

        /// <summary>Raised on the top group when a preference under it changed what its row shows.</summary>
        internal event EventHandler HierarchyChanged;

        /// <summary>Tells the list showing this preference's screen to bind its rows again.</summary>
        internal void NotifyChanged()
        {
            var top = this;
            while (top.Parent != null)
                top = top.Parent;
            top.HierarchyChanged?.Invoke(top, EventArgs.Empty);
        }

        static readonly ConditionalWeakTable<View, Preference> rows = new ConditionalWeakTable<View, Preference>();

        /// <summary>The preference a list row view shows, or null.</summary>
        internal static Preference OfRow(View row) => row != null && rows.TryGetValue(row, out var preference) ? preference : null;

        /// <summary>Only the framework's own preferences reuse a row view: an app's subclass may wire
        /// its view in OnBindView, so it gets a new one each time (as on Android).</summary>
        internal bool CanRecycleLayout => GetType().Assembly == typeof(Preference).Assembly;

        /// <summary>The row view of the list: made by OnCreateView unless one is given, then bound.</summary>
        internal View GetView(View convertView, ViewGroup parent)
        {
            var view = convertView ?? OnCreateView(parent);
            OnBindView(view);
            rows.AddOrUpdate(view, this);
            return view;
        }

        /// <summary>The row view: the layout resource, else the title and summary (android:id/title,
        /// android:id/summary) over the widget that subclasses add.</summary>
        protected virtual View OnCreateView(ViewGroup parent)
        {
            if (LayoutResource != 0)
                return LayoutInflater.From(Context).Inflate(LayoutResource, parent, false);
            var row = new LinearLayout(Context) { IsVertical = true };
            row.AddView(new TextView(Context) { Id = Android.Resource.Id.Title });
            row.AddView(new TextView(Context) { Id = Android.Resource.Id.Summary });
            var widget = OnCreateWidget();
            if (widget != null)
                row.AddView(widget);
            return row;
        }

        /// <summary>The widget of the default row (a check box...), or null.</summary>
        internal virtual View OnCreateWidget() => null;

        /// <summary>Binds the row's view: the title and summary views, if it has them.</summary>
        protected virtual void OnBindView(View view)
        {
            if (view.FindViewById(Android.Resource.Id.Title) is TextView titleView)
                titleView.Text = Title;
            if (view.FindViewById(Android.Resource.Id.Summary) is TextView summaryView)
            {
                summaryView.Text = Summary;
                summaryView.Visibility = string.IsNullOrEmpty(Summary) ? ViewStates.Gone : ViewStates.Visible;
            }
            view.Enabled = Enabled;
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
