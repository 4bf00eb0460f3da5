/*
 * Titled collection built from a manga's stats. Its list is the stats' recommendations, or null
 * when the stats are null, and its title is the localized "AlsoReadManga" text.
 */
using TorraVex.Core.Services;
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class AlsoReadMangaCollection : SpecificMangaCollection
    {
        public AlsoReadMangaCollection(ILocaleService localeService, MangaStats data)
        {
            Mangas = data != null ? data.Recommendations : null;
            Title = localeService.GetText("AlsoReadManga");
        }
    }
}
