/*
 * Routes MvvmCross view-model requests on Android using a per-type capacity table that a subclass
 * fills in. Show looks up the request's type and, for a destination that needs a connection while
 * the device is offline, shows a dialog that offers an offline fallback instead of navigating.
 * Otherwise it does one of three things: hands the request to the current fragment host, starts a
 * container activity with the serialized request as an extra, or starts a plain activity with
 * optional shared-element transitions. ChangePresentation closes views registered under a key in
 * the parameter service, then passes every hint to the base presenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Cirrious.MvvmCross.Droid.Support.Fragging.Presenter;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;

using TorraVex.Core.ViewModels;
using TorraVex.Droid.Views.Activities;
using TorraVex.Droid.Views.Fragments;
using TorraVex.Core.Services;
using TorraVex.Droid.UI.Widgets;

namespace TorraVex.Droid.Views.Presenter
{
    /// <summary>
    /// Subclasses must assign _viewModelsCapacities before any Show call. They must also return the
    /// root and popup container types, which Show uses so that the root container is not launched
    /// from another activity.
    /// </summary>
    public abstract class BasePresenter : MvxFragmentsPresenter, IBasePresenter
    {
        protected ViewModelCapacities DefaultViewModelsCapacities;
        /// <summary>
        /// Looked up by the request's ViewModelType. A missing key or a null value makes Show throw
        /// InvalidOperationException before any navigation, and a null dictionary makes the lookup
        /// itself throw.
        /// </summary>
        protected Dictionary<Type, ViewModelCapacities> _viewModelsCapacities;
        protected Dictionary<BaseViewModel, IDictionary<String, String>> _viewModelRequestPresentationParameters = new Dictionary<BaseViewModel, IDictionary<string, string>>();
        public abstract Type RootContainerType { get; }
        public abstract Type PopupContainerType { get; }
        /// <summary>
        /// Each service is resolved from the Mvx container on the first .Value access rather than
        /// at construction, and that same instance is reused afterwards.
        /// </summary>
        private Lazy<IUserPreferenceService> _userPreferenceServiceLazy = new Lazy<IUserPreferenceService>(() => Mvx.Resolve<IUserPreferenceService>());
        private Lazy<IParameterService> _parameterServiceLazy = new Lazy<IParameterService>(() => Mvx.Resolve<IParameterService>());
        private Lazy<ITrackingService> _trackingServiceLazy = new Lazy<ITrackingService>(() => Mvx.Resolve<ITrackingService>());
        private Lazy<ILocaleService> _localeServiceLazy = new Lazy<ILocaleService>(() => Mvx.Resolve<ILocaleService>());
        private Lazy<IUIService> _uiServiceLazy = new Lazy<IUIService>(() => Mvx.Resolve<IUIService>());
        private Lazy<IMvxViewDispatcher> _viewDispatcherLazy = new Lazy<IMvxViewDispatcher>(() => Mvx.Resolve<IMvxViewDispatcher>());
        private Dictionary<String, View> _transitionAnimatedViews;

        public BasePresenter(IMvxViewModelLoader viewModelLoader)
        {
        }

        public Context CurrentContext
        {
            get
            {
                return Activity;
            }
        }

        /// <summary>
        /// Set just before calling Show: keys are transition names and values are the shared views.
        /// Show resets it to null at its end, but the offline-dialog return skips that reset, so
        /// views set before a blocked request remain for the next Show.
        /// </summary>
        public Dictionary<String, View> TransitionAnimatedViews
        {
            get { return _transitionAnimatedViews; }
            set { _transitionAnimatedViews = value; }
        }

        public Dictionary<Type, ViewModelCapacities> ViewModelsCapacities
        {
            get
            {
                return _viewModelsCapacities;
            }
        }

        public override void Show(MvxViewModelRequest request)
        {
            ViewModelCapacities viewModelCapacities;
            // Example: a request for a type absent from the table, or mapped to null, fails here
            // with the type name in the message.
            if (_viewModelsCapacities.TryGetValue(request.ViewModelType, out viewModelCapacities) == false || viewModelCapacities == null)
                throw new InvalidOperationException("No ViewModelCapacities configured for this ViewModel type: " + request.ViewModelType + ".");

            //Internet connection complientness
            if (viewModelCapacities.PersitentConnection == true)
            {
                //If there is no internet and the destination requires a persistent connection, explain that it can't be reached
                if (Reachability.InternetConnectionStatus() == NetworkStatus.NotReachable)
                {
                    //Do reachability pop up dialog
                    MessageToUser message;
                    message = new MessageToUser(_localeServiceLazy.Value.GetText("Can not connect"), _localeServiceLazy.Value.GetText("Please ensure that you have a functional wifi connection before proceeding."));
                    message.AddOption(_localeServiceLazy.Value.GetText("Retry"), () => { return true; }, MessageToUser.OptionStatus.Neutral);
                    // The Offline option dispatches a fresh request for
                    // DownloadedMangaCollectionViewModel. Its entry in TorraVexPresenter's table
                    // does not require a connection, so it passes this check instead of reopening
                    // the dialog.
                    message.AddOption(_localeServiceLazy.Value.GetText("Offline"), () => { _viewDispatcherLazy.Value.ShowViewModel(new MvxViewModelRequest(typeof(DownloadedMangaCollectionViewModel), null, null, null)); return true; }, MessageToUser.OptionStatus.Positive);
                    _uiServiceLazy.Value.ShowMessage(message);
                    // Returning here skips view tracking and the reset of TransitionAnimatedViews.
                    return;
                }
            }
            //Is Fragment viewModel
            if (viewModelCapacities.ContainerType != null)
            {
                //In fragment viewModel (on android)
                if (request.PresentationValues != null)
                {
                    // TabId is copied into ParameterValues and also stays in PresentationValues.
                    // Dictionary.Add throws ArgumentException if ParameterValues already holds a
                    // TabId.
                    if (request.PresentationValues.ContainsKey("TabId"))
                    {
                        if (request.ParameterValues == null)
                            request.ParameterValues = new Dictionary<string, string>();

                        //Move tab id to the request parameters
                        request.ParameterValues.Add("TabId", request.PresentationValues["TabId"]);
                    }
                }

                // Serialization happens after the TabId move so both branches below carry it. The
                // receiving container reads the request back from the extra under StringTable id 2321.
                var serializedRequest = TorraVex.Serializer.Serializer.SerializeObject(request);

                //IF the current activity is the container activity 
                if (Activity is Cirrious.MvvmCross.Droid.Support.Fragging.Presenter.IMvxFragmentHost &&
                    viewModelCapacities.ContainerType.IsAssignableFrom((Activity as Cirrious.MvvmCross.Droid.Support.Fragging.Presenter.IMvxFragmentHost).GetType()))
                {
                    // When the current activity is a fragment host assignable to the container
                    // type, the request is shown in place. The serialized copy is passed as a
                    // bundle extra rather than through a new intent, and WebImageLoader is not
                    // cleared on this path.
                    Bundle intentExtras = new Bundle();
                    intentExtras.PutString(AdCallbacks.StringTable.GetString(2321), serializedRequest);
                    var success = (Activity as Cirrious.MvvmCross.Droid.Support.Fragging.Presenter.IMvxFragmentHost).Show(request, intentExtras);
                }
                else
                {
                    var containerType = viewModelCapacities.ContainerType;

                    // Example: BootstrapViewModel maps to MainActivity. If it is requested while a
                    // ContainerActivity is current, containerType becomes ContainerActivity, so a
                    // new popup container opens instead of a second root.
                    if (containerType == RootContainerType)
                        containerType = PopupContainerType;

                    //Or create one
                    var intent = new Intent(CurrentContext, containerType);
                    intent.PutExtra(AdCallbacks.StringTable.GetString(2321), serializedRequest);
                    
                    WebImageLoader.ClearAllPendingRequests();
                    Activity.StartActivity(intent);
                }

            }
            else
            {
                WebImageLoader.ClearAllPendingRequests();
                // Scene transition options need API 21 (Lollipop). Older devices fall back to the
                // base presenter, and any transition views are ignored.
                if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
                {
                    //Add transitions
                    Bundle transitionBundle = null;

                    //Create transition views
                    if (TransitionAnimatedViews != null)
                    {
                        if (TransitionAnimatedViews.Count > 0)
                        {
                            // Sized to the map's count and filled in enumeration order, one Pair
                            // of (view, transition name) per entry; for example, two entries give
                            // a two-element array filled at indices 0 and 1.
                            Android.Support.V4.Util.Pair[] transitionPairs = new Android.Support.V4.Util.Pair[TransitionAnimatedViews.Count];
                            int transitionPairsIndex = 0;
                            foreach (KeyValuePair<String, View> transitionAnimatedViewPair in TransitionAnimatedViews)
                            {
                                transitionPairs[transitionPairsIndex++] = Android.Support.V4.Util.Pair.Create(transitionAnimatedViewPair.Value, transitionAnimatedViewPair.Key);
                            }

                            var transitionBundleCreator = Android.Support.V4.App.ActivityOptionsCompat.MakeSceneTransitionAnimation(Activity, transitionPairs);
                            transitionBundle = transitionBundleCreator.ToBundle();
                        }
                    }

                    // transitionBundle stays null when no transition views were set, and
                    // ShowWithOptions then starts the activity without options.
                    ShowWithOptions(request, transitionBundle);
                }
                else
                {
                    base.Show(request);
                }
            }

            //Transition views need to be nulled
            TransitionAnimatedViews = null;

            // Tracks by the short type name, e.g. "HomeViewModel", after every branch that did not
            // return early.
            _trackingServiceLazy.Value.TrackView(request.ViewModelType.Name);        
        }

        /// <summary>
        /// Builds the intent the base presenter creates for the request and starts it from the
        /// current activity, attaching options only when they are non-null. With no current
        /// activity it logs a warning and shows nothing.
        /// </summary>
        protected void ShowWithOptions(MvxViewModelRequest request, Bundle options)
        {
            Intent intent = this.CreateIntentForRequest(request);
            var activity = this.Activity;
            if (activity == null)
            {
                MvxTrace.Warning("Failed to show in non-existing or stopped Activity");
                return;
            }
            if (options != null)
                activity.StartActivity(intent, options);
            else
                activity.StartActivity(intent);
        }

        public override void ChangePresentation(MvxPresentationHint hint)
        {
            // The hint's key identifies an object stored in the parameter service. Only
            // FragmentBase and ActivityFragmentBase instances are closed; a result of any other
            // type, or null, is skipped.
            if (hint is ClosePresentationHint)
            {
                //If this has been created locally, Close the containing activity - Identified by the unique key
                ClosePresentationHint viewHint = hint as ClosePresentationHint;

                //Get the event call from the parameter service
                var checkEvent = _parameterServiceLazy.Value.Retrieve(new ParameterKey() { Key = viewHint.PresentationObjectKey });

                if (checkEvent is FragmentBase)
                    (checkEvent as FragmentBase).Close();
                else if (checkEvent is ActivityFragmentBase)
                    (checkEvent as ActivityFragmentBase).Close();

                // Local user preferences are saved after every close hint, whether or not anything
                // was closed.
                _userPreferenceServiceLazy.Value.SaveLocal();
            }

            // Every hint, close hints included, is also passed to the base presenter.
            base.ChangePresentation(hint);
        }
    }
}
