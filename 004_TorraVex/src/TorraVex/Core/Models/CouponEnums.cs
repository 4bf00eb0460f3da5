/*
 * Coupon results in declaration order, and coupon kinds where ProSubscription is 1.
 */
namespace TorraVex.Core.Models
{
    public enum CouponStatus
    {
        Success,
        InvalidOrAlreadyUsed,
        Expired
    }

    public enum CouponType
    {
        ProSubscription = 1
    }
}
