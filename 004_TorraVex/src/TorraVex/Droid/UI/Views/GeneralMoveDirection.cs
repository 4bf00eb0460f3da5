/*
 * Horizontal movement direction, left or right.
 */
namespace TorraVex.Droid.UI.Views
{
    public enum GeneralMoveDirection
    {
         Left,
         Right
    }
}
