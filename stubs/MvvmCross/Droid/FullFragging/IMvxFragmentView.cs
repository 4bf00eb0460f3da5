// Stand-in for MvvmCross's Cirrious.MvvmCross.Droid.FullFragging.Fragments.IMvxFragmentView: a
// fragment that is a view (view model, data context) and owns a binding context.
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Droid.FullFragging.Fragments
{
    public interface IMvxFragmentView : IMvxBindingContextOwner, IMvxView
    {
    }

    public interface IMvxFragmentView<TViewModel> : IMvxFragmentView
        where TViewModel : class, IMvxViewModel
    {
        new TViewModel ViewModel { get; set; }
    }
}
