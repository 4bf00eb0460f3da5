/*
 * Purchase store kinds: AppStore is 0 and PlayStore is 1.
 */
namespace TorraVex.Core.Models
{
    public enum PurchaseType
    {
        AppStore = 0,
        PlayStore = 1
    }
}
