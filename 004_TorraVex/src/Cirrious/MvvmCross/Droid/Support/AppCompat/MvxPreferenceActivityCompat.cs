using Android.OS;
using Android.Support.V7.App;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;

namespace Cirrious.MvvmCross.Droid.Support.AppCompat
{
    /// <summary>
    /// An AppCompat activity (support action bar) that hosts preference fragments and is an
    /// MvvmCross view: it owns a binding context whose DataContext is its view model, inflates its
    /// content through it, and reports its lifecycle to the top-activity monitor.
    /// </summary>
    public abstract class MvxPreferenceActivityCompat : AppCompatActivity, IMvxAndroidView
    {
        protected MvxPreferenceActivityCompat()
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
        }
    }
}
