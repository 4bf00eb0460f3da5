/*
 * Replaces the list preference's dialog with an AppCompat alert dialog that shows the entries as
 * single-choice items. ShowDialog checks that both arrays exist and preselects the entry that
 * matches the current Value. A tap passes the chosen entry value to the change listener before
 * storing it. The dialog is kept in a field so that OnActivityDestroy can dismiss it if it is
 * still showing.
 */
using System;
using Android.App;
using Android.Content;
using Android.Preferences;
using Android.Views;
using Android.Support.V7.App;
using Android.Util;
using Android.OS;
using Android.Content.Res;
using Android.Runtime;
using Android.Text;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Content.PM;
using TorraVex.Core.Helpers;

namespace TorraVex.Droid.Views.Fragments
{
    public class AppCompatListPreference : ListPreference
    {
        Context _context;
        AppCompatDialog _dialog = null;

        public AppCompatListPreference(Context context) : base(context)
        {
            _context = context;
        }

        public AppCompatListPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _context = context;
        }

        protected override void ShowDialog(Bundle state)
        {
            if (GetEntries() == null || GetEntryValues() == null)
            {
                throw new InvalidOperationException("ListPreference requires an entries array and an entryValues array.");
            }
            // FindIndexOfValue gives -1 when Value matches no entry value, so no item starts
            // checked.
            int preselect = FindIndexOfValue(Value);

            var builder = new Android.Support.V7.App.AlertDialog.Builder(_context, 2131362163)
                .SetTitle(DialogTitle)
                .SetIcon(DialogIcon)
                .SetSingleChoiceItems(GetEntries(), preselect, (c,e) =>
                {
                    // Only a non-negative Which indexes the entry values. Otherwise nothing is
                    // saved and the dialog stays open.
                    if (e.Which >= 0
                        && GetEntryValues() != null)
                    {
                        string value = GetEntryValues()[e.Which].ToString();
                        // The value is stored only if the change listener accepts it and the
                        // preference is persistent. The dialog is dismissed in either case.
                        if (CallChangeListener(value)
                            && this.Persistent)
                        {
                            this.Value = value;
                        }
                        (c as Android.Support.V7.App.AlertDialog).Dismiss();
                    }
                });

            _dialog = builder.Create();
            // A non-null state restores the dialog's saved state before it is shown.
            if (state != null)
            {
                _dialog.OnRestoreInstanceState(state);
            }
            _dialog.Show();
        }

        public override void OnActivityDestroy()
        {
            base.OnActivityDestroy();
            if (_dialog != null
                && _dialog.IsShowing)
            {
                _dialog.Dismiss();
            }
        }
    }
}
