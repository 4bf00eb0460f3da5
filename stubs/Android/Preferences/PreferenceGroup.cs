// Stand-in for Mono.Android's Android.Preferences.PreferenceGroup, PreferenceCategory and
// PreferenceScreen: preferences that hold other preferences. Clicking a screen that has children
// (and no intent) opens it as a dialog, which stays in Dialog.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;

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
            return true;
        }

        public virtual bool RemovePreference(Preference preference)
        {
            if (preference == null || !children.Remove(preference))
                return false;
            preference.Parent = null;
            return true;
        }

        public virtual void RemoveAll()
        {
            foreach (var child in children)
                child.Parent = null;
            children.Clear();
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
    }
}
