/*
 * Copies a trending collection's Data list and title. Null input gives a null list and an empty
 * title.
 */
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class TrendingMangaCollection : SpecificMangaCollection
    {
        public TrendingMangaCollection(TrendingCollection data)
        {
            Mangas = data != null ? data.Data : null;
            Title = data != null ? data.Title : "";
        }
    }
}
