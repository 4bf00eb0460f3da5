// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Views: the view dispatcher (the main-thread
// dispatcher that also takes navigation requests and hints to the presenter), the presenter
// interface and IMvxView (a view with a view model).
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.ViewModels;

namespace Cirrious.MvvmCross.Views
{
    public interface IMvxViewDispatcher : IMvxMainThreadDispatcher
    {
        bool ShowViewModel(MvxViewModelRequest request);
        bool ChangePresentation(MvxPresentationHint hint);
    }

    public interface IMvxViewPresenter
    {
        void Show(MvxViewModelRequest request);
        void ChangePresentation(MvxPresentationHint hint);
    }

    public interface IMvxView : IMvxDataConsumer
    {
        IMvxViewModel ViewModel { get; set; }
    }
}
