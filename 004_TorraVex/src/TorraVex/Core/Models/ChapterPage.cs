/*
 * Represents one page of a chapter by index, and copies that page's URL and share URL from the
 * chapter's parallel page lists.
 */
using TorraVex.Core.Utilities;

namespace TorraVex.Core.Models
{
	

	public class ChapterPage
	{

		public ChapterPage(Chapter chap, int pageIndex)
		{
			Index = pageIndex;
			Chapter = chap;

			// With a null chapter, Url and ShareUrl stay null. Otherwise pageIndex must be valid
			// in both Pages and SharePages.
			if (chap != null)
			{
				Url = chap.Pages[pageIndex];
				ShareUrl = chap.SharePages[pageIndex];
			}
		}

		public string Url { get; set; }
		public string ShareUrl { get; set; }
		public int Index { get; set; }
		public Chapter Chapter { get; set; }
		public IStatusUpdate StatusUpdate { get; set; }
	}
}
