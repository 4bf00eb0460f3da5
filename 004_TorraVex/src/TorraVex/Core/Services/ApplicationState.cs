/*
 * Application lifecycle events, from start through termination, plus memory warnings.
 */
namespace TorraVex.Core.Services
{
    public enum ApplicationState
    {
        Started,
        WillDeactivate,
        Reactivated,
        WillTerminate,
        MemoryWarning
    }
}
