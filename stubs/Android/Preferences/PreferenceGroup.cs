// Stand-in for Mono.Android's Android.Preferences.PreferenceGroup, PreferenceCategory and
// PreferenceScreen: preferences that hold other preferences. Clicking a screen that has children
// (and no intent) opens it as a dialog, which stays in Dialog. A screen shown in a list (Bind)
// gives it a row per preference, a category's children following the category; a tap on a row
// clicks its preference, and the rows are bound again when a preference changes.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Preferences
{
    [Register("android/preference/PreferenceGroup", DoNotGenerateAcw = true)]
    public abstract class PreferenceGroup : Preference
    {
        readonly List<Preference> children = new List<Preference>();

        protected PreferenceGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected PreferenceGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected PreferenceGroup(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public int PreferenceCount => children.Count;

        public Preference GetPreference(int index) => children[index];

        public virtual bool AddPreference(Preference preference)
        {
            if (preference == null)
                throw new ArgumentNullException(nameof(preference));
            if (children.Contains(preference))
                return true;
            preference.Parent?.RemovePreference(preference);
            children.Add(preference);
            preference.Parent = this;
            NotifyChanged();
            return true;
        }

        public virtual bool RemovePreference(Preference preference)
        {
            if (preference == null || !children.Remove(preference))
                return false;
            preference.Parent = null;
            NotifyChanged();
            return true;
        }

        public virtual void RemoveAll()
        {
            foreach (var child in children)
                child.Parent = null;
            children.Clear();
            NotifyChanged();
        }

        /// <summary>The preference with that key in this group or, depth first, in its groups.</summary>
        public Preference FindPreference(string key)
        {
            if (key == Key)
                return this;
            foreach (var child in children)
            {
                if (child.Key == key)
                    return child;
                if (child is PreferenceGroup group)
                {
                    var found = group.FindPreference(key);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }
    }

    [Register("android/preference/PreferenceCategory", DoNotGenerateAcw = true)]
    public class PreferenceCategory : PreferenceGroup
    {
        public PreferenceCategory(Context context) : base(context, null) { }

        public PreferenceCategory(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected PreferenceCategory(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override bool AddPreference(Preference preference)
        {
            if (preference is PreferenceCategory)
                throw new Java.Lang.IllegalArgumentException("Cannot add a PreferenceCategory directly to a PreferenceCategory");
            return base.AddPreference(preference);
        }
    }

    [Register("android/preference/PreferenceScreen", DoNotGenerateAcw = true)]
    public sealed class PreferenceScreen : PreferenceGroup
    {
        internal PreferenceScreen(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>The dialog this screen opened in, or null if it never opened as one.</summary>
        public Dialog Dialog { get; private set; }

        protected override void OnClick()
        {
            if (Intent != null || PreferenceCount == 0)
                return;
            Dialog = new Dialog(Context);
            Dialog.SetTitle(Title);
            Dialog.Show();
        }

        /// <summary>Shows this screen's preferences as the list's rows; a tap on a row clicks its preference.</summary>
        internal void Bind(ListView list)
        {
            if (list.Adapter is PreferenceGroupAdapter shown && shown.Screen == this)
                return;
            var adapter = new PreferenceGroupAdapter(this);
            list.Adapter = adapter;
            list.ItemClick += (sender, e) =>
            {
                if (list.Adapter == adapter)
                    adapter.PreferenceAt(e.Position).PerformClick();
            };
        }
    }

    /// <summary>The rows of a screen: its preferences in order, each category followed by its children.</summary>
    sealed class PreferenceGroupAdapter : BaseAdapter
    {
        readonly List<Preference> rows = new List<Preference>();

        public PreferenceGroupAdapter(PreferenceScreen screen)
        {
            Screen = screen;
            Flatten(screen);
            screen.HierarchyChanged += (sender, e) => NotifyDataSetChanged();
        }

        internal PreferenceScreen Screen { get; }

        void Flatten(PreferenceGroup group)
        {
            for (int i = 0; i < group.PreferenceCount; i++)
            {
                var preference = group.GetPreference(i);
                rows.Add(preference);
                if (preference is PreferenceCategory category)
                    Flatten(category);
            }
        }

        public override void NotifyDataSetChanged()
        {
            rows.Clear();
            Flatten(Screen);
            base.NotifyDataSetChanged();
        }

        internal Preference PreferenceAt(int position) => rows[position];

        public override int Count => rows.Count;

        public override Java.Lang.Object GetItem(int position) => rows[position];

        public override long GetItemId(int position) => position;

        public override bool IsEnabled(int position) => rows[position].Enabled && !(rows[position] is PreferenceCategory);

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var preference = rows[position];
            var previous = Preference.OfRow(convertView);
            bool reuse = preference.CanRecycleLayout && previous != null && previous.GetType() == preference.GetType()
                && previous.LayoutResource == preference.LayoutResource;
            return preference.GetView(reuse ? convertView : null, parent);
        }
    }
}
