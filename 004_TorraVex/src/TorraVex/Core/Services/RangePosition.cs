/*
 * Ways one range can sit relative to another: overlapping an edge, fully to one side, covering, or
 * inside.
 */
namespace TorraVex.Core.Services
{
    public enum RangePosition
    {
        LeftOverlap,
        RightOverlap,
        Right,
        Left,
        Cover,
        Inside
    }
}
