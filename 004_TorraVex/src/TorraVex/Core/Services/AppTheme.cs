/*
 * Selectable themes; Default is 0 and so the default value.
 */
namespace TorraVex.Core.Services
{
    public enum AppTheme
    {
        Default,
        Dark,
        DarkBlue
    }
}
