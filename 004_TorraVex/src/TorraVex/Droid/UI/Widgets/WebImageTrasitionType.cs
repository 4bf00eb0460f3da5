/*
 * When a web image transition plays: always, when the image is not in memory, when it is not on
 * disk, or never.
 */
namespace TorraVex.Droid.UI.Widgets
{
    public enum WebImageTrasitionType
    {
        Always, 
        WhenNotInMem, 
        WhenNotInDisk, 
        None
    }
}
