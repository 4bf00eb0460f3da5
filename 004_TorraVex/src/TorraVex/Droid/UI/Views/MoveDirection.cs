/*
 * Movement directions right, left, up and down.
 */
namespace TorraVex.Droid.UI.Views
{
    public enum MoveDirection
    {
         Right, 
         Left, 
         Up, 
         Downs
    }
}
