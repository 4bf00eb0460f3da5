using Android.App;
using Android.Content;
using Android.Widget;

namespace TorraVex.Droid.UI.Views
{
    /// <summary>
    /// A modal spinner with no title or buttons; the back button does not close it, only Dismiss.
    /// </summary>
    public class BusyIndicatorDialog : Dialog
    {
        public BusyIndicatorDialog(Context context) : base(context)
        {
            SetCancelable(false);
            SetContentView(new ProgressBar(context));
        }
    }
}
