/*
 * Sort keys numbered 0 to 2, with Name as the zero default.
 */
namespace TorraVex.Core.Models
{
    public enum SortType
    {
        Name = 0,
        Rating = 1,
        Ranking = 2
    }
}
