namespace TorraVex.Core.Services.Social
{
    /// <summary>
    /// Sign-in with Twitter (AdCallbacks.TwitterService).
    /// </summary>
    public interface ITwitterService : ISocialService
    {
    }
}
