/*
 * Outcome of an in-app purchase: succeeded, cancelled or failed.
 */
namespace TorraVex.Core.Services
{
    public enum InAppPurchaseResult
    {
        Succeeded, 
        Cancelled, 
        Failed
    }
}
