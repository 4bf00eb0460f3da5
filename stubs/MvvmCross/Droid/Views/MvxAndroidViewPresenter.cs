// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Droid.Views.MvxAndroidViewPresenter: shows a view
// model by starting its activity from the top activity, and closes a view model's activity on an
// MvxClosePresentationHint.
using Android.App;
using Android.Content;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Droid.Presenters;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Droid.Views
{
    public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
    {
        protected Activity Activity
        {
            // With no top-activity monitor registered, this gives null and Show only logs a
            // warning, whereas MvvmCross resolves the monitor with Resolve, which throws when it
            // is missing.
            get { return MvxTopActivity.Current; }
        }

        public virtual void Show(MvxViewModelRequest request)
        {
            Show(CreateIntentForRequest(request));
        }

        protected virtual void Show(Intent intent)
        {
            var activity = Activity;
            if (activity == null)
            {
                MvxTrace.Warning("No top activity to start an activity from");
                return;
            }
            activity.StartActivity(intent);
        }

        protected Intent CreateIntentForRequest(MvxViewModelRequest request)
        {
            return Mvx.Resolve<IMvxAndroidViewModelRequestTranslator>().GetIntentFor(request);
        }

        public virtual void ChangePresentation(MvxPresentationHint hint)
        {
            var close = hint as MvxClosePresentationHint;
            if (close != null)
            {
                Close(close.ViewModelToClose);
                return;
            }
            MvxTrace.Warning("Hint {0} not handled", hint.GetType().Name);
        }

        // Finishes the top activity when it shows that view model.
        public virtual void Close(IMvxViewModel viewModel)
        {
            var activity = Activity;
            var view = activity as IMvxView;
            if (view == null || !ReferenceEquals(view.ViewModel, viewModel))
            {
                MvxTrace.Warning("The top activity does not show {0}; not closed", viewModel?.GetType().Name);
                return;
            }
            activity.Finish();
        }
    }
}
