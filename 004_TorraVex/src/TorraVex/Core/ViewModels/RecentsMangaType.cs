/*
 * Which recents list is meant: viewed or read manga.
 */
namespace TorraVex.Core.ViewModels
{
    public enum RecentsMangaType
    {
        View,
        Read
    }        
}
