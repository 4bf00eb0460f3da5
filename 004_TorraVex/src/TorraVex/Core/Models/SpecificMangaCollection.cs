/*
 * Titled base for manga collections that protobuf-net serializes. Each subclass shown fills Title
 * and Mangas in its constructor, and IsEmpty treats a null list and an empty one alike.
 */
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;
using ProtoBuf;

namespace TorraVex.Core.Models
{
    /// <summary>
    /// Tags 101 to 105 and member numbers 1 to 3 identify the subclass and the fields in serialized
    /// data. Changing any of them breaks reading back data written earlier.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(101, typeof(EditorMangaCollection))]
    [ProtoInclude(102, typeof(TrendingMangaCollection))]
    [ProtoInclude(103, typeof(RecentMangaCollection))]
    [ProtoInclude(104, typeof(SameAuthorMangaCollection))]
    [ProtoInclude(105, typeof(AlsoReadMangaCollection))]
    public abstract class SpecificMangaCollection : MangaCollection
    {
        [ProtoMember(1)]
        public string Title { get; set; }

        [ProtoMember(2)]
        public MangaCollection Mangas { get; set; }

        [ProtoMember(3)]
        public int Priority { get; set; }

        public bool IsEmpty()
        {
            return Mangas == null || Mangas.Count == 0;
        }
    }
}
