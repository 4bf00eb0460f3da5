/*
 * Content languages with implicit values 0 to 8, in declaration order.
 */
namespace TorraVex.Core.Services
{
    public enum LanguageCode
    {
        English, 
        Vietnamese,
        Indonesian,
        Italian, 
        Russian, 
        German, 
        Spanish, 
        French,
        Portuguese
    }
}
