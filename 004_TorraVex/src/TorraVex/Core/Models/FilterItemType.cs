/*
 * Kinds of filter item, numbered 0 to 5 in declaration order.
 */
namespace TorraVex.Core.Models
{
    public enum FilterItemType
    {
        Genre = 0,
        Demographic = 1,
        MangaSite = 2,
        MangaType = 3,
        ChapterRange = 4,
        PublishcationStatus = 5
    }
}
