/*
 * Announcement kinds numbered from 1, Normal through Force at 4; zero matches no member.
 */
namespace TorraVex.Core.Models
{
    public enum AnnouncementType
    {
        Normal = 1,
        Alert,
        Update,
        Force
    }
}
