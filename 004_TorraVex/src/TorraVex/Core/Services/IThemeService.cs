/*
 * Holds the current AppTheme, with ValidateProTheme as a separate check call.
 */
namespace TorraVex.Core.Services
{
    public interface IThemeService
    {
        AppTheme Theme { get; set; }

        void ValidateProTheme();
    }
}
