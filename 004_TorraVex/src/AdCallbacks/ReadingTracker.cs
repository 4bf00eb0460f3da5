/*
 * Marks chapters as read after a timed wait. StartReadingChapter cancels any running timer and
 * starts a scheduler coroutine that waits a time derived from the chapter's page count, then calls
 * CompleteChapterRead. SetChapters must be called before any chapter completes, because
 * CalculatedReadedChapter binary-searches that sorted copy to find the neighbouring chapters.
 * PreChapter holds the last completed chapter, so completing the same chapter again does nothing.
 * Manga and source must both be set for read progress and recent-manga entries to be stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;

namespace AdCallbacks
{
	/// <summary>
	/// Reading tracker service.
	/// </summary>
	internal class ReadingTracker : IReadingTrackerService
	{
		private const int Weight = 2;
		/// <summary>
		/// This is seconds per page, multiplied by Weight in CalculateDuration.
		/// </summary>
		private const float ReadingDuration = 0.6f; //s
		ChapterCollection chapters;
		CoroutineNode readingCoroutine;
		IUserPreferenceService userPreferenceService;

		#region IReadingService implementation

		public ReadingTracker(ITrackingService trackingService)
		{
			// Chapters are ordered by Id alone. Sort and BinarySearch share this comparer, so a
			// lookup matches any chapter with the same Id.
			Func<Chapter, object>[] orders = new Func<Chapter,object>[]
            {
                delegate(Chapter chapter)
                {
                    return chapter.Id;
                }
			};
            chapterComparer = new PropertyComparer<Chapter>(orders);
			TrackingService = trackingService;
            userPreferenceService = Cirrious.CrossCore.Mvx.Resolve<IUserPreferenceService>();
		}

		Manga ReadingManga
		{
			get;
			set;
		}

		SourceManga ReadingSource
		{
			get;
			set;
		}

		public Chapter CurrentChapter
		{
			get;
			set;
		}

		public Chapter CurrentChapterInList
		{
			get;
			set;
		}

		public Chapter PreChapter
		{
			get;
			set;
		}
		
		public ITrackingService TrackingService
		{
			get;
			set;
		}

		public void SetReadingManga(Manga manga)
		{
			this.ReadingManga = manga;
		}

		public void SetChapters(ChapterCollection chapters)
		{
			// The list is copied and then sorted, because BinarySearch needs ascending order and
			// the caller's list stays unchanged.
			this.chapters = new ChapterCollection(chapters.SourceManga);
			this.chapters.AddRange(chapters);
            this.chapters.Sort(chapterComparer);
		}

		public void SetReadingSource(SourceManga s)
		{
			this.ReadingSource = s;
		}

		IEnumerator StartReadingChapterImpl(Chapter chapter)
		{
	        var duration = CalculateDuration(chapter);

			// CompleteChapterRead runs only if the coroutine resumes after this yield. Stopping it
			// first means the chapter is never marked.
			yield return duration;

			CompleteChapterRead();
		}

		public void StartReadingChapter(Chapter chapterDetail, Chapter chapterInList)
		{
			// CurrentChapter itself changes only when the scheduler first steps the iterator,
			// since the body of StartReadingChapterImpl, including CalculateDuration, runs lazily.
			this.CurrentChapterInList = chapterInList;

			StopReadingChapter();
			readingCoroutine = Scheduler.SharedScheduler.Start(StartReadingChapterImpl(chapterDetail));
		}

		public void StopReadingChapter()
		{
			if (readingCoroutine != null)
			{
				Scheduler.SharedScheduler.Stop(readingCoroutine);
				readingCoroutine = null;
			}
	    }

		float CalculateDuration(Chapter chapter)
		{
			this.CurrentChapter = chapter;

			// For example, 20 pages give 20 × 2 × 0.6 = 24 seconds, and dual-page mode cuts that
			// to 18.
			var duration = chapter.Pages.Count * Weight * ReadingDuration/*s*/;

			//Reduce reading reducation for dual page
			if (userPreferenceService.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage)
			{
				duration *= 0.75f;
			}

			return duration;
		}

		public void CompleteChapterRead()
		{
			// This compares references, so a different Chapter object with the same Id still
			// counts as new.
			if (PreChapter != CurrentChapter)
			{
				CalculatedReadedChapter();

				if (this.ReadingManga != null && this.ReadingSource != null)
				{
					this.TrackingService.FollowupRead(this.ReadingManga, this.ReadingSource);
					userPreferenceService.RecentReadData.AddRecentManga(ReadingManga);
				}
				PreChapter = CurrentChapter;
			}
		}

		void CalculatedReadedChapter()
		{
			Chapter nextChapter = null;
			Chapter preChapter = null;
			// A negative index means the Id is absent, so nothing is marked. The caller still sets
			// PreChapter and may report the read.
			var currentChapterIndex = chapters.BinarySearch(CurrentChapter, chapterComparer);
			if (currentChapterIndex < 0)
			{
				return;
			}

			// At either end of the list the missing neighbour is passed as -1. For example, with
			// Ids [5, 7, 9] and current 5, the previous is -1 and the next is 7.
			if (currentChapterIndex > 0)
			{
				preChapter = chapters [currentChapterIndex - 1];
			}

			if (currentChapterIndex < chapters.Count - 1)
			{
				nextChapter = chapters [currentChapterIndex + 1];
			}


			if (this.CurrentChapterInList != null)
			{
				// The list item is flagged even when manga or source is unset, though the read
				// record below is then skipped.
				this.CurrentChapterInList.HasRead = true;
			}

			// Calculate readed chapter
			if (this.ReadingManga != null && this.ReadingSource != null)
			{
                userPreferenceService.ReadChapters.AddReadChapter(ReadingSource.Id, CurrentChapter.Id, nextChapter == null ? -1 : nextChapter.Id, preChapter == null ? -1 : preChapter.Id);
                userPreferenceService.ReadChapters.SaveLocal();
			}
		}

        IComparer<Chapter> chapterComparer;
		#endregion
	}
}
