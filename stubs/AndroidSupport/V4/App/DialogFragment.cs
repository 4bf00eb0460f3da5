// Stand-in for Xamarin.Android.Support.v4's Android.Support.V4.App.DialogFragment: a fragment that
// shows its content in a dialog. Show adds it to a manager under a tag (no container); as it
// comes up, OnCreateDialog makes the dialog (before OnCreateView), the fragment's view (if any)
// becomes the dialog's content, and the dialog shows when the fragment starts. Dismiss, or the
// dialog being dismissed (a button, Back), removes the fragment; the dialog goes with its view.
using System;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.App
{
    [Register("android/support/v4/app/DialogFragment", DoNotGenerateAcw = true)]
    public class DialogFragment : Fragment
    {
        bool dismissed;

        public DialogFragment() { }

        protected DialogFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Dialog Dialog { get; private set; }

        public bool Cancelable { get; set; } = true;

        /// <summary>The dialog to show; the plain one has no content of its own.</summary>
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

        public virtual void Show(FragmentManager manager, string tag)
        {
            dismissed = false;
            manager.BeginTransaction().Add(0, this, tag).Commit();
        }

        public virtual void Dismiss()
        {
            if (dismissed)
                return;
            dismissed = true;
            Dialog?.Dismiss();
            FragmentManager?.BeginTransaction().Remove(this).CommitAllowingStateLoss();
        }

        internal override Android.Views.View PerformCreateView(Android.Views.ViewGroup container)
        {
            if (Dialog == null)
            {
                Dialog = OnCreateDialog(null);
                Dialog.SetCancelable(Cancelable);
                Dialog.DismissEvent += (sender, e) => Dismiss();
            }
            return base.PerformCreateView(container);
        }

        internal override void PerformActivityCreated()
        {
            if (View != null && Dialog != null && View.Parent == null)
                Dialog.SetContentView(View);
            base.PerformActivityCreated();
        }

        internal override void PerformStart()
        {
            base.PerformStart();
            Dialog?.Show();
        }

        internal override void PerformStop()
        {
            base.PerformStop();
            Dialog?.Hide();
        }

        internal override void PerformDestroyView()
        {
            base.PerformDestroyView();
            var dialog = Dialog;
            Dialog = null;
            if (dialog != null)
            {
                dismissed = true;
                dialog.Dismiss();
            }
        }
    }
}
