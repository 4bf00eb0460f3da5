/*
 * Shows a list preference as an AppCompat dialog whose rows pair each entry title with an icon and
 * a radio button. ShowDialog builds one IconEntry per entry from GetEntries and from the icon ids
 * given earlier through SetEntryIconResources. It then hands that list to IconAdapter, which draws
 * the rows and handles row clicks by moving the single checked mark. Whenever the dialog closes,
 * its dismiss handler copies the first checked entry into SelectedIndex, the stored value and the
 * summary, and then raises Dismissed. SetEntryIconResources must be called before the dialog
 * opens, with one id per entry.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using TorraVex.Droid;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace TorraVex.Droid.UI.Views
{
	[Register ("torravex.droid.ui.views.IconPickerPreference")]
	public class IconPickerPreference : ListPreference
    {
        private AppCompatDialog mDialog;
        private Context mContext;
        private string[] mEntries;
        private int[] mEntryIconResources;
        /// <summary>
        /// Row models rebuilt by each ShowDialog; the adapter's click handler writes the IsChecked
        /// marks here and the dismiss handler reads them.
        /// </summary>
        private List<IconEntry> mItems;
        private Android.Content.Res.Resources res;
        private EventHandler mDismissed;
        private ButtonFlags mFlags;
        /// <summary>
        /// Index of the entry shown as checked when the dialog opens; it is updated from the
        /// checked row when the dialog closes.
        /// </summary>
        private int mSelectedIndex;
        /// <summary>
        /// When true, a row click closes the dialog at once, so the dismiss handler commits the
        /// choice; otherwise the list only redraws.
        /// </summary>
        private bool mDismissOnClick;
        private ButtonFlags mButtonPressed;

        public class ButtonEventArg : EventArgs
        {
            private ButtonFlags mButtonPressed;

            public ButtonEventArg(ButtonFlags buttonPressed)
            {
                ButtonPressed = buttonPressed;
            }

            public ButtonFlags ButtonPressed
            {
                get { return mButtonPressed; }
                set { mButtonPressed = value; }
            }
        }

        /// <summary>
        /// These values serve both Flags and LastButtonPressed. ShowDialog compares Flags by
        /// equality, so a combined value matches neither single flag.
        /// </summary>
        [Flags]
        public enum ButtonFlags
        {
            ButtonOk = 0x01,
            ButtonCancel = 0x02
        }

        private class IconEntry
        {
            private string mEntry;
            private int mResource;
            private bool mIsChecked;

            public IconEntry(string entry, int resource, bool isChecked)
            {
                Name = entry;
                Resource = resource;
                IsChecked = isChecked;
            }

            public string Name
            {
                get { return mEntry; }
                set { mEntry = value; }
            }

            public int Resource
            {
                get { return mResource; }
                set { mResource = value; }
            }

            public bool IsChecked
            {
                get { return mIsChecked; }
                set { mIsChecked = value; }
            }
        }

        /// <summary>
        /// Binds IconEntry rows to the inflated layout, reuses row views through ItemViewHolder
        /// tags, and owns the click logic that sets the checked row.
        /// </summary>
        private class IconAdapter : ArrayAdapter<IconEntry>
        {
            private IconPickerPreference mOuter;
            private Context mContext;
            private List<IconEntry> mItems;
            private int mView;

            public IconAdapter(IconPickerPreference outer,
                Context context, int view, List<IconEntry> items)
                : base(context, view, items)
            {
                mContext = context;
                mView = view;
                mItems = items;
                mOuter = outer;
            }

            public override int Count
            {
                // The row count comes from the preference's entries array, which ShowDialog has
                // already checked against the icon array before building mItems with the same
                // length.
                get { return mOuter.GetEntries().Length; }
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                ItemViewHolder holder;
                if (convertView == null)
                {
                    LayoutInflater li =
                        (LayoutInflater)mContext.GetSystemService(
                            Context.LayoutInflaterService);
                    // attachToRoot is false because the list view attaches the returned row
                    // itself.
                    convertView = li.Inflate(mView, parent, false);
                    holder = new ItemViewHolder();
                    holder.TitleText = convertView
                        .FindViewById<TextView>(Resource.Id.title);
                    holder.IconImage = convertView
                        .FindViewById<ImageView>(Resource.Id.icon);
                    holder.RadioButton = convertView
                        .FindViewById<RadioButton>(Resource.Id.radio);
                    // The click handler reads the position from the tag; it is refreshed on every
                    // bind below so a recycled row carries the item it currently shows.
                    holder.Position = position;
                    convertView.Tag = holder;

                    // Attached once per inflated view. The handler reads the row from the tag
                    // instead of capturing position, because the view may be reused for another
                    // row.
                    convertView.Click += (sender, e) =>
                    {
                        ItemViewHolder h = (ItemViewHolder)((View)sender).Tag;

                        // Clears every other mark so that exactly one item is checked; clicking
                        // row 2 of 4 leaves only index 2 true.
                        for (int i = 0; i < mOuter.mItems.Count; i++)
                        {
                            if (i == h.Position)
                                mOuter.mItems[i].IsChecked = true;
                            else
                                mOuter.mItems[i].IsChecked = false;
                        }

                        if (mOuter.DismissOnClick)
                            mOuter.Dialog.Dismiss();
                        else
                            NotifyDataSetChanged();
                    };
                }
                else
                {
                    // For a reused view, the holder in its tag supplies the child views, so
                    // FindViewById is not repeated.
                    holder = (ItemViewHolder)convertView.Tag;
                }
                holder.Position = position;
                holder.TitleText.Text = mOuter.mItems[position].Name;
                holder.IconImage.SetImageResource(mOuter.mItems[position].Resource);
                holder.RadioButton.Checked = mOuter.mItems[position].IsChecked;
                return (convertView);
            }
        }

        private class ItemViewHolder : Java.Lang.Object
        {
            private int mPosition;
            private TextView mTitleText;
            private ImageView mIconImage;
            private RadioButton mRadioButton;

            public int Position
            {
                get { return mPosition; }
                set { mPosition = value; }
            }

            public TextView TitleText
            {
                get { return mTitleText; }
                set { mTitleText = value; }
            }

            public ImageView IconImage
            {
                get { return mIconImage; }
                set { mIconImage = value; }
            }

            public RadioButton RadioButton
            {
                get { return mRadioButton; }
                set { mRadioButton = value; }
            }
        }

        public IconPickerPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // A new preference starts with only ButtonOk in Flags; mContext and res are kept so
            // the dialog can be built later.
            Flags = ButtonFlags.ButtonOk;
            mContext = context;
            res = context.Resources;
        }

        public Android.Support.V7.App.AppCompatDialog Dialog
        {
            get { return mDialog; }
        }

        public void SetEntryIconResources(int[] resources)
        {
            mEntryIconResources = resources;
        }

        protected override void OnBindView(View view)
        {
            base.OnBindView(view);
        }

        public ButtonFlags Flags
        {
            get { return mFlags; }
            set { mFlags = value; }
        }

        public int SelectedIndex
        {
            get { return mSelectedIndex; }
            set { mSelectedIndex = value; }
        }

        public bool DismissOnClick
        {
            get { return mDismissOnClick; }
            set { mDismissOnClick = value; }
        }

        public event EventHandler Dismissed
        {
            add { mDismissed += value; }
            remove { mDismissed -= value; }
        }

        public ButtonFlags LastButtonPressed
        {
            get { return mButtonPressed; }
            private set { mButtonPressed = value; }
        }

        protected override void ShowDialog(Bundle state)
        {
            int pos = FindIndexOfValue(Value);

            AlertDialog.Builder builder = new AlertDialog.Builder(mContext, 2131362163)
                .SetTitle(DialogTitle)
                .SetIcon(DialogIcon);

            // Cleared on every opening, so a dialog closed by a row click or the back key reports
            // 0, which matches neither flag.
            LastButtonPressed = 0;
            if (Flags != ButtonFlags.ButtonCancel)
            {
                builder.SetNegativeButton(Resource.String.cmcolorchooser_but_cancel, (sender, e) =>
                {
                    LastButtonPressed = ButtonFlags.ButtonCancel;
                    AlertDialog d = sender as AlertDialog;
                    d.Dismiss();
                }
                    );
            }

            if (Flags != ButtonFlags.ButtonOk)
            {
                builder.SetPositiveButton(Resource.String.cmcolorchooser_but_ok, (sender, e) =>
                {
                    LastButtonPressed = ButtonFlags.ButtonOk;
                    AlertDialog d = sender as AlertDialog;
                    d.Dismiss();
                }
                    );
            }

            // Entries and icon ids are paired by index, so their lengths must agree; a missing
            // array or a length mismatch throws before anything is shown.
            mEntries = GetEntries();
            if (mEntries == null || mEntryIconResources == null ||
                mEntries.Length != mEntryIconResources.Length)
                throw new Java.Lang.IllegalStateException(
                    "ListPreference requires an entries array " +
                    "and an entryValues array which are both the same length");

            mItems = new List<IconEntry>();
            for (int i = 0; i < mEntries.Length; i++)
            {
                // Only the entry at SelectedIndex starts checked; an index outside 0 to length-1
                // leaves every row unchecked.
                bool item_checked = (SelectedIndex == i) ? true : false;

                IconEntry choice = new IconEntry(
                    mEntries[i],
                    mEntryIconResources[i],
                    item_checked);

                mItems.Add(choice);
            }
            IconAdapter arrayAdapter = new IconAdapter(this, 
                mContext, Resource.Layout.choosenameandicon, mItems);

            // The null listener leaves row clicks entirely to the Click handlers the adapter
            // attaches to each row view.
            AlertDialog.Builder alertDialogBuilder = builder.SetAdapter(arrayAdapter, null as EventHandler<DialogClickEventArgs>);

            // Stored in mDialog so the Dialog property, the row click handler and
            // OnActivityDestroy can reach it.
            mDialog = builder.Create();

            // Runs on every kind of close, whether a button, a row click, the back key or
            // OnActivityDestroy. It commits the first checked row; if no row is checked, the
            // stored value and the summary stay unchanged.
            mDialog.DismissEvent += (sender, e) =>
            {
                if (mItems != null)
                {
                    for (int i = 0; i < mItems.Count; i++)
                    {
                        var item = mItems[i];

                        if (item.IsChecked)
                        {
                            SelectedIndex = i;
                            SetValueIndex(i);
                            Summary = item.Name;
                            break;
                        }
                    }
                }

                // Subscribers get this preference as sender and null event args, and they are
                // notified even when nothing was checked.
                if (mDismissed != null)
                    mDismissed(this, null);
            };

            mDialog.Show();
        }

        /// <summary>
        /// Closes a dialog that is still open when the hosting activity is destroyed; that
        /// dismissal also runs the commit handler set up in ShowDialog.
        /// </summary>
        public override void OnActivityDestroy()
        {
            base.OnActivityDestroy();

            if (mDialog != null)
            {
                if (mDialog.IsShowing)
                {
                    mDialog.Dismiss();
                }
            }
        }
    }
}
