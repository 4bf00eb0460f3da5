/*
 * Wraps a given manga collection as it is, under the localized "SameAuthorManga" title. A null
 * collection stays null, so IsEmpty is true.
 */
using TorraVex.Core.Services;
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class SameAuthorMangaCollection : SpecificMangaCollection
    {
        public SameAuthorMangaCollection(ILocaleService localeService, MangaCollection data)
        {
            Mangas = data;
            Title = localeService.GetText("SameAuthorManga");
        }
    }
}
