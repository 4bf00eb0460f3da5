/*
 * Parameter holders for opening a chapter reader. One passes the collection, chapter and page
 * index directly. The other identifies the chapter by manga, source manga id, chapter id and page
 * index.
 */
using TorraVex.Core.Models;

namespace TorraVex.Core.ViewModels
{
    public class ChapterReadingParameters
    {
        public ChapterCollection ChapterCollection { get; set; }
        public Chapter Chapter { get; set; }
        public int PageIndex { get; set; }

		/// <summary>
		/// Equal when the other object is the same type and all three properties match under their
		/// != operators.
		/// </summary>
		public override bool Equals (object obj)
		{
			if (this == obj)
				return true;
			var ps = obj as ChapterReadingParameters;
            if (ps == null) return false;
            if (ChapterCollection != ps.ChapterCollection) return false;
            if (Chapter != ps.Chapter) return false;
            if (PageIndex != ps.PageIndex) return false;
			return true;
		}
    }

    public class ChapterReadingParametersExt
    {
        public Manga Manga { get; set; }
        public int SourceMangaId { get; set; }
        public int ChapterId { get; set; }
        public int PageIndex { get; set; }
    }
}
