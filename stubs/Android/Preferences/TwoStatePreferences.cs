// Stand-in for Mono.Android's Android.Preferences.TwoStatePreference, CheckBoxPreference,
// DialogPreference and ListPreference. Their values are persisted in the default shared
// preferences under the key; a change goes through the change handlers first. A click on a
// two-state preference flips it (its row shows a check box), one on a dialog preference shows
// its dialog.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Preferences
{
    [Register("android/preference/DialogPreference", DoNotGenerateAcw = true)]
    public abstract class DialogPreference : Preference
    {
        protected DialogPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            DialogTitle = attrs?.GetAttributeValue("http://schemas.android.com/apk/res/android", "dialogTitle");
        }

        protected DialogPreference(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>The dialog's title (the preference's title if none was set).</summary>
        public string DialogTitle
        {
            get => dialogTitle ?? Title;
            set => dialogTitle = value;
        }

        string dialogTitle;

        public Android.Graphics.Drawables.Drawable DialogIcon { get; set; }

        protected override void OnClick()
        {
            ShowDialog(null);
        }

        protected virtual void ShowDialog(Bundle state)
        {
        }

        /// <summary>Called when the hosting activity is destroyed.</summary>
        public virtual void OnActivityDestroy()
        {
        }
    }

    [Register("android/preference/ListPreference", DoNotGenerateAcw = true)]
    public class ListPreference : DialogPreference
    {
        string[] entries;
        string[] entryValues;
        string value;
        bool valueSet;

        public ListPreference(Context context) : this(context, null) { }

        public ListPreference(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected ListPreference(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public string[] GetEntries() => entries;

        public void SetEntries(string[] entries) => this.entries = entries;

        public string[] GetEntryValues() => entryValues;

        public void SetEntryValues(string[] entryValues) => this.entryValues = entryValues;

        /// <summary>The selected value: the one set, else the stored one, else the default.</summary>
        public string Value
        {
            get
            {
                if (valueSet)
                    return value;
                return GetPersistedString(DefaultValue?.ToString());
            }
            set
            {
                this.value = value;
                valueSet = true;
                PersistString(value);
                NotifyChanged();
            }
        }

        public int FindIndexOfValue(string value)
        {
            if (value != null && entryValues != null)
            {
                for (int i = entryValues.Length - 1; i >= 0; i--)
                    if (entryValues[i] == value)
                        return i;
            }
            return -1;
        }

        public void SetValueIndex(int index)
        {
            if (entryValues != null)
                Value = entryValues[index];
        }
    }

    [Register("android/preference/TwoStatePreference", DoNotGenerateAcw = true)]
    public abstract class TwoStatePreference : Preference
    {
        bool isChecked;
        bool checkedSet;

        protected TwoStatePreference(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected TwoStatePreference(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>The state: the one set, else the stored one, else the default.</summary>
        public bool Checked
        {
            get
            {
                if (checkedSet)
                    return isChecked;
                var fallback = DefaultValue != null && string.Equals(DefaultValue.ToString(), "true", StringComparison.OrdinalIgnoreCase);
                return GetPersistedBoolean(fallback);
            }
            set
            {
                isChecked = value;
                checkedSet = true;
                PersistBoolean(value);
                NotifyChanged();
            }
        }

        /// <summary>A click flips the state, if the change handlers take the new one.</summary>
        protected override void OnClick()
        {
            bool newValue = !Checked;
            if (CallChangeListener(newValue))
                Checked = newValue;
        }

        internal override View OnCreateWidget() => new CheckBox(Context) { Id = Android.Resource.Id.Checkbox };

        protected override void OnBindView(View view)
        {
            base.OnBindView(view);
            if (view.FindViewById(Android.Resource.Id.Checkbox) is CheckBox box)
                box.Checked = Checked;
        }
    }

    [Register("android/preference/CheckBoxPreference", DoNotGenerateAcw = true)]
    public class CheckBoxPreference : TwoStatePreference
    {
        public CheckBoxPreference(Context context) : base(context, null) { }

        public CheckBoxPreference(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected CheckBoxPreference(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
