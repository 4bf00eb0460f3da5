/*
 * Icon choice for user messages: none, success, failed or rating.
 */
namespace TorraVex.Core.Services
{
    public enum MessageIcon
    {
        None,
        Success,
        Failed,
        Rating
    }
}
