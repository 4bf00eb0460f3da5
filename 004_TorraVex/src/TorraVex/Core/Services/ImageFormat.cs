/*
 * Image file formats from BMP to WMF, with implicit values 0 to 6.
 */
namespace TorraVex.Core.Services
{
    public enum ImageFormat
    {
        Bmp, 
        Gif, 
        Icon, 
        Jpeg, 
        Png,
        Tiff,
        Wmf
    }
}
