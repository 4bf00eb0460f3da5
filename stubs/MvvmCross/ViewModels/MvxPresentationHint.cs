// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.ViewModels presentation hints: what a view model
// asks the presenter to change (MvxClosePresentationHint: close that view model's view).
namespace Cirrious.MvvmCross.ViewModels
{
    public abstract class MvxPresentationHint
    {
    }

    public class MvxClosePresentationHint : MvxPresentationHint
    {
        public MvxClosePresentationHint(IMvxViewModel viewModelToClose)
        {
            ViewModelToClose = viewModelToClose;
        }

        public IMvxViewModel ViewModelToClose { get; private set; }
    }
}
