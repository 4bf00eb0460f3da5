/*
 * A two-state flag; Disabled is 0, so an unset value reads as Disabled.
 */
namespace AdCallbacks
{
    internal enum ToggleState
    {
        Disabled = 0,
        Enabled = 1
    }
}
