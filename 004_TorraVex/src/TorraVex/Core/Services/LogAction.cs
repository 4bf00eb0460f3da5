/*
 * Kinds of logged activity: a view or a read, each with a follow-up variant.
 */
namespace TorraVex.Core.Services
{
    public enum LogAction
    {
        View,
        FollowupView,
        Read,
        FollowupRead
    }
}
