/*
 * Keeps the page index, chapter and manga shown by a chapter reading overlay, and derives a page
 * title from them. Setting CurrentPageIndex raises its change notification and then rebuilds
 * PageTitle through UpdateCurrentPageTitle and SetPageTitle, which read the page mode and reading
 * direction from ReadingPref. The chapter and manga setters ignore null and the value already
 * held. PageTitle raises a notification only when its text changes.
 */
using System;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using Cirrious.MvvmCross.ViewModels;

namespace TorraVex.Core.ViewModels
{
    public class ChapterReadingOverlayViewModel
        : BaseViewModel
    {
        int _pageIndex = 0;
        Chapter _chapter;
        Manga _manga;
        String _pageTitle;

		public ChapterReadingOverlayViewModel(IViewModelServiceLocator serviceLocator)
			: base(serviceLocator)
		{   
		}

		public int CurrentPageIndex
		{
			get { return _pageIndex; }
			// Notifies even when the value is unchanged, then recomputes the title; with no
			// chapter set, the title is left as it was.
			set
			{
				_pageIndex = value; 
				RaisePropertyChanged(() => CurrentPageIndex);

				UpdateCurrentPageTitle();
			}
		}

		public Chapter CurrentChapter
		{
			get 
			{ 
				return _chapter; 
			}
			set
			{
				// Does not recompute PageTitle, so the title follows the new chapter only at the
				// next page index set or UpdateCurrentPageTitle call.
				if (value != null && value != _chapter)
				{
					_chapter = value;

					RaisePropertyChanged(() => CurrentChapter);
				}
			}
		}

		public Manga CurrentManga
		{
			get 
            { 
                return _manga; 
            }
			set
			{
				if (value != null && value != _manga)
				{
					_manga = value;

					RaisePropertyChanged(() => CurrentManga);
				}
			}
		}

        public String PageTitle
        {
            get { return _pageTitle; }
            set 
            {
                if (_pageTitle == value) return;
                _pageTitle = value;
                RaisePropertyChanged(() => PageTitle);
            }
        }

        public int GetNumPagesOfCurrentChapter()
        {
            if (CurrentChapter == null || CurrentChapter.Pages == null)
            {
                return 0;
            }

            return CurrentChapter.Pages.Count;
        }

        public void UpdateCurrentPageTitle()
        {
            if (_chapter == null)
            {
                return;
            }

            SetPageTitle(CurrentPageIndex);
        }

        public void SetPageTitle(int page)
        {
            if (_chapter == null)
            {
                return;
            }

            // A missing page list counts as zero pages, as in
            // GetNumPagesOfCurrentChapter.
            var total = GetNumPagesOfCurrentChapter();
            if (ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage)
            {
                PageTitle = String.Format(AppStrings.ChpReadingPaging1File, (page + 1), total);
            }
            else
            {
                // In two-page mode the index is rounded down to the even start of its spread, so
                // page 5 becomes 4, giving left 5 and right 6 in one-based numbers.
                page -= page % 2;
                var leftIndex = page + 1;
                var rightIndex = leftIndex + 1;

                // A last odd page forms a one-page spread: with a total of 5, right 6 exceeds it
                // and only 5 is shown.
                if (rightIndex > total)
                {
                    PageTitle = String.Format(AppStrings.ChpReadingPaging1File, (leftIndex), total);
                }
                else
                {
                    // Right-to-left reading lists the right page number first, for example 6 then
                    // 5.
                    if (ReadingPref.ChapterReadingDirection == ChapterReadingDirection.RightToLeft)
                    {
                        PageTitle = String.Format(AppStrings.ChpReadingPaging2Files, rightIndex, leftIndex, total);
                    }
                    else
                    {
                        PageTitle = String.Format(AppStrings.ChpReadingPaging2Files, leftIndex, rightIndex, total);
                    }
                }
            }
        }
    }
}
