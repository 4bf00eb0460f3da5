/*
 * Minimal contracts for a social user's Id, and for a social error's message and re-login check.
 */
namespace TorraVex.Core.Models
{
    public interface ISocialUser
    {
        string Id { get; set; }
    }

    public interface ISocialError
    {
        bool NeedToReLogin();

        string Message { get; }
    }
}
