/*
 * Subscription state: never subscribed, expired or currently valid.
 */
namespace TorraVex.Core.Services
{
    public enum ProSubsciptionStatus
    {
        NotYet, 
        Expired, 
        Valid
    }
}
