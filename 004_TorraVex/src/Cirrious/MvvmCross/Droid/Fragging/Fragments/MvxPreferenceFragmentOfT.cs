/*
 * Typed preference fragment: ViewModel is exposed as TViewModel and is read and written through
 * the untyped base property.
 */
using Cirrious.MvvmCross.Droid.FullFragging.Fragments;
using Cirrious.MvvmCross.ViewModels;

namespace Cirrious.MvvmCross.Droid.Fragging.Fragments
{
    public abstract class MvxPreferenceFragment<TViewModel>
        : MvxPreferenceFragment
          , IMvxFragmentView<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            // A stored view model of a different type makes this cast throw.
            get { return (TViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }
    }
}
