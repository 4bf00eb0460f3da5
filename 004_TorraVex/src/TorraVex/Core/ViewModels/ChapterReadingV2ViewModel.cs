/*
 * Runs a chapter-reading screen by handing the work to a forward item view model that is created
 * in the constructor and also exposed as the current item. Init looks up the parameter stored
 * under a key, takes the Manga from either of two parameter types, and passes the parameter on.
 * OnStart starts the item only on a first start. Chapter and page changes reported by the item
 * come back through callbacks and are raised as this view model's events. The share commands
 * forward to whichever item is current, and Close stops the reading tracker before the base close.
 */
using System;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.ViewModels
{
	public class ChapterReadingV2ViewModel : BaseViewModel, IStatusUpdate
	{
		/// <summary>
		/// Kept as object because Init accepts two parameter types.
		/// </summary>
		object _chapterParameter;
		ChapterReadingItemViewModel _currentChapterReadingItemViewModel;
		IReadingTrackerService _readingTracker;
		MvxCommand _shareFacebookPageCommand;
		MvxCommand _shareFacebookMessengerPageCommand;
		MvxCommand _shareTwitterPageCommand;

		public Manga Manga { get; private set; }

		public ForwardChapterReadingItemViewModel ForwardChapterReadingItemViewModel { get; set; }

		public ChapterReadingItemViewModel CurrentChapterReadingItemViewModel {
			get { return _currentChapterReadingItemViewModel; }
			set {
				_currentChapterReadingItemViewModel = value;
				RaisePropertyChanged(() => CurrentChapterReadingItemViewModel);
			}
		}

		public ChapterReadingV2ViewModel(IViewModelServiceLocator serviceLocator, IReadingTrackerService readingTracker) : base(serviceLocator)
        {
			_readingTracker = readingTracker;

			// The item is built through the IoC container, then given a back-reference to this
			// view model and made current. Its callbacks are wired here so that its chapter and
			// page changes reach this view model's events.
			ForwardChapterReadingItemViewModel = Mvx.IocConstruct<ForwardChapterReadingItemViewModel>();
			ForwardChapterReadingItemViewModel.ChapterReadingViewModel = this;
			CurrentChapterReadingItemViewModel = ForwardChapterReadingItemViewModel;
			ForwardChapterReadingItemViewModel.ChapterChanged = OnChapterChanged;
			ForwardChapterReadingItemViewModel.PageChanged = OnPageChanged;
		}

		public void Init(ParameterKey paramKey)
        {
			_chapterParameter = Services.Parameter.Retrieve(paramKey);
			// Any other parameter type leaves Manga unchanged, which is null on a first Init, but
			// the parameter is still forwarded.
			if (_chapterParameter is ChapterReadingParametersExt) {
				Manga = (_chapterParameter as ChapterReadingParametersExt).Manga;
			}
			else if (_chapterParameter is ChapterReadingParameters) {
				Manga = (_chapterParameter as ChapterReadingParameters).ChapterCollection.Manga;
			}
			ForwardChapterReadingItemViewModel.Initialize(_chapterParameter);
		}

		#region Events
		public event EventHandler<ChapterChangedEventArgs> ChapterChanged;
		public event EventHandler<PageChangedEventArgs> PageChanged;

		public void OnChapterChanged(Chapter chapter, int currentChapterIndex, int lastChapterIndex)
		{
			// The handler is copied to a local so that an unsubscribe between the null check and
			// the call cannot leave a null delegate.
			var handler = ChapterChanged;
			if(handler != null) {
				handler(this, new ChapterChangedEventArgs(chapter, currentChapterIndex, lastChapterIndex));
			}
		}

		public void OnPageChanged()
		{
			var handler = PageChanged;
			if(handler != null) {
				handler(this, new PageChangedEventArgs());
			}
		}
		#endregion

		#region Events Handling
		protected override void OnStart(bool reactivated)
		{
			// On reactivation the item view model is not started again, so its existing state is
			// kept.
			if(reactivated) {
				return;
			}

			ForwardChapterReadingItemViewModel.StartViewModel();
		}
		#endregion

		#region Commands
		public override void Close()
		{
			// The tracker is stopped before the base close, so the reading session ends while this
			// view model is still intact.
			_readingTracker.StopReadingChapter();

			base.Close();
		}

		public ICommand ShareFacebookPageCommand
        {
			get
            {
				// The command is created once and cached. The lambda reads
				// CurrentChapterReadingItemViewModel each time it runs, so it always targets the
				// item that is current at that moment.
				_shareFacebookPageCommand = _shareFacebookPageCommand ?? new MvxCommand(() => { CurrentChapterReadingItemViewModel.ShareFacebookPageCommand.Execute(null); });
				return _shareFacebookPageCommand;
			}
		}

		public ICommand ShareFacebookMessengerPageCommand
        {
			get
            {
				_shareFacebookMessengerPageCommand = _shareFacebookMessengerPageCommand ?? new MvxCommand(() => { CurrentChapterReadingItemViewModel.ShareFacebookMessengerPageCommand.Execute(null); });
				return _shareFacebookMessengerPageCommand;
			}
		}

		public ICommand ShareTwitterPageCommand
        {
			get
            {
				_shareTwitterPageCommand = _shareTwitterPageCommand ?? new MvxCommand(() => { CurrentChapterReadingItemViewModel.ShareTwitterPageCommand.Execute(null); });
				return _shareTwitterPageCommand;
			}
		}
		#endregion
	}

	/// <summary>
	/// Pairs a chapter with a start position and an end position; nothing in this class checks
	/// their values.
	/// </summary>
	public class ChapterDimension
	{
		public Chapter Chapter { get; set; }
		public int StartPos { get; set; }
		public int EndPos { get; set; }
	}

	public class AdvertisingPage : ChapterPage
	{
		/// <summary>
		/// A page with no source data, built with null and -1; its content is held in the Content
		/// string.
		/// </summary>
		public AdvertisingPage() : base(null, -1)
		{
		}

		public string Content { get; set; }
	}
}
