/*
 * Image quality levels, from original through optimized and medium to low.
 */
namespace TorraVex.Core.Services
{
    public enum ImageQuality
    {
        Original, 
        Optimized, 
        Medium, 
        Low
    }
}
