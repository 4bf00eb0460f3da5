/*
 * Chapter reader that moves forward through the chapter list. Pages are added in their own order,
 * the pointer maps directly onto the page index within the chapter, and the chapter preloaded is
 * the next one in ChapterUrls. A busy indicator and an interaction block stay up until the main
 * chapter's callback runs.
 */
using System;
using System.Collections.Generic;

using TorraVex.Core.Helpers;
using TorraVex.Core.Models;
using TorraVex.Core.Services;

namespace TorraVex.Core.ViewModels
{
	public class ForwardChapterReadingItemViewModel : ChapterReadingItemViewModel
	{
		public ForwardChapterReadingItemViewModel (IViewModelServiceLocator serviceLocator)
			: base(serviceLocator)
		{
		}

		public override int CurrentPagePointer {
			get {
				return _currentPagePointer;
			}
			set {
				if (_currentPagePointer == value)
					return;

				_currentPagePointer = value;
				// Unlike the backward reader, the index within the chapter is used as it is.
				CurrentPageIndex = Pages.GetPageIndexInChapter (CurrentChapter, _currentPagePointer);
				// The mirrored pointer is kept in step so that views reading ReversedPages stay
				// aligned.
				ReversedCurrentPagePointer = Pages.ReversedPages.Count - 1 - CurrentPagePointer;
				RaisePropertyChanged (() => CurrentPagePointer);
			}
		}

		protected override void AssignCurrentChapterUrl ()
		{
			// The selected chapter itself becomes current.
			CurrentChapterUrl = Parameters.Chapter.Url;
		}

		public override void AddPages (Chapter chapter)
		{
			if (chapter == null)
				return;
			if (Pages.AddRangePages (chapter, chapter.ChapterPages)) {
				ReversedCurrentPagePointer = Pages.ReversedPages.Count - 1 - CurrentPagePointer;
				RaisePropertyChanged (() => Pages);
			}
		}

		protected override void FetchChapterDetailWithAdjacents (string chapterUrl, bool refresh, Action<Chapter> complete)
		{
			if (Chapters == null)
				Chapters = new Dictionary<string, Chapter> ();
			
			BlockUserInteractionWhenBusy = true;

			BusyIndicator = new BusyIndicator ();

			FetchChapterDetail (_mangaService, chapterUrl, refresh, (obj) => {
				// The indicator and the block are cleared before the pages are added, whatever
				// chapter came back.
				BusyIndicator = null;
				BlockUserInteractionWhenBusy = false;
				AddPages (obj);
				var i = ChapterUrls.IndexOf (chapterUrl);
				// Preloading happens only when a later URL exists, at index i+1.
				if (i >= 0 && i < ChapterUrls.Count - 1) {
					var nextChapterUrl = ChapterUrls [i + 1];
					FetchChapterDetail (_preloadMangaService, nextChapterUrl, refresh, AddPages);
				}
				// complete runs once the preload has been started, without waiting for it to
				// finish.
				complete (obj);
			});
		}

		#region Chanle reading control

		public override bool GoToNextPage ()
		{
			base.GoToNextPage ();
			if (CurrentPageIndex < 0)
				return false;
			var pages = GetCurrentChapterPageCount ();
			if (ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage || _isCurrentPageSingle) {
				// In a 10-page chapter, index 8 steps to 9; from index 9 the reader moves to the
				// next chapter.
				if (CurrentPageIndex < pages - 1) {
					CurrentPagePointer++;
					return true;
				}
				return GoToNextChapter (0);
			}
			if (ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
				// In dual mode, index 7 steps to 9; from index 8 or 9 the reader moves to the next
				// chapter.
				if (CurrentPageIndex < pages - 2) {
					CurrentPagePointer += 2;
					return true;
				}
				return GoToNextChapter (0);
			}
			return false;
		}

		public override bool GoToPreviousPage ()
		{
			base.GoToPreviousPage ();
			// Unlike GoToNextPage, this method checks only the reading mode and not the
			// single-page flag.
			if (ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage) {
				if (CurrentPageIndex >= 1) {
					CurrentPagePointer--;
					return true;
				}
				return GoToPreviousChapter (int.MaxValue);
			}
			if (ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
				if (CurrentPageIndex >= 2) {
					CurrentPagePointer -= 2;
					return true;
				}
				// With fewer than two pages behind, the move falls through to the previous
				// chapter.
				return GoToPreviousChapter (-2);
			}
			return false;
		}

		public override bool GoToPage (int distance)
		{
			base.GoToPage (distance);
			if (CurrentChapter == null)
				return false;
			// Only single-page mode moves the pointer, but the method returns true whenever a
			// chapter is loaded.
			if (ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage) {
				CurrentPagePointer += distance;
			}
			return true;
		}

		#endregion
	}
}
