/*
 * Opens a manga by id, or handles an in-app link URL.
 */
namespace TorraVex.Core.Services
{
    public interface IAppLinkService
    {
        void OpenManga(int mangaId);
        void HandleInternalAppLink(string url);
    }
}
