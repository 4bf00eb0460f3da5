namespace TorraVex.Droid.Views.Activities
{
    /// <summary>
    /// Tab positions of the manga screen's pager, in the order MangaActivity adds its fragments.
    /// </summary>
    public enum PagerTabPosition
    {
        MangaInfoFragment = 0,
        ChapterCollectionFragment = 1,
        DiscussionFragment = 2,
        RelatedFragment = 3
    }
}
