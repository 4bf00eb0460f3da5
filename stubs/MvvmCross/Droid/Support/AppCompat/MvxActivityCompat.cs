// Stand-in for MvvmCross-AndroidSupport's Cirrious.MvvmCross.Droid.Support.AppCompat.MvxActivityCompat:
// an AppCompat activity that is a view (binding context, DataContext/ViewModel, content inflated
// through the binding context, view model loaded from the starting intent, lifecycle reported to
// the top-activity monitor, bindings cleared when destroyed), like MvxActivity.
using Android.OS;
using Android.Support.V7.App;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;

namespace Cirrious.MvvmCross.Droid.Support.AppCompat
{
    public abstract class MvxActivityCompat : AppCompatActivity, IMvxAndroidView
    {
        protected MvxActivityCompat()
        {
            BindingContext = new MvxAndroidBindingContext(this, this);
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
            MvxActivityLifetime.OnCreate(this);
            if (ViewModel == null)
            {
                // The view model comes only from the intent's request or from the activity's own
                // view model type, whereas MvvmCross's activities first take one kept for this
                // bundle in IMvxSingleViewModelCache.
                var viewModel = MvxActivityLifetime.LoadViewModel(this, bundle, typeof(IMvxViewModel));
                if (viewModel != null)
                    ViewModel = viewModel;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            MvxActivityLifetime.OnResume(this);
        }

        protected override void OnDestroy()
        {
            MvxActivityLifetime.OnDestroy(this);
            base.OnDestroy();
            BindingContext?.ClearAllBindings();
        }
    }
}
