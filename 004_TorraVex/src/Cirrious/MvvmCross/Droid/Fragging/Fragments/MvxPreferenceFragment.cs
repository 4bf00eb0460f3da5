/*
 * A preference fragment that stores a data context and, when its binding context is a data
 * consumer, passes each new value on to it. ViewModel is the same stored object read as an
 * IMvxViewModel. Setting ViewModel stores it through DataContext and then calls OnViewModelSet,
 * which subclasses override to react.
 */
using Android.OS;
using Android.Preferences;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments.EventSource;
using Cirrious.MvvmCross.Droid.FullFragging.Fragments;
using Cirrious.MvvmCross.ViewModels;

namespace Cirrious.MvvmCross.Droid.Fragging.Fragments
{
    public abstract class MvxPreferenceFragment
        : MvxEventSourcePreferenceFragment
          , IMvxFragmentView
    {
        protected MvxPreferenceFragment()
        {
            // Listeners are attached in the constructor, so they are in place before any lifecycle
            // callback runs.
            this.AddEventListeners();
        }

        #region Property DataContext

        private object dataContextValue;

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get { return dataContextValue; }
            set
            {
                dataContextValue = value;
                // If BindingContext is null or is not a data consumer, the value is only kept in
                // the field.
                var consumer = BindingContext as IMvxDataConsumer;
                if (consumer != null)
                    consumer.DataContext = value;
            }
        }

        public virtual IMvxViewModel ViewModel
        {
            // Returns null when the stored object is not an IMvxViewModel.
            get { return DataContext as IMvxViewModel; }
            set
            {
                DataContext = value;
                OnViewModelSet();
            }
        }

        protected void EnsureBindingContextSet(Bundle savedInstanceState)
        {
            this.EnsureBindingContextIsSet(savedInstanceState);
        }

        public virtual void OnViewModelSet()
        {
        }

        #endregion
    }
}
