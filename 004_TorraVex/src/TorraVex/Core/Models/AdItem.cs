using Newtonsoft.Json;

namespace TorraVex.Core.Models
{
	/// <summary>
	/// Provider settings as read from JSON. Which fields in Info matter depends on the Provider
	/// value.
	/// </summary>
	public class AdItem
	{
		// Ad Provider Constants 

		// Facebook Ad Networks
		public const string Provider_Facebook = "facebook";

		// Google Ad Networks
		public const string Provider_Admob = "admob";

		// Mopub Mediations
		public const string Provider_Mopub = "mopub";

		// iAd Ad Networks
		public const string Provider_iAd = "iad";

		/// <summary>
		/// Names under which the ad service keeps its built-in placements until the portal sends
		/// its own: each is the Name of the placement stored under it (AppSettings2.AdPlacements),
		/// so a lookup by that placement's Name finds it. The featured one has no built-in
		/// placement and keeps its placement key.
		/// </summary>
		public static readonly string ADITEM_NATIVE = AdCallbacks.StringTable.GetString(11708);
		public static readonly string ADITEM_BANNER = AdCallbacks.StringTable.GetString(11737);
		public static readonly string ADITEM_FEATURED = AdCallbacks.AppSettings2.AdPlacements.DetailBannerKey;
		public static readonly string ADITEM_INTERSTITIAL = AdCallbacks.StringTable.GetString(11817);

		public AdItem ()
		{

		}

		public int Id { get; set; }

		public string Name { get; set; }

		public string Provider { get; set; }

		public Data Info { get; set; }

		public class Data
		{
			/// <summary>
			/// The JSON keys are fixed by the payload; renaming a property while keeping its
			/// attribute does not change the mapping.
			/// </summary>
			[JsonProperty("admob_ad_unit_id")]
			public string Admob_UnitId { get; set; }

			[JsonProperty("mopub_ad_unit_id_phone")]
			public string Mopub_AdUnitIdPhone { get; set; }

			[JsonProperty("mopub_ad_unit_id_tablet")]
			public string Mopub_AdUnitIdTablet { get; set; }

			[JsonProperty("facebook_ad_placement_id")]
			public string Facebook_AdPlacementId { get; set; }

		}
	}

	/// <summary>
	/// Settings for rewarded ads, adding the extra provider keys and the reminder values.
	/// </summary>
	public class RewardedAdItem : AdItem
	{
		public const string Provider_Renratec = "renratec";
		public const string Provider_Zenteza = "zenteza";
		public const string Provider_DalmeNex = "dalmenex";
		public const string Provider_AldeRa = "aldera";

		public class RewardedAdData : Data
		{
			/// <summary>
			/// The JSON key says "ad_unit_id" but it is mapped onto the app id property.
			/// </summary>
			[JsonProperty("renratec_ad_unit_id")]
			public string Renratec_AppId { get; set; }

			[JsonProperty("renratec_app_signature")]
			public string Renratec_AppSignature { get; set; }

			[JsonProperty("dalmenex_app_id")]
			public string DalmeNex_AppId { get; set; }

			[JsonProperty("dalmenex_zone_id")]
			public string DalmeNex_ZoneId { get; set; }

			[JsonProperty("zenteza_app_id")]
			public string Zenteza_AppId { get; set; }

			[JsonProperty("aldera_app_id")]
			public string AldeRa_AppId { get; set; }

			[JsonProperty("aldera_placement_id")]
			public string AldeRa_PlacementId { get; set; }

		}

		public RewardedAdItem ()
		{

		}

		[JsonProperty("ad_enable")]
		public bool Enable { get; set; }

		[JsonProperty("free_ride_duration")]
		public int Duration { get; set; }

		[JsonProperty("remind_delay")]
		public int RemindDelay { get; set;}

		[JsonProperty("remind_times")]
		public int RemindTimes { get; set; }

		/// <summary>
		/// "new" hides the base Info, so code holding an AdItem reference reads the base property,
		/// which stays null after deserializing as RewardedAdItem.
		/// </summary>
		public new RewardedAdData Info { get; set; }
	}
}
