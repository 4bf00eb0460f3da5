/*
 * Badge kinds; None is 0, so an unset value means no badge.
 */
namespace TorraVex.Core.Models
{
    public enum MangaBadgeType
    {
        None = 0,
        Update = 1,
        New = 2
    }
}
