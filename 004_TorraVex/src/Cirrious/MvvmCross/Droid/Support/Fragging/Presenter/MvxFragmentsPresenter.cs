/*
 * Routes MvvmCross show requests on Android. A view model type registered against an
 * IMvxFragmentHost goes to that host, with the request serialized into a Bundle. Every other
 * request starts an activity through the base presenter. Hosts are kept per view model type in one
 * dictionary, so a host must be registered before its requests arrive.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Exceptions;
using Cirrious.MvvmCross.Droid.Presenters;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Platform;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Droid.Support.Fragging.Presenter
{
    public interface IMvxFragmentHost
    {
        /// <summary>
        /// Returning false sends the request on to the base presenter, which starts an activity
        /// instead.
        /// </summary>
        bool Show(MvxViewModelRequest request, Bundle bundle);
    }

    public interface IMvxFragmentsPresenter
    {
        void RegisterViewModelAtHost<TViewModel>(IMvxFragmentHost host) where TViewModel : IMvxViewModel;

        void UnRegisterViewModelAtHost<TViewModel>() where TViewModel : IMvxViewModel;
    }

    /// <summary>
    /// Android presenter that hands the requests for view models registered at a fragment host
    /// to that host (with the serialized request in a bundle); every other request starts an
    /// activity as usual.
    /// </summary>
    public class MvxFragmentsPresenter : MvxAndroidViewPresenter, IMvxFragmentsPresenter
    {
        public const string ViewModelRequestBundleKey = "__mvxViewModelRequest";

        /// <summary>
        /// Holds one host per view model type, so registering the same type again replaces the
        /// earlier host.
        /// </summary>
        private readonly Dictionary<Type, IMvxFragmentHost> _hosts = new Dictionary<Type, IMvxFragmentHost>();

        public override void Show(MvxViewModelRequest request)
        {
            IMvxFragmentHost host;
            if (_hosts.TryGetValue(request.ViewModelType, out host))
            {
                // This is resolved on every routed request, so the navigation serializer must
                // already be registered with Mvx.
                var serializer = Mvx.Resolve<IMvxNavigationSerializer>();
                var bundle = new Bundle();
                bundle.PutString(ViewModelRequestBundleKey, serializer.Serializer.SerializeObject(request));
                // A host that declines has still received the bundle, and the request then falls
                // through to base.Show.
                if (host.Show(request, bundle))
                    return;
            }

            base.Show(request);
        }

        public void RegisterViewModelAtHost<TViewModel>(IMvxFragmentHost host) where TViewModel : IMvxViewModel
        {
            _hosts[typeof(TViewModel)] = host;
        }

        public void UnRegisterViewModelAtHost<TViewModel>() where TViewModel : IMvxViewModel
        {
            _hosts.Remove(typeof(TViewModel));
        }
    }
}
