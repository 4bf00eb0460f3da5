/*
 * Base dialog fragment for MvvmCross view models. The constructor stores a layout id in a
 * shared-logic helper. OnCreateDialog inflates that layout with bindings, passes the view to a
 * subclass to wrap in a Dialog, and then calls the OnBinding hook. OnViewModelSet links a
 * BaseViewModel back to this fragment and OnResume starts it. A nested listener routes button
 * presses to three overridable handlers, a generic subclass exposes the view model under its
 * concrete type, and text lookups go through the shared helper.
 */
using System;
using Android.OS;
using Cirrious.MvvmCross.Droid.Support.Fragging.Fragments;
using Cirrious.MvvmCross.Binding.BindingContext;
using Android.Views;
using Cirrious.MvvmCross.Droid.Views;
using TorraVex.Droid.Utilities;
using Android.Widget;
using I18N = TorraVex.Strings.I18NStrings;
using Android.App;
using TorraVex.Core.ViewModels;
using Cirrious.MvvmCross.ViewModels;
using Android.Content;
using Android.Support.V7.App;
using TorraVex.Core.Services;
using TorraVex.Core.Models;
using Android.Support.V7.Widget;

namespace TorraVex.Droid.Views
{
    public abstract class FragmentDialogBase : MvxDialogFragment, IBaseView
    {
        /// <summary>
        /// Created in the constructor, so the layout id and shared logic already exist when
        /// OnCreate and OnCreateDialog use them.
        /// </summary>
        public ViewSharedLogic Common { get; private set; }
        public IViewModelServiceLocator Services { get; private set; }

        protected enum ButtonType
        {
            Neutral,
            Positive,
            Negative,
        }

        /// <summary>
        /// Java-backed click listener that can be attached to any view; the button type fixed at
        /// construction picks which of the three handlers runs, and any other value does nothing.
        /// </summary>
        protected class ButtonClickListener : Java.Lang.Object, View.IOnClickListener
        {
            FragmentDialogBase dialog;
            ButtonType buttonType;


            public ButtonClickListener(FragmentDialogBase dialog, ButtonType buttonType)
            {
                this.dialog = dialog;
                this.buttonType = buttonType;
            }

            public void OnClick(View v)
            {
                switch (buttonType)
                {
                    case ButtonType.Neutral:
                        dialog.OnNeutralButtonClick();
                        break;

                    case ButtonType.Positive:
                        dialog.OnPositiveButtonClick();
                        break;

                    case ButtonType.Negative:
                        dialog.OnNegativeButtonClick();
                        break;

                    default:
                        break;
                }
            }
        }


        protected FragmentDialogBase(int layoutId)
        {
            Common = new ViewSharedLogic(this, layoutId);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Common.OnCreate();
        }


        public override void OnResume()
        {
            base.OnResume();
            // Only BaseViewModel instances are started. Because this runs on every resume,
            // StartViewModel can be called more than once over a dialog's life.
            if (ViewModel is BaseViewModel)
            {
                ((BaseViewModel)ViewModel).StartViewModel();
            }
        }

        public override void OnViewModelSet()
        {
            base.OnViewModelSet();
            // Gives the view model a reference to this fragment as its PresentationObject.
            if (this.ViewModel is BaseViewModel)
            {
                ((BaseViewModel)this.ViewModel).PresentationObject = this;
            }
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // The binding context has to exist before BindingInflate, or the inflated views'
            // bindings would have nothing to attach to.
            EnsureBindingContextSet(savedInstanceState);

            // Inflated with no parent; the subclass places the view into the dialog it builds.
            var view = this.BindingInflate(Common.LayoutId, null);
            var dialog = CreateDialogFromView(view);
            // Runs after the subclass has built the dialog, and OnBinding runs last, so bindings
            // are applied to views the subclass has already looked up.
            Common.OnViewCreated();

            OnBinding();

            return dialog;
        }

        /// <summary>
        /// Subclasses get the inflated view directly. FindViewById below goes through this.View and
        /// returns null whenever that is null.
        /// </summary>
        protected abstract Dialog CreateDialogFromView(View view);

        protected virtual void OnBinding()
        {
        }




        public string Title { get; set; }

        public string Subtitle { get; set; }

        public View FindViewById(int id)
        {
            if (this.View != null)
            {
                return this.View.FindViewById(id);
            }

            return null;
        }

        public TView FindViewById<TView>(int id) where TView : View
        {
            if (this.View != null)
            {
                return this.View.FindViewById<TView>(id);
            }

            return null;
        }

        public virtual void Close()
        {

        }

        /// <summary>
        /// Returns null when the DataContext is not a BaseViewModel.
        /// </summary>
        BaseViewModel IBaseView.ViewModel
        {
            get { return DataContext as BaseViewModel; }
        }

        public new Activity Activity
        {
            get { return base.Activity; }
        }

        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {

        }

        public Android.Support.V7.App.ActionBar SupportActionBar
        {
            get
            {
                // With a host activity that is not an ActivityFragmentBase, the as-cast gives null
                // and reading SupportActionBar throws NullReferenceException.
                return (this.Activity as ActivityFragmentBase).SupportActionBar;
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

        public string GetText(string key)
        {
            return Common.GetText(key);
        }

        /// <summary>
        /// Goes through the same Common.GetText as GetText, so both return the same string for a
        /// key.
        /// </summary>
        public string GetCommonText(string key)
        {
            return Common.GetText(key);
        }

        protected virtual void OnPositiveButtonClick()
        {
        }

        protected virtual void OnNegativeButtonClick()
        {
        }

        protected virtual void OnNeutralButtonClick()
        {
        }



    }

    public abstract class FragmentDialogBase<TViewModel> : FragmentDialogBase where TViewModel : BaseViewModel
    {
        protected FragmentDialogBase(int layoutId)
             : base(layoutId)
        {
        }


        /// <summary>
        /// The getter casts, so a view model of another type throws InvalidCastException, while
        /// null passes through.
        /// </summary>
        public new TViewModel ViewModel
        {
            get { return (TViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }
    }
}
