// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.ViewModels.MvxViewModel: the view model base. The
// locator calls Init(IMvxBundle) and then, by convention, the view model's own Init(...) methods
// with the request's parameters, ReloadState when there is a saved state, and Start.
namespace Cirrious.MvvmCross.ViewModels
{
    public abstract class MvxViewModel : MvxNavigatingObject, IMvxViewModel
    {
        protected MvxViewModel()
        {
        }

        public MvxRequestedBy RequestedBy { get; set; }

        public void Init(IMvxBundle parameters)
        {
            InitFromBundle(parameters);
        }

        public void ReloadState(IMvxBundle state)
        {
            ReloadFromBundle(state);
        }

        public virtual void Start()
        {
        }

        protected virtual void InitFromBundle(IMvxBundle parameters)
        {
        }

        protected virtual void ReloadFromBundle(IMvxBundle state)
        {
        }

        protected bool Close(IMvxViewModel viewModel)
        {
            return ChangePresentation(new MvxClosePresentationHint(viewModel));
        }
    }
}
