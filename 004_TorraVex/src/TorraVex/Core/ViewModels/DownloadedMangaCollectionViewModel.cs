/*
 * Shows the user's downloaded manga and the actions on them. Items are read through the manga
 * service's local source and locked by purchase status. OnStart registers this view model for
 * purchase status updates on first activation and loads the list on every start. Refresh, delete,
 * cancel and unlock each reload the list through FetchDownloadedMangas when they finish. Delete
 * and export run on a background task, and their continuations touch UI-bound properties on the
 * synchronization context that was current when the task began. The pop-up command routes menu
 * choices to the per-manga commands.
 */
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Messenger;
using System;
using System.Text;
using System.Windows.Input;

using CircMvx = Cirrious.CrossCore.Mvx;
using Cirrious.MvvmCross.ViewModels;
using A = AdCallbacks;
using System.Threading.Tasks;
using System.Threading;
using Pelnevel.Persistence;

namespace TorraVex.Core.ViewModels
{
	public class DownloadedMangaCollectionViewModel : MangaCollectionViewModel
	{
		ILocalMangaService _localSrc;
		IInAppPurchaseService _iapService;
		IMessenger _messenger;

		public DownloadedMangaCollectionViewModel(
			IViewModelServiceLocator serviceLocator,
			IMangaService mangaService,
			IInAppPurchaseService iapService,
			IDownloadManagerService downloadService,
			IMessenger messenger)
			: base(serviceLocator, mangaService)
		{
			// PreferLocal is set on the injected service before its Local member is kept, and
			// every later list, cancel, delete and export call goes through that member.
			mangaService.PreferLocal = true;
			_localSrc = mangaService.Local;
			_iapService = iapService;

			_messenger = messenger;
		}

		public override void OnInit(MangaCollectionParams param)
		{
			
		}

		protected override void OnStart(bool reactivated)
		{
			// Registration happens only on the first start, but the list is fetched on every start
			// so that downloads or purchases made elsewhere show up.
			if (!reactivated)
			{
				_iapService.StatusUpdate = this;
			}

			FetchDownloadedMangas();
		}

		public override void HandleError(Exception ex)
		{
			// This clears any busy indicator left by the failed operation before the error message
			// is shown.
			BusyIndicator = null;

			if (ex is IAPException)
			{
				var iap = ex as IAPException;
				// A canceled purchase shows the exception text as it is, and any other purchase
				// error is put into the localized error template.
				MessageToUser = new MessageToUser(
					Services.Localizer.GetText("messages.title.Error"),
					iap.IsCanceled ? ex.Message : string.Format(Services.Localizer.GetText("messages.IAPErrorMessage"), ex.Message),
					GetButtonText("button.Close"),
					() => true);
			}
			else
				base.HandleError(ex);
		}

		public void FetchDownloadedMangas(bool refresh = false, Action complete = null)
		{
			_localSrc.GetDownloadedManga(refresh, c =>
			{
				var coll = new MangaCollection(c);
				// For example, three items without full access leave item 0 unlocked and items 1
				// and 2 locked, while with full access all three are unlocked.
				var isLocked = !_userPref.PurchasedContent.IsFullAccess;

				if (coll.Count > 0)
					coll[0].IsLocked = false;

				for (int i = 1; i < coll.Count; i++)
				{
					coll[i].IsLocked = isLocked;
				}

				Items = coll;

				// The empty indicator is shown only when the fetch returns nothing, and it is
				// cleared otherwise so a stale one does not stay after items appear.
				if (Items == null || Items.Count == 0)
					EmptyIndicator = new EmptyIndicator()
					{
						Title = GetText("messages.DownloadedEmptyTitle"),
						Subtitle = GetText("messages.DownloadedEmpty"),
						ImageName = "ic_no_download_(grey)_(128px)"
					};
				else
					EmptyIndicator = null;

				// The callback runs only after Items and EmptyIndicator are updated, which lets
				// the refresh command end its spinner at the right moment.
				if (complete != null)
					complete();
			});
		}

		public void UnlockDownloadSlot(Action complete)
		{
			
		}

		#region Commands

		IMvxCommand _refreshCommand;
		public IMvxCommand RefreshCommand
		{
			get
			{
				return _refreshCommand = _refreshCommand ?? new MvxCommand(() =>
				{
					// Refreshing stays true until the reload's completion callback sets it back to
					// false.
					Refreshing = true;
					FetchDownloadedMangas(true, () => Refreshing = false);
				});
			}
		}

		ICommand _cancelMangaCommand;
		public ICommand CancelMangaCommand
		{
			get
			{
				return _cancelMangaCommand = _cancelMangaCommand ?? new MvxCommand<Manga>(m => _localSrc.CancelDownload(m.Url));
			}
		}

		ICommand _deleteMangaCommand;
		public ICommand DeleteMangaCommand
		{
			get
			{
				return _deleteMangaCommand = _deleteMangaCommand ?? new MvxCommand<Manga>(m =>
				{
					ShowConfirmMessage(GetText("messages.DeleteMangaConfirm"), () =>
					{
						// A manga that is still downloading cannot be deleted, so the user is
						// warned and nothing is removed.
						if (_localSrc.IsDownloadingManga(m.Url))
						{
							MessageToUser = new MessageToUser(GetText("messages.Warning"), GetText("messages.DontDeleteWhenDownloading"), GetButtonText("button.Close"), () => true);
						}
						else
						{
							ProgressToUser = new ProgressToUser() { Title = GetCommonText("messages.Deleting") };

							// The continuation has no condition, so the progress is cleared and
							// the list is reloaded even if the delete or cleanup throws.
							Task.Factory.StartNew(() =>
							{
								_localSrc.DeleteManga(m.Url);
								_localSrc.RemoveOrphanData();
							})
							.ContinueWith(c =>
							{
								ProgressToUser = null;
								FetchDownloadedMangas();
							}, TaskScheduler.FromCurrentSynchronizationContext());
						}
					});

				});
			}
		}

		ICommand _unlockSlotCommand;

		public ICommand UnlockSlotCommand
		{
			get
			{
				return _unlockSlotCommand = _unlockSlotCommand ?? new MvxCommand(() =>
				   {
                       // The callback reloads the list after the pro screen returns, so lock
                       // states reflect any purchase made there.
                       this.ShowViewModelExt<ProVersionViewModel>(null, null, vm => FetchDownloadedMangas());
				   });
			}
		}

		ICommand _cancelAllDownloadCommand;

		public ICommand CancelAllDownloadCommand
		{
			get
			{
				return _cancelAllDownloadCommand = _cancelAllDownloadCommand ?? new MvxCommand(() =>
					{
						ShowConfirmMessage(GetText("messages.CancelAllDownloadConfirm"), () =>
							{
								// Passing true forces the local source to reload after all
								// downloads are canceled.
								_localSrc.CancelAllDownload();
								FetchDownloadedMangas(true);
							});
					});
			}
		}

		ICommand _exportToITunesCommand;

		public ICommand ExportToITunesCommand
		{
			get
			{
				return _exportToITunesCommand = _exportToITunesCommand ?? new MvxCommand<Manga>(m =>
				{
					var tp = CircMvx.Resolve<ITrackingService>();

					MessageToUser msg = new MessageToUser(
						GetText("label.ExportMangaTo"),
						GetText("messages.ExportMangaToDescription"));
					msg.AddOption("TAR (GZip)", () =>
						{
							ExportManga(m, ExportFormat.TAR);
							return true;
						});
					
                        msg.AddOption("ZIP", () =>
						{
							ExportManga(m, ExportFormat.ZIP);
							return true;
						});


					msg.AddOption("CBZ (compress added images)", () =>
						{
							ExportManga(m, ExportFormat.CBZ);
							return true;
						});


					var presenter = CircMvx.Resolve<IUIService>();
					presenter.ShowListMessage(msg);
				});

			}
		}

		void ExportManga(Manga m, ExportFormat format)
		{
			// Export needs full access. Without it the user gets a message with a close option and
			// a positive option that opens the pro screen, and nothing is exported.
			if (!Services.UserPreference.PurchasedContent.IsFullAccess)
			{
				MessageToUser proMsg = new MessageToUser(
					GetCommonText(A.StringTable.GetString(31215)),
					GetCommonText(A.StringTable.GetString(31256)));
				proMsg.AddOption(GetButtonText("button.Close"), () => true);
				proMsg.AddOption(GetButtonText(A.StringTable.GetString(31293)), () =>
					{
						this.ShowViewModelExt<ProVersionViewModel>(null, null, null);
						return true;
					}, MessageToUser.OptionStatus.Positive);
				MessageToUser = proMsg;
				return;
			}

			Pelnevel.FileSystems.IFolder docs = SpecialFolder.GetFolder(SpecialFolderType.Documents);
			docs.BackupMode = Pelnevel.FileSystems.BackupMode.BackupDecision;

			// The same source is given to the progress object, so the UI can cancel, and its token
			// is passed to both the task and the export call.
			CancellationTokenSource cts = new CancellationTokenSource();
			var ct = cts.Token;

			var progress = new ProgressToUser() { Title = GetCommonText("messages.Managing"), Message = "", CancellationTokenSource = cts };
			ProgressToUser = progress;


			Task.Factory.StartNew(() =>
				{
					// This stops a cancel made just before the task starts from beginning the
					// export.
					ct.ThrowIfCancellationRequested();

					_localSrc.ExportManga(m.Url, format, docs, ct, (title, cur, total) =>
						{
							progress.SetProgress(title, cur, total);
						});

				}, cts.Token)
				.ContinueWith(c =>
					{
						ProgressToUser = null;
						// A canceled export closes the progress without any message, a faulted one
						// shows the generic error, and a successful one shows the Documents path.
						if (c.IsCanceled)
							return;
						if (c.IsFaulted)
						{
							MessageToUser = new MessageToUser(GetCommonText("@(ERR_GENERIC_TITLE)"), GetCommonText("@(ERR_GENERIC_MSG)"), GetButtonText("button.Close"), () => true);
							return;
						}
						string info = GetText("messages.ExportSuccess");
						string path =  SpecialFolder.GetPath(SpecialFolderType.Documents);

						MessageToUser = new MessageToUser(info, path, GetButtonText("button.Close"), () => true);
					}, TaskScheduler.FromCurrentSynchronizationContext());
		}

		ICommand _popUpCommand;

		public ICommand PopUpCommand
		{
			get
			{
				return _popUpCommand = _popUpCommand ?? new MvxCommand<PopUpAction<object>>((pm) =>
					{
						// Menu orders 1 to 4 map to show or read, cancel, export and delete. Any
						// other value does nothing, and an item that is not a Manga is passed on
						// as null.
						switch (pm.MenuItemOrder)
						{
							case 1:
								System.Console.WriteLine("");
								ShowMangaInfoOrRead(pm.Item as Manga);
								break;
							case 2:

								CancelMangaCommand.Execute(pm.Item as Manga);
								break;
							case 3:

								ExportToITunesCommand.Execute(pm.Item as Manga);
								break;
							case 4:

								DeleteMangaCommand.Execute(pm.Item as Manga);
								break;
						}
					});
			}
		}
		#endregion
	}
}
