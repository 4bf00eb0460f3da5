using System;
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.ViewModels;
using System.Collections.ObjectModel;

namespace TorraVex.Core.Models
{
	/// <summary>
	/// To implement screen by screen bidirectional reading (Western style) we keep
	/// separate collections of chapters we're going forward and chapters we're going backward
	/// in the following manner:
	/// 
	/// BackwardChapters = Chapter 1, Chapter -1, Chapter -2
	/// ForwardChapters = Chapter 2, Chapter 3, Chapter 4
	/// CurrentChapter = Chapter 1
	/// 
	/// Because of the relationship above, we also need to have the current index be
	/// number relative to the negative or positive. 
	/// 
	/// If the current index is negative, that means it is in the backwards chapter
	/// collection. Otherwise, if it is positive, then it will be in the forwards chapter
	/// collection.
	/// </summary>
	public class BidirectionalReadingPages : MvxNotifyPropertyChanged
	{
		public BidirectionalReadingPages ()
		{
			BackwardPages = new ObservableCollection<ChapterPage> ();
			ForwardPages = new ObservableCollection<ChapterPage> ();
			AddedChapters = new List<Chapter> ();
			TotalPages = new List<ChapterPage> ();

			CurrentIndex = 0;
		}

		ObservableCollection<ChapterPage> backwardPages;

		public ObservableCollection<ChapterPage> BackwardPages
		{
			get { return backwardPages; }
			private set
			{
				if (backwardPages != value)
				{
					backwardPages = value;
					RaisePropertyChanged (() => BackwardPages);
				}
			}
		}

		ObservableCollection<ChapterPage> forwardPages;

		public ObservableCollection<ChapterPage> ForwardPages
		{
			get { return forwardPages; }
			private set
			{
				if (forwardPages != value)
				{
					forwardPages = value;
					RaisePropertyChanged (() => ForwardPages);
				}
			}
		}

		int currentIndex;

		/// <summary>
		/// Index 0 is the current chapter itself; positive values are 1-based into ForwardPages and
		/// negative values into BackwardPages. With 3 forward pages, setting 5 stores 3.
		/// </summary>
		public int CurrentIndex
		{
			get { return currentIndex; }
			set
			{
				if (value > 0)
				{
					if (value > ForwardPages.Count)
					{
						value = ForwardPages.Count;
					}
				}

				if (value < 0)
				{
					if (-value > BackwardPages.Count)
					{
						value = -BackwardPages.Count;
					}
				}

				if (currentIndex != value)
				{
					currentIndex = value;
					RaisePropertyChanged (() => CurrentIndex);
					// CurrentPage is derived from the index, so bindings have to be told that it
					// changed as well.
					RaisePropertyChanged (() => CurrentPage);
				}
			}
		}

		int currentPageIndex;

		/// <summary>
		/// Position in TotalPages. Adding a backward chapter shifts it so it still points at the
		/// same page.
		/// </summary>
		public int CurrentPageIndex
		{
			get { return currentPageIndex; }
			set { currentPageIndex = value; }
		}

		/// <summary>
		/// Shorthand property to get the current page.
		/// </summary>
		/// <value>The current page.</value>
		public ChapterPage CurrentPage
		{
			get
			{
				if (CurrentIndex > 0)
				{
					// The index is 1-based, so index 1 maps to ForwardPages[0].
					return ForwardPages [CurrentIndex - 1];
				}
				else if (CurrentIndex < 0)
				{
					return BackwardPages [-CurrentIndex - 1];
				}

				// Index 0 has no page of its own.
				return null;
			}
		}

		List<ChapterPage> totalPages;

		public List<ChapterPage> TotalPages
		{
			get { return totalPages; }
			set
			{
				if (totalPages == value)
				{
					return;
				}

				totalPages = value;
			}
		}

		List<Chapter> addedChapters;

		public List<Chapter> AddedChapters
		{
			get { return addedChapters; }
			set
			{
				if (addedChapters == value)
				{
					return;
				}

				addedChapters = value;
			}
		}

		// Given a array of chapter pages, get sequential pages either to the left or right.

		/// <summary>
		/// Determines whether this instance is index valid the specified index.
		/// Use this to check if reading an index will be valid. Pages are added when displaying the ViewPager.
		/// </summary>
		/// <returns><c>true</c> if this instance is index valid the specified index; otherwise, <c>false</c>.</returns>
		/// <param name="index">Index.</param>
		public bool IsIndexValid (int index)
		{
			// Returns true when the index lies beyond the pages already loaded.
			if (index > 0)
			{
				if (index > ForwardPages.Count)
				{
					return true;
				}
			}
			else if (index < 0)
			{
				if (-index > BackwardPages.Count)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Gets contigious chapter pages depending on direction and index we currently are at.
		/// Available pages to copy are stored in results.
		/// If the array cannot be filled, expect some spaces to the left, right, or both sides. 
		/// </summary>
		/// <returns>Number of available pages to copy.</returns>
		/// <param name="direction">Direction relative to the current index.</param>
		/// <param name="results">Results.</param>
		public int GetRelativePages (int direction, out ChapterPage[] results)
		{
			// The array length is |direction|. When fewer pages are available, the slots past the
			// returned count stay null.
			int len = Math.Abs (direction);


			results = new ChapterPage[len];

			if (direction == 0)
			{
				// With direction 0 the length above is zero, so a one-slot array holds the current
				// page.
				results = new ChapterPage[1];
				results [0] = CurrentPage;

				if (results [0] == null)
				{
					return 0;
				}
				else
				{
					return 1;
				}
			}

			int count = 0;


			if (direction > 0)
			{
				// We are going forewards.
				if (CurrentIndex < 0)
				{

					// Going forward from the backward side walks back toward the front of
					// BackwardPages and skips the current page. At CurrentIndex -3 it starts at
					// BackwardPages[1].
					for (int i = -CurrentIndex - 2; i >= 0 && count < len; i--)
					{
						results [count++] = BackwardPages [i];
					}

					for (int i = 0; i < ForwardPages.Count && count < len; i++)
					{
						results [count++] = ForwardPages [i];
					}
				}
				else
				{
					// CurrentIndex is 1-based, so using it as a 0-based start gives the page right
					// after the current one.
					for (int i = CurrentIndex; i < ForwardPages.Count && count < len; i++)
					{
						results [count++] = ForwardPages [i];
					}
				}
			}
			else if (direction < 0)
			{
				// We are going backwards.
				if (CurrentIndex >= 0)
				{
					// Mirrors the forward case: from CurrentIndex 3 it starts at ForwardPages[1],
					// then continues into BackwardPages.
					for (int i = CurrentIndex - 2; i >= 0 && count < len; i--)
					{
						results [count++] = ForwardPages [i];
					}

					for (int i = 0; i < BackwardPages.Count && count < len; i++)
					{
						results [count++] = BackwardPages [i];
					}
				}
				else
				{
					for (int i = -CurrentIndex; i < BackwardPages.Count && count < len; i++)
					{
						results [count++] = BackwardPages [i];
					}
				}

			}

			return count;
		}

		public void AddBackwardChapter (Chapter chapter)
		{
			// A chapter that was already added is ignored, so a page never appears twice in
			// TotalPages.
			if (AddedChapters.Contains (chapter))
			{
				return;
			}

			AddedChapters.Add (chapter);
			// The pages are inserted at the front, which moves every existing page's position up
			// by the chapter's page count.
			TotalPages.InsertRange (0, chapter.ChapterPages);
			// Keeps CurrentPageIndex on the same page. With 10 inserted pages, 4 becomes 14.
			CurrentPageIndex += chapter.ChapterPages.Count;
			RaisePropertyChanged (() => TotalPages);
		}

		public void AddForwardChapter (Chapter chapter)
		{
			if (AddedChapters.Contains (chapter))
			{
				return;
			}

			AddedChapters.Add (chapter);
			TotalPages.AddRange (chapter.ChapterPages);
			RaisePropertyChanged (() => TotalPages);
		}

		public int FindChapterPage (ChapterPage page)
		{
			if (TotalPages == null)
			{
				return 0;
			}

			// Returns -1 when the page is not present, but 0 when TotalPages is null.
			return TotalPages.IndexOf (page);
		}
	}
}
