/*
 * Store product identifiers for the pro subscriptions, from one to thirty-six months, and for the
 * permanent pro version and its upgrade.
 */
namespace TorraVex.Core.Services
{
	public class TorraVex_IAP_Products
	{
		public const string ProSubscription_1Month = "com.pelnevel.torravex.prosubscription.1month";
		public const string ProSubscription_3Months = "com.pelnevel.torravex.prosubscription.3month";
		public const string ProSubscription_6Months = "com.pelnevel.torravex.prosubscription.6month";
		/// <summary>
		/// The year-based names map to month counts in the identifier, so one year is "12month".
		/// </summary>
		public const string ProSubscription_1Year = "com.pelnevel.torravex.prosubscription.12month";
		public const string ProSubscription_2Years = "com.pelnevel.torravex.prosubscription.24month";
		public const string ProSubscription_3Years = "com.pelnevel.torravex.prosubscription.36month";

		public const string ProVersion = "com.pelnevel.torravex.proversion.permanent";
		public const string ProVersionUpgrade = "com.pelnevel.torravex.proversion.upgrade";
	}
}
