/*
 * Publication states numbered 0 to 2; Ongoing is the zero default.
 */
namespace TorraVex.Core.Models
{
    public enum MangaStatus
    {
        Ongoing = 0,
        Completed = 1,
        Suspended = 2,
    }
}
