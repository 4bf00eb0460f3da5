/*
 * Chapter reader that moves backwards through the chapter list. Each chapter's pages are added in
 * reversed order, "next page" lowers the pointer, and the chapter preloaded is the one before the
 * current one in ChapterUrls. The pointer setter converts the pointer back into a page index
 * counted from the chapter's end. Fetching blocks user interaction until the main chapter arrives,
 * and then preloads the neighbouring chapter through a second service.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TorraVex.Core.Helpers;
using TorraVex.Core.Models;
using TorraVex.Core.Services;

namespace TorraVex.Core.ViewModels
{
	public class BackwardChapterReadingItemViewModel : ChapterReadingItemViewModel
	{
		public BackwardChapterReadingItemViewModel (IViewModelServiceLocator serviceLocator)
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
				var indexInChapter = Pages.GetPageIndexInChapter (CurrentChapter, _currentPagePointer);
				// Pages were stored reversed, so the index is flipped back: in a 10-page chapter,
				// an in-chapter index of 2 gives CurrentPageIndex 10-1-2 = 7.
				CurrentPageIndex = GetCurrentChapterPageCount () - 1 - indexInChapter;
				// Mirrors the pointer into ReversedPages; with 30 pages and pointer 4 this gives
				// 25.
				ReversedCurrentPagePointer = Pages.ReversedPages.Count - 1 - CurrentPagePointer;
				RaisePropertyChanged (() => CurrentPagePointer);
			}
		}

		protected override void AssignCurrentChapterUrl ()
		{
			// The chapter just before the selected one becomes current; if the selected chapter is
			// first or not found, CurrentChapterUrl is left unchanged.
			var index = ChapterUrls.FindIndex ((obj) => obj == Parameters.Chapter.Url);
			if (index > 0) {
				CurrentChapterUrl = ChapterUrls [index - 1];
			}
		}

		protected override void FetchChapterDetailWithAdjacents (string chapterUrl, bool refresh, Action<Chapter> complete)
		{
			if (Chapters == null)
				Chapters = new Dictionary<string, Chapter> ();

			BlockUserInteractionWhenBusy = true;

			FetchChapterDetail (_mangaService, chapterUrl, refresh, (obj) => {
				BlockUserInteractionWhenBusy = false;
				AddPages (obj);
				var i = ChapterUrls.IndexOf (chapterUrl);
				// Preloading happens only when an earlier chapter exists, at index i-1.
				if (i >= 0 && i > 0) {
					var nextChapterUrl = ChapterUrls [i - 1];
					FetchChapterDetail (_preloadMangaService, nextChapterUrl, refresh, AddPages);
				}
				// complete runs once the preload has been started, without waiting for it to
				// finish.
				complete (obj);
			});

		}

		public override void AddPages (Chapter chapter)
		{
			if (chapter == null)
				return;
			// Reversing here keeps the whole page list in reading order for backward navigation.
			var reversedChapterPages = chapter.ChapterPages.AsEnumerable ().Reverse ();
			if (Pages.AddRangePages (chapter, reversedChapterPages)) {
				// The mirrored pointer is recomputed only when AddRangePages reports that pages
				// were added, since only then does the count change.
				ReversedCurrentPagePointer = Pages.ReversedPages.Count - 1 - CurrentPagePointer;
				RaisePropertyChanged (() => Pages);
			}
		}

		#region Chanle reading control

		public override bool GoToNextPage ()
		{
			base.GoToNextPage ();
			// A negative index means the position within the chapter is unknown, so no move is
			// made.
			if (CurrentPageIndex < 0)
				return false;
			var pages = GetCurrentChapterPageCount ();
			// Single-page mode, or a page flagged as single, steps one page; dual mode steps two;
			// any other mode returns false.
			if (ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage || _isCurrentPageSingle) {
				if (CurrentPageIndex < pages - 1) {
					CurrentPagePointer--;
					return true;
				}
				// At the chapter's last page the move is passed on to the next chapter.
				return GoToNextChapter (Int32.MaxValue);
			}
			if (ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
				if (CurrentPageIndex < pages - 2) {
					CurrentPagePointer -= 2;
					return true;
				}
				return GoToNextChapter (Int32.MaxValue);
			}
			return false;
		}

		public override bool GoToPreviousPage ()
		{
			base.GoToPreviousPage ();
			GetCurrentChapterPageCount ();

			if (ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage) {
				if (CurrentPageIndex >= 1) {
					CurrentPagePointer++;
					return true;
				}
				return GoToPreviousChapter (0);
			}
			if (ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
				if (CurrentPageIndex >= 2) {
					CurrentPagePointer += 2;
					return true;
				}
				// In dual mode, with fewer than two pages behind, the move falls through to the
				// previous chapter.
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
