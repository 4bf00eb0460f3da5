using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Support.Fragging.Fragments;
using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views
{
    /// <summary>
    /// Base for bound support fragments: the layout is inflated through the binding context, and
    /// layout setup, text lookups and the shared bindings go through ViewSharedLogic, as in
    /// ActivityBase and FragmentDialogBase.
    /// </summary>
    public abstract class FragmentBase : MvxFragment, IBaseView
    {
        private View contentView;
        private string titleValue;
        private string subtitleValue;
        private readonly Dictionary<string, KeyValuePair<Type, Type>> registeredFragments = new Dictionary<string, KeyValuePair<Type, Type>>();

        public ViewSharedLogic Common { get; private set; }

        protected FragmentBase(int layoutId)
        {
            Common = new ViewSharedLogic(this, layoutId);
        }

        /// <summary>
        /// The binding context of a fragment always inflates through Android, so it is typed as
        /// such for the view holders that need its layout inflater.
        /// </summary>
        public new IMvxAndroidBindingContext BindingContext
        {
            get { return base.BindingContext as IMvxAndroidBindingContext; }
            set { base.BindingContext = value; }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Common.OnCreate();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            contentView = this.BindingInflate(Common.LayoutId, container, false);
            return contentView;
        }

        /// <summary>
        /// Shared view setup runs once the layout exists, and the subclass bindings after it.
        /// </summary>
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            contentView = view;
            Common.OnViewCreated();
            OnBinding();
        }

        /// <summary>
        /// The view model is started on every resume, as in the other view bases.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            var viewModel = ViewModel as BaseViewModel;
            if (viewModel != null)
                viewModel.StartViewModel();
        }

        public override void OnViewModelSet()
        {
            base.OnViewModelSet();
            var viewModel = ViewModel as BaseViewModel;
            if (viewModel != null)
                viewModel.PresentationObject = this;
        }

        protected virtual void OnBinding()
        {
        }

        /// <summary>
        /// Child fragments shown by view model: the tag names which fragment type shows which view
        /// model type.
        /// </summary>
        public void RegisterFragment(string tag, Type viewModelType, Type fragmentType)
        {
            registeredFragments[tag] = new KeyValuePair<Type, Type>(viewModelType, fragmentType);
        }

        /// <summary>
        /// Title and subtitle belong to the hosting activity's toolbar; a value set before the
        /// fragment is attached is kept and handed over when the view is created.
        /// </summary>
        public string Title
        {
            get { return titleValue; }
            set
            {
                titleValue = value;
                var host = Activity as IBaseView;
                if (host != null && host != this)
                    host.Title = value;
            }
        }

        public string Subtitle
        {
            get { return subtitleValue; }
            set
            {
                subtitleValue = value;
                var host = Activity as IBaseView;
                if (host != null && host != this)
                    host.Subtitle = value;
            }
        }

        /// <summary>
        /// Leaves this fragment: pops it when the back stack holds it, otherwise finishes the
        /// hosting activity.
        /// </summary>
        public virtual void Close()
        {
            var manager = FragmentManager;
            if (manager != null && manager.BackStackEntryCount > 0)
                manager.PopBackStack();
            else if (Activity != null)
                Activity.Finish();
        }

        /// <summary>
        /// Null before the fragment's view exists.
        /// </summary>
        public View FindViewById(int id)
        {
            var view = View ?? contentView;
            return view != null ? view.FindViewById(id) : null;
        }

        public TView FindViewById<TView>(int id) where TView : View
        {
            var view = View ?? contentView;
            return view != null ? view.FindViewById<TView>(id) : null;
        }

        BaseViewModel IBaseView.ViewModel
        {
            get { return DataContext as BaseViewModel; }
        }

        Activity IBaseView.Activity
        {
            get { return Activity; }
        }

        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            var activity = Activity as AppCompatActivity;
            if (activity != null)
                activity.SetSupportActionBar(toolbar);
        }

        public Android.Support.V7.App.ActionBar SupportActionBar
        {
            get
            {
                var activity = Activity as AppCompatActivity;
                return activity != null ? activity.SupportActionBar : null;
            }
        }

        public virtual void SetupToolbar(Android.Support.V7.Widget.Toolbar toolbar)
        {
        }

        public virtual void OnViewCreated()
        {
        }

        public string GetButtonText(string key)
        {
            return Common.GetButtonText(key);
        }

        /// <summary>
        /// A button label kept as an Android string resource.
        /// </summary>
        public string GetButtonText(int resId)
        {
            return GetString(resId);
        }

        public string GetText(string key)
        {
            return Common.GetText(key);
        }

        public string GetCommonText(string key)
        {
            return Common.GetCommonText(key);
        }
    }

    public abstract class FragmentBase<TViewModel> : FragmentBase where TViewModel : BaseViewModel
    {
        protected FragmentBase(int layoutId)
            : base(layoutId)
        {
        }

        /// <summary>
        /// Casts the base view model; a view model of another type throws on read.
        /// </summary>
        public new TViewModel ViewModel
        {
            get { return (TViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }
    }
}
