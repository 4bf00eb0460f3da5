using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore.Exceptions;
using Cirrious.MvvmCross.Droid.Presenters;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Platform;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Droid.Support.Fragging.Presenter
{
    /// <summary>
    /// Hosts that can display a fragment-backed view model. Show returns a bool, so a host can
    /// signal whether it handled the request.
    /// </summary>
    public interface IMvxFragmentHost
    {
        bool Show(MvxViewModelRequest request, Bundle bundle);
    }

    public interface IMvxFragmentsPresenter
    {
        /// <summary>
        /// Registration is keyed only by view-model type. UnRegister takes no host, so the
        /// presenter cannot tell hosts apart when removing one for the same type.
        /// </summary>
        void RegisterViewModelAtHost<TViewModel>(IMvxFragmentHost host) where TViewModel : IMvxViewModel;

        void UnRegisterViewModelAtHost<TViewModel>() where TViewModel : IMvxViewModel;
    }
}
