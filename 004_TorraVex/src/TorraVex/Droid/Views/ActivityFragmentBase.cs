using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.Droid.Support.AppCompat;
using Cirrious.MvvmCross.Droid.Support.Fragging.Presenter;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Services.Social;
using TorraVex.Core.ViewModels;
using Xamarin.Facebook;
using Fragment = Android.Support.V4.App.Fragment;

namespace TorraVex.Droid.Views
{
    /// <summary>
    /// Activity base that hosts fragment-backed view models: the presenter hands it requests
    /// through Show, the fragment type for a view model comes from RegisterFragment or from
    /// IFragmentTypeLookup, and ShowFragment places it in a container. Layout setup and text
    /// lookup go through ViewSharedLogic, as in ActivityBase. Activity results go to the Facebook
    /// callback manager and the Google account picker callback.
    /// </summary>
    public abstract class ActivityFragmentBase : MvxActivityCompat, IBaseView, IMvxFragmentHost
    {
        /// <summary>
        /// A fragment registered under a tag: its type, the view model type it shows and the view
        /// model waiting to be handed to it by ShowFragment.
        /// </summary>
        class FragmentRegistration
        {
            public Type FragmentType;
            public Type ViewModelType;
            public IMvxViewModel ViewModel;
        }

        readonly Dictionary<string, FragmentRegistration> registeredFragments = new Dictionary<string, FragmentRegistration>();

        public ViewSharedLogic Common { get; private set; }

        public ICallbackManager callbackManager;

        public AccountManagerCallback AccountCallback { get; private set; }

        protected ActivityFragmentBase(int layoutId)
        {
            Common = new ViewSharedLogic(this, layoutId);
            callbackManager = CallbackManagerFactory.Create();
            AccountCallback = new AccountManagerCallback(this);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Common.OnCreate runs before SetContentView and OnViewCreated after it, as in
            // ActivityBase.
            Common.OnCreate();

            SetContentView(Common.LayoutId);

            Common.OnViewCreated();

            OnBinding();
        }

        protected override void OnResume()
        {
            base.OnResume();

            var viewModel = ViewModel as BaseViewModel;
            if (viewModel != null)
                viewModel.StartViewModel();
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();

            var viewModel = ViewModel as BaseViewModel;
            if (viewModel != null)
                viewModel.PresentationObject = this;
        }

        protected virtual void OnBinding()
        {
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            callbackManager.OnActivityResult(requestCode, (int)resultCode, data);

            if (requestCode == AccountManagerCallback.REQUEST_TOKEN)
            {
                if (resultCode == Result.Ok && data != null)
                    AccountCallback.OnGetToken(data);
                else
                    AccountCallback.OnCanceled();
            }
        }

        #region Fragments

        public void RegisterFragment<TFragment, TViewModel>(string tag)
            where TFragment : Fragment
            where TViewModel : IMvxViewModel
        {
            RegisterFragment(tag, typeof(TViewModel), typeof(TFragment));
        }

        public void RegisterFragment(string tag, Type viewModelType, Type fragmentType)
        {
            registeredFragments[tag] = new FragmentRegistration { FragmentType = fragmentType, ViewModelType = viewModelType };
        }

        /// <summary>
        /// Takes a view model request from the presenter: finds the fragment that shows the view
        /// model (registered under the view model's type name, or found by IFragmentTypeLookup),
        /// loads the view model and keeps it for ShowFragment under that tag. False when no
        /// fragment shows that view model; subclasses then place nothing.
        /// </summary>
        public virtual bool Show(MvxViewModelRequest request, Bundle bundle)
        {
            var tag = request.ViewModelType.Name;

            FragmentRegistration registration;
            if (!registeredFragments.TryGetValue(tag, out registration) || registration.ViewModelType != request.ViewModelType)
            {
                Type fragmentType;
                if (!Mvx.Resolve<IFragmentTypeLookup>().TryGetFragmentType(request.ViewModelType, out fragmentType))
                {
                    MvxTrace.Warning("No fragment found for {0}", request.ViewModelType.Name);
                    return false;
                }

                registration = new FragmentRegistration { FragmentType = fragmentType, ViewModelType = request.ViewModelType };
                registeredFragments[tag] = registration;
            }

            registration.ViewModel = LoadViewModel(request, bundle);
            return true;
        }

        /// <summary>
        /// Places a new fragment of the type registered under the tag in the container, with the
        /// view model Show loaded for it (or one loaded from the request the bundle carries). A
        /// fragment already in the container goes on the back stack; the compact search panel, an
        /// overlay, is added over it instead of replacing it.
        /// </summary>
        public void ShowFragment(string tag, int contentId, Bundle bundle)
        {
            FragmentRegistration registration;
            if (!registeredFragments.TryGetValue(tag, out registration))
            {
                MvxTrace.Warning("No fragment registered under {0}", tag);
                return;
            }

            var viewModel = registration.ViewModel ?? LoadViewModel(RequestFromBundle(bundle, registration.ViewModelType), bundle);
            registration.ViewModel = null;

            var fragment = (Fragment)Activator.CreateInstance(registration.FragmentType);
            var view = fragment as Cirrious.MvvmCross.Views.IMvxView;
            if (view != null)
                view.ViewModel = viewModel;

            var transaction = SupportFragmentManager.BeginTransaction();
            if (SupportFragmentManager.FindFragmentById(contentId) != null)
                transaction.AddToBackStack(tag);
            if (fragment is Fragments.SearchCompactFragment)
                transaction.Add(contentId, fragment, tag);
            else
                transaction.Replace(contentId, fragment, tag);
            transaction.Commit();
        }

        IMvxViewModel LoadViewModel(MvxViewModelRequest request, Bundle bundle)
        {
            IMvxSavedStateConverter savedStateConverter;
            var savedState = bundle != null && Mvx.TryResolve(out savedStateConverter) ? savedStateConverter.Read(bundle) : null;
            return Mvx.Resolve<IMvxViewModelLoader>().LoadViewModel(request, savedState);
        }

        /// <summary>
        /// The request the presenter serialized into the bundle, when it is one for that view
        /// model type; otherwise a request for it without parameters.
        /// </summary>
        static MvxViewModelRequest RequestFromBundle(Bundle bundle, Type viewModelType)
        {
            var serializedRequest = bundle != null ? bundle.GetString(AdCallbacks.StringTable.GetString(2321)) : null;
            if (serializedRequest != null)
            {
                var request = Mvx.Resolve<IMvxNavigationSerializer>().Serializer.DeserializeObject<MvxViewModelRequest>(serializedRequest);
                if (request != null && request.ViewModelType == viewModelType)
                    return request;
            }

            return new MvxViewModelRequest(viewModelType, null, null, MvxRequestedBy.Unknown);
        }

        #endregion

        public string Title
        {
            get
            {
                // The action bar may be absent, so reads return null and writes are dropped.
                if (SupportActionBar == null)
                    return null;

                return SupportActionBar.Title;
            }

            set
            {
                if (SupportActionBar != null)
                    SupportActionBar.Title = value;
            }
        }

        public string Subtitle
        {
            get
            {
                if (SupportActionBar == null)
                    return null;

                return SupportActionBar.Subtitle;
            }

            set
            {
                if (SupportActionBar != null)
                    SupportActionBar.Subtitle = value;
            }
        }

        /// <summary>
        /// Closing the activity's own view model finishes it.
        /// </summary>
        public virtual void Close()
        {
            Finish();
        }

        #region IBaseView implementation

        BaseViewModel IBaseView.ViewModel
        {
            get { return DataContext as BaseViewModel; }
        }

        public Activity Activity
        {
            get { return this; }
        }

        public virtual void SetupToolbar(Toolbar toolbar)
        {
        }

        public virtual void OnViewCreated()
        {
        }

        public string GetButtonText(string key)
        {
            return Common.GetButtonText(key);
        }

        public string GetText(string key)
        {
            return Common.GetText(key);
        }

        public string GetCommonText(string key)
        {
            return Common.GetText(key);
        }

        T IBaseView.FindViewById<T>(int id)
        {
            return base.FindViewById<T>(id);
        }

        #endregion
    }

    public abstract class ActivityFragmentBase<TViewModel> : ActivityFragmentBase where TViewModel : BaseViewModel
    {
        protected ActivityFragmentBase(int layoutId)
            : base(layoutId)
        {
        }

        public new TViewModel ViewModel
        {
            get { return (TViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }
    }
}
