/*
 * Base view model for screens that list a manga collection. Init reads the MangaCollectionParams
 * stored under the navigation key and passes them to the OnInit hook that subclasses override.
 */
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Core.Services;

namespace TorraVex.Core.ViewModels
{
	public class MangaCollectionViewModel : BaseViewModel
	{
		protected IMangaService _mangaService;
		protected IUserPreferenceService _userPref;

		MangaCollection _items;

		public MangaCollectionViewModel (IViewModelServiceLocator serviceLocator, IMangaService mangaService)
			: base (serviceLocator)
		{
			_mangaService = mangaService;
			// The service reports its status back to this view model.
			_mangaService.StatusUpdate = this;
			_userPref = serviceLocator.UserPreference;
		}


		public void Init(ParameterKey paramsKey){
			Params = (MangaCollectionParams)this.Services.Parameter.Retrieve (paramsKey);
            OnInit(Params);
        }

		public virtual void OnInit(MangaCollectionParams param){}

		MangaCollectionParams _params;
		protected MangaCollectionParams Params{
			get{ return _params; }
			private set{
				_params = value;
			}
		}


		public MangaCollection Items{ 
			get{ return _items; } 
			set{ 
				// The object casts force a reference comparison, so reassigning the same instance
				// raises no notification.
				if ((object)_items == (object)value)
					return;
				_items = value;
				RaisePropertyChanged (()=> Items);
			}
		}

		MvxCommand<Manga> _showMangaCommand;
		/// <summary>
		/// Lazily created and cached; executing it passes the selected Manga to ShowMangaInfo.
		/// </summary>
		public IMvxCommand ShowMangaCommand{get{ return _showMangaCommand ?? (_showMangaCommand = new MvxCommand<Manga> (ShowMangaInfo)); }}
	}
}
