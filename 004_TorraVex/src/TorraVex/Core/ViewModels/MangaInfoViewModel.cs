/*
 * View model for a manga info screen. It keeps a summary Manga and a detail Manga and passes both
 * on to a MangaHeaderViewModel, which it builds itself. Setting the detail also fills Description,
 * NewUpdates and SamplePageUrls, each raising its own change notification. The commands share the
 * current detail to Facebook, as a post or through Messenger, or through the MvvmCross share task,
 * and pass favorite toggling on to the header.
 */
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Services.Social;
using TorraVex.Core.Utilities;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Share;
using Cirrious.MvvmCross.ViewModels;
using System.Collections.Generic;
using System.Windows.Input;


namespace TorraVex.Core.ViewModels
{
	
	public class MangaInfoViewModel : BaseViewModel
	{
		private readonly IFacebookService _facebookService;
		IMvxShareTask _shareTask;

		/// <summary>
		/// HeaderViewModel is assigned here because the Manga and MangaDetail setters use it
		/// without a null check; setting either one before this would throw.
		/// </summary>
		public MangaInfoViewModel(IViewModelServiceLocator serviceLocator, IMangaService mangaService, IFacebookService facebookService, IMvxShareTask twitterService)
			: base(serviceLocator)
		{
			_facebookService = facebookService;
			_shareTask = twitterService;

			HeaderViewModel = Mvx.IocConstruct<MangaHeaderViewModel>();
		}

		MangaHeaderViewModel _headerViewModel;
		public MangaHeaderViewModel HeaderViewModel
		{
			get { return _headerViewModel; }
			private set
			{
				_headerViewModel = value;
			}
		}



		Manga _manga;
		public Manga Manga
		{
			get { return _manga; }
			set
			{
				// Assigning the same value again returns early, so no change notification is
				// raised and the header is not updated.
				if (_manga == value)
					return;
				_manga = value;
				HeaderViewModel.Manga = _manga;
				RaisePropertyChanged(() => Manga);
			}
		}

		Manga _mangaDetail;
		public Manga MangaDetail
		{
			get { return _mangaDetail; }
			set
			{
				if (_mangaDetail == value)
					return;
				_mangaDetail = value;
				// A null detail clears all three derived properties, so the screen does not keep
				// text or pages from an earlier manga.
				if (_mangaDetail != null)
				{
					Description = _mangaDetail.Description;
					NewUpdates = _mangaDetail.NewUpdates;
					SamplePageUrls = _mangaDetail.SamplePageUrls;
				}
				else
				{
					Description = null;
					NewUpdates = null;
					SamplePageUrls = null;
				}
				// The header gets the detail only after the derived properties have raised their
				// own notifications.
				HeaderViewModel.MangaDetail = _mangaDetail;
				RaisePropertyChanged(() => MangaDetail);
			}
		}

		List<string> _samplePageUrls;
		public List<string> SamplePageUrls
		{
			get { return _samplePageUrls; }
			set
			{
				if (_samplePageUrls == value)
					return;
				_samplePageUrls = value;
				RaisePropertyChanged(() => SamplePageUrls);
			}
		}


		string _description;
		public string Description
		{
			get { return _description; }
			set
			{
				if (_description == value)
					return;
				_description = value;
				RaisePropertyChanged(() => Description);
			}
		}

		List<MangaNewInfo> _newUpdates;
		public List<MangaNewInfo> NewUpdates
		{
			get { return _newUpdates; }
			set
			{
				if (_newUpdates == value)
					return;
				_newUpdates = value;
				RaisePropertyChanged(() => NewUpdates);
			}
		}


		/// <summary>
		/// Does nothing while MangaDetail is null. When the Facebook service calls back, its
		/// message and local URL are shown to the user through MessageToUser with a single
		/// localized OK button.
		/// </summary>
		public void ShareCurrenManga(bool viaMessenger)
		{
			if (MangaDetail != null)
			{
				_facebookService.ShareManga(MangaDetail, viaMessenger, (fbResult, displayMessage, localUrl) =>
				{
					MessageToUser = new MessageToUser(displayMessage, localUrl, GetButtonText(LocalizationKeys.Buttons.ok), () => true);
				});
			}
		}

		#region Commands


		public ICommand ShareFacebookMangaCommand
		{
			get
			{
				// Created the first time it is read, then cached, so bindings always get the same
				// command instance.
				return _shareFacebookMangaCommand = _shareFacebookMangaCommand ?? new MvxCommand(() => ShareCurrenManga(false));
			}
		}
		private MvxCommand _shareFacebookMangaCommand;


		public ICommand ShareFacebookMessengerMangaCommand
		{
			get
			{
				return _shareFacebookMessengerMangaCommand = _shareFacebookMessengerMangaCommand ?? new MvxCommand(() => ShareCurrenManga(true));
			}
		}
		private MvxCommand _shareFacebookMessengerMangaCommand;



		public ICommand ShareTwitterMangaCommand
		{
			get
			{
				// MangaDetail is checked when the scheduled callback runs after the 0.5 delay, not
				// when the command is executed, so a detail cleared in between skips the share.
				return _shareTwitterMangaCommand = _shareTwitterMangaCommand ?? new MvxCommand(() => Scheduler.SharedScheduler.ScheduleAfter(0.5f, () =>
					{
						if (MangaDetail != null)
						{
							string text = Services.Localizer.GetText(LocalizationKeys.Main.readTapnTelvavioTotheFullest);
							_shareTask.ShareLink(MangaDetail.LocalizedTitle, text, MangaDetail.ShareUrl);
						}
					}));
			}
		}

		private MvxCommand _shareTwitterMangaCommand;


		public IMvxCommand ToggleFavoriteCommand
		{
			get
			{
				// Runs the header's own favorite command, so favorite state is kept only in the
				// header.
				return _toggleFavoriteCommand = _toggleFavoriteCommand ?? new MvxCommand(() => HeaderViewModel.ToggleFavoriteCommand.Execute());
			}
		}

		private MvxCommand _toggleFavoriteCommand;

		#endregion
	}

}
