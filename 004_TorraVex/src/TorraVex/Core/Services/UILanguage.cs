/*
 * Interface languages with explicit numeric values 0, 1 and 2.
 */
namespace TorraVex.Core.Services
{
    public enum UILanguage
    {
        English = 0,
        Vietnamese = 1,
        Italian = 2
    }
}
