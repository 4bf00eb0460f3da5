// Stand-in for MvvmCross-AndroidSupport's Cirrious.MvvmCross.Droid.Support.Fragging.Fragments
// fragments: MvxFragment, MvxFragment<TViewModel> and MvxDialogFragment are support fragments that
// are views: each owns an Android binding context (inflating through its activity's layout
// inflater) whose DataContext is the view model; setting ViewModel calls OnViewModelSet. Which
// view model a fragment gets is up to its host. The bindings made for the fragment's view are
// cleared when the view is destroyed.
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.FullFragging.Fragments;
using Cirrious.MvvmCross.ViewModels;

namespace Cirrious.MvvmCross.Droid.Support.Fragging.Fragments
{
    public class MvxFragment : Fragment, IMvxFragmentView, IMvxLayoutInflater
    {
        public MvxFragment()
        {
            BindingContext = new MvxAndroidBindingContext(null, this);
        }

        public IMvxBindingContext BindingContext { get; set; }

        public LayoutInflater LayoutInflater
        {
            get { return Activity != null ? Activity.LayoutInflater : null; }
        }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public virtual IMvxViewModel ViewModel
        {
            get { return DataContext as IMvxViewModel; }
            set
            {
                DataContext = value;
                OnViewModelSet();
            }
        }

        public virtual void OnViewModelSet()
        {
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            BindingContext?.ClearAllBindings();
        }
    }

    public abstract class MvxFragment<TViewModel> : MvxFragment, IMvxFragmentView<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            get { return (TViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }
    }

    public class MvxDialogFragment : DialogFragment, IMvxFragmentView, IMvxLayoutInflater
    {
        public MvxDialogFragment()
        {
            BindingContext = new MvxAndroidBindingContext(null, this);
        }

        public IMvxBindingContext BindingContext { get; set; }

        public LayoutInflater LayoutInflater
        {
            get { return Activity != null ? Activity.LayoutInflater : null; }
        }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public virtual IMvxViewModel ViewModel
        {
            get { return DataContext as IMvxViewModel; }
            set
            {
                DataContext = value;
                OnViewModelSet();
            }
        }

        public virtual void OnViewModelSet()
        {
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            BindingContext?.ClearAllBindings();
        }

        // The binding context exists from construction; one that was set to null is made again.
        protected void EnsureBindingContextSet(Bundle savedInstanceState)
        {
            if (BindingContext == null)
                BindingContext = new MvxAndroidBindingContext(null, this);
        }
    }
}
