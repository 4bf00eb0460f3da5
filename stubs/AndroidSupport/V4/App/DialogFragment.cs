// Stand-in for Xamarin.Android.Support.v4's Android.Support.V4.App.DialogFragment: a fragment that
// shows its content in a dialog. Show adds it to a manager under a tag; when the host starts it
// (ShowDialog, part of the fragment's lifecycle) the dialog made by OnCreateDialog is shown.
// Dismiss closes the dialog and removes the fragment.
using System;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.App
{
    [Register("android/support/v4/app/DialogFragment", DoNotGenerateAcw = true)]
    public class DialogFragment : Fragment
    {
        public DialogFragment() { }

        protected DialogFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Dialog Dialog { get; private set; }

        public bool Cancelable { get; set; } = true;

        /// <summary>The dialog to show; the plain one has no content of its own.</summary>
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

        public virtual void Show(FragmentManager manager, string tag)
        {
            manager.BeginTransaction().Add(0, this, tag).Commit();
        }

        public virtual void Dismiss()
        {
            Dialog?.Dismiss();
            FragmentManager?.BeginTransaction().Remove(this).CommitAllowingStateLoss();
        }

        /// <summary>The lifecycle step that makes (once) and shows the dialog.</summary>
        internal void ShowDialog(Bundle savedInstanceState)
        {
            if (Dialog == null)
            {
                Dialog = OnCreateDialog(savedInstanceState);
                Dialog.SetCancelable(Cancelable);
            }
            Dialog.Show();
        }
    }
}
