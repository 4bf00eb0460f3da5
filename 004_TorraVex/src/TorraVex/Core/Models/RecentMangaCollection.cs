/*
 * Builds a collection of recent items, newest first, and labels each manga with a relative time
 * taken from its item's Time.
 */
using System.Collections.Generic;
using System.Linq;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class RecentMangaCollection : SpecificMangaCollection
    {
        public RecentMangaCollection(ILocaleService localeService, IEnumerable<RecentItem> items)
        {
            MangaCollection mangaCollection = null;

            // Null or empty input leaves Mangas null, so IsEmpty reports true. The title is still
            // set.
            if (items != null && items.Any())
            {
                mangaCollection = new MangaCollection();
                mangaCollection.AddRange(items.OrderByDescending(x => x.Time).Select(x =>
                {
                    // The overlay is written onto each item's own Manga object, so it shows
                    // wherever that object is used.
                    x.Manga.OverlayText = TimeAgo.ToString(localeService, x.Time, true);
                    return x.Manga;
                }));
            }
            
            Mangas = mangaCollection ?? null;
            Title = localeService.GetText("RecentManga");
        }
    }
}
