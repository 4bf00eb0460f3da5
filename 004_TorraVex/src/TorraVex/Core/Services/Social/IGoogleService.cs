namespace TorraVex.Core.Services.Social
{
    /// <summary>
    /// Sign-in with Google (AdCallbacks.GoogleService).
    /// </summary>
    public interface IGoogleService : ISocialService
    {
    }
}
