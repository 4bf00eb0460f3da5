/*
 * Scroll states with explicit values: stopped 0, started 1, scrolling 2.
 */
namespace TorraVex.Droid.Views.Fragments
{
    public enum ScrollState
    {
        Stop = 0,
        Start = 1,
        Scrolling = 2
    }
}
