/*
 * Base for preference-screen activities that build their content from an MvvmCross view model
 * request. OnCreate sets up the shared view logic and layout, reads the serialized request from
 * the starting intent, stores the raw text in a bundle and passes both to Show. Show loads the
 * view model, asks the subclass for a preference fragment and places it in the content container.
 * Activity results are forwarded to a callback manager, and the toolbar Home button either pops
 * the back stack or finishes.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Cirrious.CrossCore;
using TorraVex.Core;
using TorraVex.Core.ViewModels;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.Droid.Support.AppCompat;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;
using AdCallbacks;
using Xamarin.Facebook;

namespace TorraVex.Droid.Views
{
	public abstract class ActivityPreferenceBase : MvxPreferenceActivityCompat, IBaseView
	{
		public ViewSharedLogic Common { get; private set; }
        /// <summary>
        /// Id of the container that receives the preference fragment.
        /// </summary>
        int _contentId;

        /// <summary>
        /// Created with each instance; OnActivityResult passes every result to it after the base
        /// handling.
        /// </summary>
        public ICallbackManager callbackManager = CallbackManagerFactory.Create();

        public ActivityPreferenceBase(int layoutId, int contentId)
        {
            _contentId = contentId;
			Common = new ViewSharedLogic (this, layoutId);
		}

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Common.OnCreate();

            SetContentView(Common.LayoutId);

            Common.OnViewCreated();

            var navigationSerializer = Mvx.Resolve<IMvxNavigationSerializer>();
            // The extra holds the request as serialized text; the same text is stored in the
            // bundle under MvvmCross's view model request key before Show receives it.
            var requestText = Intent.GetStringExtra(StringTable.GetString(2321));
            var request = navigationSerializer.Serializer.DeserializeObject<MvxViewModelRequest>(requestText);
            var bundle = new Bundle();
            bundle.PutString(MvxAndroidViewsConstants.ViewModelRequestBundleKey, requestText);

            Show(request, bundle);
        }

        protected bool Show(MvxViewModelRequest request, Bundle bundle)
        {
            var savedState = Mvx.Resolve<IMvxSavedStateConverter>();
            var viewModelLoader = Mvx.Resolve<IMvxViewModelLoader>();
            // Saved state read from the bundle goes to the loader together with the request.
            var state = savedState.Read(bundle);
            var viewModel = viewModelLoader.LoadViewModel(request, state);
            var fragment = CreateFragment(viewModel);
            // A null fragment from the subclass means this activity does not handle the view
            // model, so nothing is shown.
            if (fragment == null)
                return false;

            fragment.DataContext = viewModel;

            SetPreferenceFragment(fragment);

            return true;
        }

        protected abstract MvxPreferenceFragment CreateFragment(IMvxViewModel vm);

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    {
                        // On API 12 or later a pending back stack entry is popped first; otherwise
                        // Home finishes the activity.
                        if (DeviceUtils.IsAtLeastApi12())
                            if (FragmentManager.BackStackEntryCount > 0)
                            {
                                FragmentManager.PopBackStack();
                                return true;
                            }

                        Finish();
                    }
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        public void SetPreferenceFragment(Android.Preferences.PreferenceFragment preferenceFragment, bool force = false)
        {
            // An existing fragment in the container is kept unless force is true, so a repeated
            // call without force does nothing.
            if (FragmentManager.FindFragmentById(_contentId) != null && !force)
                return;

            var transaction = FragmentManager.BeginTransaction();
            transaction.Replace(_contentId, preferenceFragment);
            transaction.Commit();
        }

		public string Title 
		{ 
			get 
			{
				if (SupportActionBar == null)
				{
					return null;
				}

				return SupportActionBar.Title;
			} 

			set
			{
				if (SupportActionBar != null)
				{
					SupportActionBar.Title = value;
				}
			}
		}

        public string Subtitle
        {
            get
            {
                if (SupportActionBar == null)
                {
                    return null;
                }

                return SupportActionBar.Subtitle;
            }

            set
            {
                if (SupportActionBar != null)
                {
                    SupportActionBar.Subtitle = value;
                }
            }
        }

		#region IBaseView implementation

        T IBaseView.FindViewById<T>(int id)
        {
            // Uses as, so a view of another type yields null rather than an exception.
            return FindViewById(id) as T;
        }

		public virtual void Close()
		{
		}

		BaseViewModel IBaseView.ViewModel {
			get {
				// Always null here, unlike ActivityBase, which returns its DataContext.
				return null;
			}
		}

		public Activity Activity {
			get {
				return this;
			}
		}

		public virtual void SetupToolbar(Toolbar toolbar)
		{
		}

        public virtual void OnViewCreated()
        { 
        }

        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            callbackManager.OnActivityResult(requestCode, (int)resultCode, data);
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

		#endregion
	}
}
