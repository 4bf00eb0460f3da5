namespace TorraVex.Core.Services
{
    /// <summary>
    /// The rate prompter (AdCallbacks.RatePrompter). The app resolves it at start-up so that it
    /// follows the application state and asks for a rating when the time comes; nothing calls it
    /// directly.
    /// </summary>
    public interface IRateService
    {
    }
}
