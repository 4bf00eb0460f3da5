/*
 * Rating states New, Rated, Later and Refused, with implicit values 0 to 3.
 */
namespace TorraVex.Core.Services
{
    public enum RateStatus
    {
        New, 
        Rated, 
        Later, 
        Refused
    }
}
