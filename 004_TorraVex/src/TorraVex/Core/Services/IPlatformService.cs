/*
 * Platform hooks for prompting notification permission and opening this app's system settings
 * page.
 */
namespace TorraVex.Core.Services
{
    public interface IPlatformService
    {
        void PromptForNoticationPermissions();

        void OpenThisAppInSettingsApp();
    }
}
