/*
 * Common contract for MvvmCross Android views: it joins the MvvmCross view, data-consumer and
 * binding-context interfaces with access to the activity, support toolbar setup, title and
 * subtitle, closing, view lookup and menu handling.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Views;
using TorraVex.Core.ViewModels;
using Android.Widget;
using Android.Views;

namespace TorraVex.Droid.Views
{
    public interface IBaseView : IMvxView, IMvxDataConsumer, IMvxBindingContextOwner
    {
        Activity Activity { get; }

        void SetSupportActionBar (Android.Support.V7.Widget.Toolbar toolbar);

        Android.Support.V7.App.ActionBar SupportActionBar { get; }
        
        void SetupToolbar(Android.Support.V7.Widget.Toolbar toolbar);

        string Title { get; set; }

        string Subtitle { get; set; }

        void Close();

        /// <summary>
        /// Typed as BaseViewModel, so every implementation must return that type or a subclass of
        /// it.
        /// </summary>
        BaseViewModel ViewModel { get; }

        View FindViewById(int id);

        /// <summary>
        /// The constraint limits TView to Android View subclasses, so the lookup returns the
        /// requested type directly.
        /// </summary>
        TView FindViewById<TView>(int id) where TView : View;

        bool OnOptionsItemSelected (IMenuItem menuItem);

        void OnViewCreated();
    }
}
