/*
 * Reading directions, and single or dual page modes, for chapters.
 */
namespace TorraVex.Core.Services
{
    public enum ChapterReadingDirection
    {
        LeftToRight,
        RightToLeft,
        TopToBottom
    }

    public enum ChapterReadingPageMode
    {
        SinglePage,
        DualPage
    }
}
