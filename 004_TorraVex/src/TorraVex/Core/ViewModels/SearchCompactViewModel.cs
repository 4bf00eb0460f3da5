/*
 * A concrete form of the abstract search view model that adds nothing and passes its services
 * straight to the base.
 */
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Core.Services;

namespace TorraVex.Core.ViewModels
{
	public class SearchCompactViewModel : SearchViewModel
	{
		public SearchCompactViewModel (IViewModelServiceLocator serviceLocator, IMangaService mangaService) : base(serviceLocator, mangaService)
		{
		}
	}
}
