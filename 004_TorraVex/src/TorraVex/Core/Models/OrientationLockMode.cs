/*
 * Orientation choices; Auto is 0 and so is the default value.
 */
namespace TorraVex.Core.Models
{
    public enum OrientationLockMode
    {
        Auto = 0,
        Portrait = 1,
        Landscape = 2
    }
}
