/*
 * Keeps the pages of several chapters in one flat list, with a ChapterDimension per chapter
 * holding the inclusive start and end positions of that chapter's pages in the list. Adding or
 * inserting a chapter updates these positions and rebuilds the reversed copy of the list. Lookups
 * convert between a position in the flat list and an index within a chapter.
 */
using System.Collections.Generic;
using System.Linq;
using TorraVex.Core.Models;

namespace TorraVex.Core.ViewModels
{
    public class GroupedListChapterPage
    {
        public GroupedListChapterPage()
        {
            Pages = new List<ChapterPage>();
            MetaData = new List<ChapterDimension>();
            ReversedPages = new List<ChapterPage>();
        }

        public int Count { get { return Pages.Count; } }

        public List<ChapterPage> Pages { get; set; }
        public List<ChapterPage> ReversedPages { get; set; }
        public List<ChapterDimension> MetaData { get; set; }

        public object this[int i] { get { return Pages[i]; } }

        public bool AddRangePages(Chapter chapter, IEnumerable<ChapterPage> pages)
        {
			// A chapter already present is rejected with false and nothing changes. Otherwise,
			// with 10 pages held and 4 added, the chapter spans 10 to 13.
			var chapterData = MetaData.Where(d => d.Chapter.Equals(chapter)).FirstOrDefault();
            if (chapterData == null)
            {
                MetaData.Add(new ChapterDimension
                {
                    Chapter = chapter,
                    StartPos = Pages.Count,
                    EndPos = Pages.Count + pages.Count() - 1,
                });
                Pages.AddRange(pages);
                RefreshChapterPages();
                return true;
            }
            return false;
        }

        public void InsertRangePages(Chapter chapter, List<ChapterPage> pages, int chapterIndex)
        {
            var chapterData = MetaData.Where (d => d.Chapter.Equals (chapter)).FirstOrDefault ();
            if (chapterData == null)
            {
                if (MetaData.Count > 0)
                {
                    // chapterIndex must be a valid index into MetaData; the new chapter takes that
                    // chapter's start position, pushing it and all later ones back.
                    var dimension = MetaData.ElementAt(chapterIndex);
                    
                    var newData = new ChapterDimension()
                    {
                        Chapter = chapter,
                        StartPos = dimension.StartPos,
                        EndPos = dimension.StartPos + pages.Count - 1
                    };

                    Pages.InsertRange(dimension.StartPos, pages);
                    MetaData.Insert(chapterIndex, newData);

                    // Each later chapter moves up but keeps its length: inserting 3 pages before a
                    // chapter at 5 to 9 gives the new one 5 to 7 and moves the old to 8 to 12.
                    var startPos = newData.EndPos + 1;
                    var i = chapterIndex + 1;
                    while (i < MetaData.Count)
                    {
                        var c = MetaData.ElementAt(i);
                        var length = c.EndPos - c.StartPos;
                        c.StartPos = startPos;
                        c.EndPos = startPos + length;
                        startPos = c.EndPos + 1;
                        i++;
                    }

                    RefreshChapterPages();
                }
                else
                {
                    // With no chapters yet, inserting is appending and chapterIndex is not used.
                    AddRangePages(chapter, pages);
                }
            }
        }

        private void RefreshChapterPages()
        {
            // Rebuilt after every change made through this class, so ReversedPages mirrors Pages;
            // assigning Pages directly does not refresh it.
            ReversedPages = Pages.AsEnumerable().Reverse().ToList();
        }

        public ChapterDimension GetChapterDimension(Chapter chapter)
        {
            return MetaData.Where (d => d.Chapter.Equals (chapter)).FirstOrDefault ();
        }

        public int GetPageIndexInChapter(Chapter chapter, int pointer)
        {
            int result = 0;
            var chapterData = MetaData.Where (d => d.Chapter.Equals (chapter)).FirstOrDefault ();
            if (chapterData != null) {
                // A chapter starting at 10 with pointer 13 gives index 3; an unknown chapter gives
                // 0.
                result = pointer - chapterData.StartPos;
            }
            return result;
        }

        public int GetPointerInChapterPageIndex(Chapter chapter, int index)
        {
            int result = 0;
            var chapterData = MetaData.Where (d => d.Chapter.Equals (chapter)).FirstOrDefault ();
            if (chapterData != null) {
                // Inverse of GetPageIndexInChapter: start 10 and index 3 give 13.
                result = chapterData.StartPos + index;
                return result;
            }
            return 0;
        }

        public void AddPage(ChapterPage page)
        {
            // MetaData is not touched, so this page falls outside every chapter's range.
            Pages.Add(page);
            RefreshChapterPages();
        }

    }
}
