/*
 * Gives screen view models a shared base that turns progress and error reports into bindable
 * notifier objects (BusyIndicator, EmptyIndicator, MessageToUser), which views observe through
 * property-change events. HandleError chooses between an inline empty-state indicator and a dialog
 * based on PreferAlertWhenError. It offers a retry only after RefreshableExecute has stored an
 * action. ShowViewModelExt keeps the presentation object, the presentation parameter and the close
 * callback in the parameter store and passes only their keys. The manga helpers resume reading
 * from the saved read point when one exists, and otherwise open an info or chapter screen.
 */
using System;
using Cirrious.MvvmCross.ViewModels;
using System.Linq.Expressions;
using TorraVex.Core.Utilities;
using System.Windows.Input;

using TorraVex.Core.Services;
using TorraVex.Core.Models;
using Cirrious.MvvmCross.Localization;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Platform;

namespace TorraVex.Core.ViewModels
{
	public class BaseViewModel : MvxViewModel, IStatusUpdate
	{
		public BaseViewModel (IViewModelServiceLocator serviceLocator)
		{
			this.Services=serviceLocator;
			// LocaleObject is created here, so TextSource and GetText work from construction
			// onward; it receives this instance as its owner.
			LocaleObject = new LocaleObject("@(Common)", this);
		}

		#region Fields

		private bool _refreshing;
		/// <summary>
		/// When assigned, this binder replaces the one TextSource would otherwise build from
		/// LocaleObject.
		/// </summary>
		public IMvxLanguageBinder _textSource;
		private BusyIndicator _busyIndicator;
		private MessageToUser _messageToUser;
		private ProgressToUser _progressToUser;
		private EmptyIndicator _emptyIndicator;
		private Exception _lastError;
		private MvxCommand _closeCommand;
		private MvxCommand<PopUpAction<object>> _basePopUpCommand;
		private IViewModelServiceLocator _serviceLocator;

		#endregion

		#region Properties

		public IViewModelServiceLocator Services {
			get {
				return this._serviceLocator;
			}
			private set {
				this._serviceLocator = value;
			}
		}

		public object PresentationObject { get; set; }

		public Action<BaseViewModel> Closed { get; set; }

		public string FriendlyName { get; set; }

		public bool NeedRefresh { get; set; }

		/// <summary>
		/// Reactivated is false until the first StartViewModel call finishes, so OnStart gets false
		/// on the first start and true on every later one.
		/// </summary>
		public bool Reactivated { get; private set; }

		/// <summary>
		/// Will block user Interaction During StatusChanged Progress...
		/// </summary>
		/// <value><c>true</c> if block user interaction when busy; otherwise, <c>false</c>.</value>
		public bool BlockUserInteractionWhenBusy { get; set; }

		public LocaleObject LocaleObject { get; private set; }

		#endregion

		#region Common Properties

		public bool Refreshing {
			get {
				return _refreshing;
			}
			// The setter raises a change only when the value actually differs; HandleError resets
			// it to false.
			protected set {
				if (_refreshing == value)
					return;
				_refreshing = value;
				RaisePropertyChanged (() => Refreshing);
			}
		}

		protected AppSettingsData AppSettings {
			get {
				return this.Services.UserPreference.AppSettings;
			}
		}

		protected ReadingPrefData ReadingPref {
			get {
				return this.Services.UserPreference.ReadingPref;
			}
		}
		#endregion

		#region Common Function

		public IMvxLanguageBinder TextSource {
			get {

				// With no _textSource assigned, every read builds a new binder from LocaleObject;
				// the result is not cached.
				return _textSource ?? LocaleObject.CreateLanguageBinder();
			}
		}

		/// <summary>
		/// A key containing '@' goes straight to the shared localizer, for example "@(Question)"; a
		/// plain key such as "Title" resolves through this view model's TextSource.
		/// </summary>
		public string GetText(string key)
		{
			if (key.Contains ("@"))
				return this.Services.Localizer.GetText (key);
			return this.TextSource.GetText (key);
		}

		public string GetButtonText(string key)
		{
			// Button labels are looked up in the "@(Button)" group and common texts in the
			// "@(Common)" group, both under the "TorraVexApp" namespace.
			return this.Services.Localizer.GetText ("@(Button)", "TorraVexApp", key);
		}

		public string GetCommonText(string key)
		{
			return this.Services.Localizer.GetText ("@(Common)", "TorraVexApp", key);
		}

		/// <summary>
		/// Started and Running both replace BusyIndicator with a new object. For example, Started
		/// with value 0.3 gives Progress 0.3, and BlockUserInteraction copies
		/// BlockUserInteractionWhenBusy at that moment. Only Started also clears EmptyIndicator,
		/// which removes an earlier error state. Ended clears the busy indicator, and any other
		/// status is ignored.
		/// </summary>
		public virtual void StatusChanged (ProgressStatus status, string message = null, float value = 0.0f)
		{
			
			switch (status) {

			case ProgressStatus.Started:
			case ProgressStatus.Running:
				if (status == ProgressStatus.Started)
					this.EmptyIndicator = null;
				
				BusyIndicator g = new BusyIndicator () {
					Message = message,
					Progress = value,
					BlockUserInteraction = this.BlockUserInteractionWhenBusy
				};
				this.BusyIndicator = g;
				break;

			case ProgressStatus.Ended:
				this.BusyIndicator = null;
				break;

			default:
				break;
			}
		}

		/// <summary>
		/// The busy indicator is cleared first. Both branches then end by resetting Refreshing and
		/// recording the exception in LastError.
		/// </summary>
		public virtual void HandleError (System.Exception ex)
		{
			this.BusyIndicator = null;
			if (this.PreferAlertWhenError == false) {

				var emptyIndicator = new EmptyIndicator () {
					IsError = true,
					ImageName = "misc_sad",
				};

				// A NoConnectionException always gets the connection texts and never a retry, even
				// when a tap action is stored.
				if (ex is NoConnectionException) {
					emptyIndicator.Title = this.GetCommonText ("@(ERR_CONNECTION_TITLE)");
					emptyIndicator.Subtitle = this.GetCommonText ("@(ERR_CONNECTION_MSG)"); //HTTP communication unsuccessful, resulting in no connection
				} else {
					emptyIndicator.Title = this.GetCommonText ("@(ERR_GENERIC_TITLE)");
					// The retry hint appears only when RefreshableExecute has stored an action.
					// Tapping clears the indicator before the action runs again, so the rerun
					// starts with no error shown.
					if (this._tapAction != null) {
						emptyIndicator.Subtitle = this.GetCommonText ("@(ACT_TOUCH_TO_RETRY)");//Generic Error. 
						//Touch to Retry.
						emptyIndicator.TapAction = () => {
							this.EmptyIndicator = null;
							this._tapAction ();
						};
					} else {
						emptyIndicator.Subtitle = this.GetCommonText ("@(ERR_GENERIC_MSG)");//Generic Error
					}
				}
				this.EmptyIndicator = emptyIndicator;

			} else {
				var messageToUser = new MessageToUser ();
				messageToUser.AddOption (GetButtonText ("@(OK)"), () => {
					return true;
				});

				if (ex is NoConnectionException) {
					messageToUser.Title = this.GetCommonText ("@(ERR_CONNECTION_TITLE)");
					messageToUser.Message = this.GetCommonText ("@(ERR_CONNECTION_MSG)"); //HTTP communication unsuccessful, resulting in no connection
				
				} else {
					messageToUser.Title = this.GetCommonText ("@(ERR_GENERIC_TITLE)");
					if (this._tapAction != null) {
						// An ExceptionBase with a non-null DisplayableMessage shows that text
						// instead of the common message, whether or not a retry is offered.
						if (ex is ExceptionBase && ((ex as ExceptionBase).DisplayableMessage != null)) {
							messageToUser.Message = (ex as ExceptionBase).DisplayableMessage;
						} else {
							messageToUser.Message = this.GetCommonText ("@(ACT_TOUCH_TO_RETRY)");
						}

						// The Retry option reruns the stored action. Like every option built here,
						// it returns true.
						messageToUser.AddOption (GetButtonText ("@(Retry)"), () => {
							this._tapAction ();
							return true;
						});
					} else {
						if (ex is ExceptionBase && ((ex as ExceptionBase).DisplayableMessage != null)) {
							messageToUser.Message = (ex as ExceptionBase).DisplayableMessage;
						} else {
							messageToUser.Message = this.GetCommonText ("@(ERR_GENERIC_MSG)");//Generic Error
						}
					}


				}
				this.MessageToUser = messageToUser;

			}
			this.Refreshing = false;
			this.LastError = ex;
		}


		public bool PreferAlertWhenError{ get; set; }
		#endregion

		#region Notifier Properties

		/// <summary>
		/// Unlike the other notifier properties, this setter raises a change even when the same
		/// value is assigned again.
		/// </summary>
		public BusyIndicator BusyIndicator {
			get {
				return _busyIndicator;
			}
			set {

				_busyIndicator = value;
				RaisePropertyChanged (() => BusyIndicator);
			}
		} 


		public MessageToUser MessageToUser {
			get {
				return _messageToUser;
			}
			set {
				// Assigning the instance already held raises no change, so views are not notified
				// twice for one message.
				if (_messageToUser == value)
					return;

				_messageToUser = value;
				RaisePropertyChanged (() => MessageToUser);

			}
		}

		public ProgressToUser ProgressToUser {
			get {
				return _progressToUser;
			}
			set {
				if (_progressToUser == value)
					return;

				_progressToUser = value;
				RaisePropertyChanged (() => ProgressToUser);
			}
		}

		public EmptyIndicator EmptyIndicator {
			get {
				return _emptyIndicator;
			}
			set {
				if (_emptyIndicator == value)
					return;

				_emptyIndicator = value;
				RaisePropertyChanged (() => EmptyIndicator);
			}
		}

		public Exception LastError {
			get {
				return _lastError;
			}
			set {
				if (_lastError == value)
					return;

				_lastError = value;
				RaisePropertyChanged (() => LastError);

			}
		}

		#endregion

		public void OnLanguageChangedMessage (LanguageChangedMessage msg)
		{
			// Raising a change for TextSource makes bindings read it again, which yields a freshly
			// built binder when _textSource is unset.
			RaisePropertyChanged (() => TextSource);
		}

		public void ShowViewModelExt<TViewModel> (object parameter=null,object presentationParameter=null,Action<BaseViewModel> onClose=null) where 
		TViewModel : IMvxViewModel {

			MvxBundle bundle=new MvxBundle();
			// Only store keys travel in the presentation bundle; the objects stay in the parameter
			// store.
			bundle.Write (new {PresentationObjectKey = this.Services.Parameter.Store (this.PresentationObject).Key ,
				PresentationParameterKey = this.Services.Parameter.Store (presentationParameter).Key});
			// The close callback's key goes with the parameters, under the name that
			// CustomViewModelLocator reads when it loads the view model.
			MvxBundle parameterBundle = new MvxBundle (parameter.ToSimplePropertyDictionary ());
			parameterBundle.Data ["__ClosedCallback"] = this.Services.Parameter.Store (onClose).Key.ToString ();
			this.ShowViewModel<TViewModel>(parameterBundle,bundle);
		}

		public void ShowViewModelExt<TViewModel> () where  TViewModel : IMvxViewModel {
			// Passes a null parameter, which leaves the presentation parameter and the close
			// callback null as well.
			this.ShowViewModelExt<TViewModel> (null);
		}

		/// <summary>
		/// The stored action stays set after it runs, so any later HandleError on this instance
		/// offers to retry it.
		/// </summary>
		Action _tapAction;

		/// <summary>
		/// The error indicator is cleared and the action recorded before it runs, so an error
		/// raised while it runs can offer this same action as the retry.
		/// </summary>
		public void RefreshableExecute (Action action)
		{
			this.EmptyIndicator = null;
			this._tapAction = action;
			action ();
		}

		#region Lifecycle

		public virtual void StartViewModel ()
		{
			this.OnStart (this.Reactivated);
			Reactivated = true;
		}

		protected virtual void OnStart (bool reactivated)
		{
		}

		public virtual void Close ()
		{
			// A new store entry for PresentationObject is created on each close, and its key goes
			// to the presenter in the hint. The Closed callback runs after the hint is handed
			// over.
			var changed = this.ChangePresentation(new ClosePresentationHint (this) {
				PresentationObjectKey = this.Services.Parameter.Store (this.PresentationObject).Key
			});
			if (this.Closed != null)
				this.Closed (this);
		}
		#endregion

		#region Comands
		public ICommand CloseCommand {
			get {
				// The command is created on first access and reused after that.
				return this._closeCommand ?? (this._closeCommand = new MvxCommand (() => this.Close ()));
			}
		}

		/// <summary>
		/// Cancel is the neutral option and OK the positive one; a null ok action makes OK simply
		/// dismiss the dialog.
		/// </summary>
		public void ShowConfirmMessage (string message,Action ok){
			MessageToUser m = new MessageToUser (this.Services.Localizer.GetText ("@(Question)"), message);
			m.AddOption (GetButtonText ("@(Cancel)"), () => {
				return true;
			}, MessageToUser.OptionStatus.Neutral);
			m.AddOption (GetButtonText ("@(OK)"), () => {
				if(ok!=null)
					ok();

				return true;
			}, MessageToUser.OptionStatus.Positive);
			MessageToUser = m;

		}

		public bool ContinueReadMangaIfInReading(Manga manga){

			try{
				if(manga==null)
					return false;
				var readPoint=this.Services.UserPreference.ReadChapters.GetLastReadChapter (manga.Id);
				// The read point is indexed as source manga id, chapter id and page index, so it
				// must hold at least three entries; a shorter one throws and is caught below,
				// falling back to the caller's default screen. Chapter 0 only remembers a source
				// chosen before any chapter was read.
				if (readPoint!=null && readPoint [LastReadElement.Chapter] > 0) {
					// The reading parameters are stored, and the stored result becomes the
					// navigation parameter of the reading screen.
					this.ShowViewModelExt<ChapterReadingV2ViewModel>(this.Services.Parameter.Store (new ChapterReadingParametersExt () {
						Manga = manga,
						SourceMangaId = readPoint [LastReadElement.Source],
						ChapterId = readPoint [LastReadElement.Chapter],
						PageIndex = readPoint [LastReadElement.Page]
					}));
					return true;
				}

				return false;
			}
			catch(Exception ex)
			{
				return false;
			}
		}

		public virtual void ShowMangaInfoOrRead(Manga manga)
		{
			// Falls back to the manga info screen when there is no usable read point, when manga
			// is null, or when the lookup throws.
			if (!this.ContinueReadMangaIfInReading (manga)) {
				this.ShowViewModelExt<MangaViewModel> (this.Services.Parameter.Store (manga));
			}

		}

		public virtual void ShowChapterCollectionOrRead(Manga manga)
		{
			if (!this.ContinueReadMangaIfInReading (manga)) {
				this.ShowViewModelExt<ChapterCollectionViewModel> (this.Services.Parameter.Store (manga));
			}
		}

		public virtual void ShowMangaInfo(Manga manga)
		{
			// A null manga, or a mangaId of 0 in the overload below, opens nothing.
			if (manga == null)
				return;
			this.ShowViewModelExt<MangaViewModel> (this.Services.Parameter.Store (manga));
		}

		public virtual void ShowMangaInfo(int mangaId)
		{
			if (mangaId == 0)
				return;

			this.ShowViewModelExt<MangaViewModel> (this.Services.Parameter.Store (mangaId));
		}

		public void FavoriteManga(Manga manga,Action<bool> complete)
		{
			// ok starts true and is overwritten by the callback from Add. complete and the toast
			// use whatever value ok holds when Add returns.
			bool ok = true;
			this.Services.UserPreference.FavoriteData.Add (manga,(x)=> {
				if (!x) {
					// On failure, a dialog offers to cancel or to open the favorite manga list.
					this.MessageToUser=new MessageToUser(this.GetText("@(ERR_GENERIC_TITLE)"),this.GetText("@(ERR_OPERATION_UNSUCCESSFUL)"));
					this.MessageToUser.AddOption (GetButtonText ("@(Cancel)"), () => {
						return true;
					},MessageToUser.OptionStatus.Neutral);
					MessageToUser.AddOption(this.GetText("@(Go_To_Manga_List)"),()=>{
						this.ShowViewModelExt<FavoriteMangaCollectionViewModel>(null);
						return true;
					},MessageToUser.OptionStatus.Positive);
				}

				ok=x;
			});
			if (complete != null)
				complete (ok);
			// The toast is resolved from the container at call time and shown only while ok is
			// still true.
			if (ok) {
				var UIService=Mvx.Resolve<IUIService>();
				UIService.ShowToastNotification(this.GetText("@(Added_To_My_List)"),true);
			}
		}
		/// <summary>
		/// PopUp action command. Menu item 1 adds the manga to the favorites,
		/// menu item 2 shows its info or continues reading it.
		/// </summary>
		public IMvxCommand BasePopUpCommand {
			get {
				return this._basePopUpCommand ?? (this._basePopUpCommand = new MvxCommand<PopUpAction<object>>((x) => {

					System.Console.WriteLine ("BaseViewModel PopUpCommand Popup Called");
					// In both handled cases Item must be a Manga; any other menu order does
					// nothing.
					switch (x.MenuItemOrder) {
						case PopUpMenuType.POPUP_FAVORITE:
							System.Console.WriteLine("First Item Selected");
							this.FavoriteManga((Manga)x.Item, null);//it must be manga..
							break;
						case PopUpMenuType.POPUP_INFO:
							System.Console.WriteLine("2 Item Selected");
							this.ShowMangaInfoOrRead((Manga)x.Item);
							break;
						default:
							break;
					}

				})); 
			}
		}

		#endregion
	}
}
