/*
 * Receives the current manga, source and chapter list through setters, and brackets a chapter with
 * StartReadingChapter and StopReadingChapter. StartReadingChapter takes both the detailed chapter
 * and its list entry, and reporting goes through the settable TrackingService.
 */
using TorraVex.Core.Models;

namespace TorraVex.Core.Services
{
    public interface IReadingTrackerService
    {
        ITrackingService TrackingService { get; set; }

        void SetReadingManga(Manga manga);

        void SetReadingSource(SourceManga s);

        void SetChapters(ChapterCollection chapters);

        void StartReadingChapter(Chapter chapterDetail, Chapter chapterInList);

        void StopReadingChapter();
    }
}
