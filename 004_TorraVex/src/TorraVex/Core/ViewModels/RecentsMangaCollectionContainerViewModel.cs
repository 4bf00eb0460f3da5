/*
 * Keeps two recents lists side by side, one for viewed mangas and one for read mangas, and sends
 * type switches and clear-all requests to the list that matches CurrentType. The constructor
 * builds both children through the IoC container and fixes each one's type. A child's CurrentType
 * setter fetches only when the value actually changes.
 */
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.CrossCore;
using TorraVex.Core.Models;
using TorraVex.Core.Services;

namespace TorraVex.Core.ViewModels
{
	public class RecentsMangaCollectionContainerViewModel : BaseViewModel
	{
		private RecentsMangaType _currentType;
		private MvxCommand _clearAllRecentsCommand;

		public RecentsMangaCollectionContainerViewModel (IViewModelServiceLocator serviceLocator):base(serviceLocator) 
		{
			this.ViewedMangasViewModel = Mvx.IocConstruct<RecentsMangaCollectionViewModel> ();
			this.ViewedMangasViewModel.CurrentType = RecentsMangaType.View;

			this.ReadMangasViewModel = Mvx.IocConstruct<RecentsMangaCollectionViewModel> ();
			this.ReadMangasViewModel.CurrentType = RecentsMangaType.Read;
		}

		public RecentsMangaCollectionViewModel ViewedMangasViewModel { get; private set; }

		public RecentsMangaCollectionViewModel ReadMangasViewModel { get; private set; }

		public RecentsMangaType CurrentType {
			get {
				return _currentType;
			}
			set {
				// Selecting the type that is already current does nothing: there is no re-fetch
				// and no change notification.
				if (_currentType == value) {
					return;
				}
				_currentType = value;
				// Only the list for the newly selected type is re-fetched. The other list keeps
				// whatever it last loaded.
				if (CurrentType == RecentsMangaType.View) {
					ViewedMangasViewModel.FetchRecentMangas();
				} else {
					ReadMangasViewModel.FetchRecentMangas();
				}
				RaisePropertyChanged (() => CurrentType);
			}
		}

		public ICommand ClearAllRecentsCommand {
			get {
				// The command is built once and reused. It calls the matching child's own clear
				// command, which asks for confirmation itself.
				return _clearAllRecentsCommand = _clearAllRecentsCommand ?? new MvxCommand (() => {
					if (CurrentType == RecentsMangaType.View) {
						ViewedMangasViewModel.ClearAllRecentsCommand.Execute(null);
					} else {
						ReadMangasViewModel.ClearAllRecentsCommand.Execute(null);
					}
				});
			}
		}
	}
}
