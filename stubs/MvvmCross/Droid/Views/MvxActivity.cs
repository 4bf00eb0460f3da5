// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Droid.Views activities: IMvxAndroidView and
// MvxActivity, an activity that is a view: it owns an Android binding context (DataContext is the
// view model), inflates its content through it, loads its view model from the starting intent's
// request when created, reports its lifecycle to the top-activity monitor and clears its
// bindings when destroyed.
using System;
using Android.App;
using Android.OS;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.CrossCore.Droid.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Droid.Views
{
    public interface IMvxAndroidView : IMvxView, IMvxBindingContextOwner, IMvxLayoutInflater
    {
    }

    public abstract class MvxActivity : MvxEventSourceActivity, IMvxAndroidView
    {
        protected MvxActivity()
        {
            BindingContext = new MvxAndroidBindingContext(this, this);
            CreateCalled += (sender, args) => MvxActivityLifetime.OnCreate(this);
            ResumeCalled += (sender, args) => MvxActivityLifetime.OnResume(this);
            DestroyCalled += (sender, args) =>
            {
                MvxActivityLifetime.OnDestroy(this);
                BindingContext?.ClearAllBindings();
            };
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public IMvxViewModel ViewModel
        {
            get { return DataContext as IMvxViewModel; }
            set
            {
                DataContext = value;
                OnViewModelSet();
            }
        }

        protected virtual void OnViewModelSet()
        {
        }

        public override void SetContentView(int layoutResID)
        {
            SetContentView(this.BindingInflate(layoutResID, null));
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            if (ViewModel == null)
            {
                var viewModel = MvxActivityLifetime.LoadViewModel(this, bundle, typeof(IMvxViewModel));
                if (viewModel != null)
                    ViewModel = viewModel;
            }
        }
    }

    // What the MvvmCross activities share: reporting to the top-activity monitor and loading the
    // view model from the activity's intent and saved state.
    public static class MvxActivityLifetime
    {
        private static MvxAndroidLifetimeMonitor Monitor
        {
            get
            {
                IMvxAndroidCurrentTopActivity monitor;
                return Mvx.TryResolve(out monitor) ? monitor as MvxAndroidLifetimeMonitor : null;
            }
        }

        public static void OnCreate(Activity activity)
        {
            Monitor?.OnCreate(activity);
        }

        public static void OnResume(Activity activity)
        {
            Monitor?.OnResume(activity);
        }

        public static void OnDestroy(Activity activity)
        {
            Monitor?.OnDestroy(activity);
        }

        // The view model the activity's intent asks for; with no request in the intent, a new one
        // of the activity's own view model type (its generic argument or typed ViewModel), if any.
        public static IMvxViewModel LoadViewModel(Activity activity, Bundle savedInstanceState, Type viewModelTypeHint)
        {
            viewModelTypeHint = MvxAndroidViewsContainer.FindAssociatedViewModelType(activity.GetType()) ?? viewModelTypeHint;
            IMvxAndroidViewModelLoader loader;
            if (!Mvx.TryResolve(out loader))
                return null;
            IMvxSavedStateConverter converter;
            var savedState = savedInstanceState != null && Mvx.TryResolve(out converter) ? converter.Read(savedInstanceState) : null;
            return loader.Load(activity.Intent, savedState, viewModelTypeHint);
        }
    }

    // The first activity: runs the app's setup (once per process) when created, and the app start
    // when it is first resumed.
    public abstract class MvxSplashScreenActivity : MvxActivity
    {
        protected const int NoContent = 0;

        private readonly int _resourceId;
        private bool _started;

        protected MvxSplashScreenActivity(int resourceId = NoContent)
        {
            _resourceId = resourceId;
        }

        protected override void OnCreate(Bundle bundle)
        {
            MvxAndroidSetupSingleton.EnsureInitialized(ApplicationContext);
            base.OnCreate(bundle);
            if (_resourceId != NoContent)
                SetContentView(_resourceId);
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (_started)
                return;
            _started = true;
            TriggerFirstNavigate();
        }

        protected virtual void TriggerFirstNavigate()
        {
            Mvx.Resolve<IMvxAppStart>().Start();
        }
    }
}
