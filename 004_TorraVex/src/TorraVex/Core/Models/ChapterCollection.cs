/*
 * A list of chapters that knows its SourceManga and reaches Manga through it, plus a helper that
 * buckets chapters into numbered groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using Newtonsoft.Json;

namespace TorraVex.Core.Models
{
	[ProtoContract]
	public class ChapterCollection : List<Chapter>
	{
		private SourceManga _sourceManga;

		public ChapterCollection ()
		{
		}

		public ChapterCollection (SourceManga sourceManga = null)
		{
			SourceManga = sourceManga;
		}

		public static GroupedObservableCollection CreateChapterGroups(IEnumerable<Chapter> chapters)
		{
			var count = chapters.Count ();
			// Group size is a tenth of the count, capped at 50, rounded down to tens and raised to
			// at least 20: 300 chapters give 30, 100 give 20, 1000 give 50.
			int groupSize = Math.Min (count / 10, 50) / 10 * 10;
			if (groupSize < 20) {
				groupSize = 20;
			}
			// Keys count back from the end of the list: with 100 chapters and size 20, index 0
			// gets 81, while index 80 and the last index get 1.
			return GroupedObservableCollection.CreateAndGroupBy (
				chapters, 
				(chapter, i) => i == count - 1 ? 1 : (count - 1 - i) / groupSize * groupSize + 1,
				false);
		}

		[JsonIgnore]
		public SourceManga SourceManga {
			get {
				return _sourceManga;
			}
			set {
				_sourceManga = value;
			}
		}

		[JsonIgnore]
		public Manga Manga
		{
			get
			{
				if (SourceManga != null)
				{
					if (SourceManga.SourceMangaCollection != null)
					{
						return SourceManga.SourceMangaCollection.Manga;
					}
				}

				return null;
			}
		}
	}
}
