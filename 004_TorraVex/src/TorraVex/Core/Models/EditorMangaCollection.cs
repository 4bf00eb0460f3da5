/*
 * Copies an editor collection's list and title. With null data the list is null and the title is
 * empty.
 */
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class EditorMangaCollection : SpecificMangaCollection
    {
        public EditorMangaCollection(EditorCollection data)
        {
            Mangas = data != null ? data.Mangas : null;
            Title = data != null ? data.Title : "";
        }
    }
}
