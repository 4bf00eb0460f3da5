/*
 * Root view model that only navigates: ShowMenu opens the navigation menu and StartFirstViewModel
 * opens the bootstrap screen, with no parameters passed to either.
 */
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Services;

namespace TorraVex.Core.ViewModels
{
    public class MainViewModel : BaseViewModel
    {
        public MainViewModel(IViewModelServiceLocator serviceLocator, IMangaService mangaService, ISystemService systemService)
            : base(serviceLocator)
        {
        }

        public void ShowMenu()
        {
            ShowViewModel<NavigationMenuViewModel>();
        }

        public void StartFirstViewModel() {

            ShowViewModel<BootstrapViewModel>();
        }
    }
}
