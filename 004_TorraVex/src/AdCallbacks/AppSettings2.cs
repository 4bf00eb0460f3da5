/*
 * Holds the app's fixed configuration as nested static classes, each filling its values from
 * StringTable entries in its static constructor or field initializers the first time the class is
 * used. Most properties have private setters, so their values stay as first set. ApiConfig.RootUrl
 * has a public setter, and setting it recomputes BaseApiUrl. Several getters build their value
 * from separate table entries through Encryption.Unify on every read instead of storing it.
 * AppIdentity reads OAuthCredentials during its own setup, and AdPlacements.FreeRide changes the
 * shared rewarded ad item it returns.
 */
using TorraVex.Core.Utilities;
using TorraVex.Core.Models;

namespace AdCallbacks
{
	internal class AppSettings2
	{
		/// <summary>
		/// These are plain public static fields, not read-only, so any code in the assembly can
		/// overwrite them. Each is read from the table once, when the class is first used.
		/// </summary>
		internal static class ResourceStrings
		{
			public static string ResourceOne = StringTable.GetString(34432);
			public static string ResourceTwo = StringTable.GetString(34449);
		}

		internal static class AppIdentity
		{
			public static string AppId
			{
				get;
				private set;
			}

			public static string DisplayName
			{
				get;
				private set;
			}

			public static string Slogan
			{
				get;
				private set;
			}

			public static string RedirectUrl
			{
				get;
				private set;
			}

			static AppIdentity()
			{
				AppId = StringTable.GetString(34462);
				DisplayName = StringTable.GetString(34495);
				Slogan = StringTable.GetString(34514);
				// Reading OAuthCredentials.RedirectUrl first runs that class's static constructor
				// if it has not run yet. That property is set nowhere else, so both RedirectUrl
				// properties always hold the same value.
				RedirectUrl = OAuthCredentials.RedirectUrl;
			}
		}

		internal static class OAuthCredentials
		{
			public static string ConsumerKey
			{
				get;
				private set;
			}

			public static string ConsumerSecret
			{
				get;
				private set;
			}

			public static string RedirectUrl
			{
				get;
				private set;
			}

			static OAuthCredentials()
			{
				ConsumerKey = "";
				ConsumerSecret = "";

				RedirectUrl = StringTable.GetString(34547);
			}
		}

		internal static class ApiConfig
		{
			public static string RootUrl
			{
				get
				{
					return rootUrl;
				}

				// Each set rebuilds BaseApiUrl as the new root plus a fixed table suffix, so
				// writes must go through this setter and not the rootUrl field. A null root leaves
				// BaseApiUrl as just the suffix, because string concatenation treats null as
				// empty.
				set
				{
					rootUrl = value;

					BaseApiUrl = rootUrl + StringTable.GetString(34588);
				}
			}

			private static string rootUrl;

			public static string BaseApiUrl
			{
				get;
				private set;
			}

			/// <summary>
			/// The static constructor starts RootUrl at index 2 of this array, since both read
			/// entry 34905. Field initializers run before the static constructor body, so the array
			/// is already filled by then.
			/// </summary>
			public static readonly string[] BaseUrls = new string[] { 
				StringTable.GetString(34811), 
				StringTable.GetString(34858), 
				StringTable.GetString(34905)
			};

			/// <summary>
			/// This is rebuilt on every read and nothing is cached. Four table entries go to
			/// Encryption.Unify together with an index array that is a permutation of 0 to 3, one
			/// index per part.
			/// </summary>
			public static string SignatureKey
			{
				get
				{
					return Encryption.Unify
					(
						new string[]
						{
							StringTable.GetString(34595), 
							StringTable.GetString(34628), 
							StringTable.GetString(34661), 
							StringTable.GetString(34692)
						},
						new int[] { 3, 1, 0, 2 }
					);
				}
			}

			public static string LogUrl
			{
				get;
				private set;
			}

			public static string ClientId
			{
				get;
				private set;
			}

			/// <summary>
			/// Same pattern as SignatureKey, using a different set of entries and a different index
			/// order.
			/// </summary>
			public static string SecondaryKey
			{
				get
				{
					return Encryption.Unify
					(
						new string[]
						{
							StringTable.GetString(34727), 
							StringTable.GetString(34750), 
							StringTable.GetString(34767), 
							StringTable.GetString(34790)
						},
						new int[] { 2, 0, 3, 1 }
					);
				}
			}

			static ApiConfig()
			{
				LogUrl = StringTable.GetString(34954);
				// Assigning through the RootUrl setter means BaseApiUrl is set here as well.
				RootUrl = StringTable.GetString(34905);

				ClientId = StringTable.GetString(35023);
			}
		}

		/// <summary>
		/// ForumSettings and AlternateForumSettings read the same ApiKey, short name and credential
		/// entries, with the same index orders. Only BaseUrl comes from a different entry.
		/// </summary>
		internal static class ForumSettings
		{
			public static string BaseUrl
			{
				get;
				private set;
			}

			public static string ApiKey
			{
				get;
				private set;
			}

			/// <summary>
			/// This is computed on each read, like ApiConfig.SignatureKey.
			/// AlternateForumSettings.AltPrimaryCredential passes identical parts in the identical
			/// order.
			/// </summary>
			public static string PrimaryCredential
			{
				get
				{
					return Encryption.Unify
					(
						new string[]
						{
							StringTable.GetString(35064), 
							StringTable.GetString(35099), 
							StringTable.GetString(35132), 
							StringTable.GetString(35161)
						},
						new int[] { 2, 1, 0, 3 }
					);
				}
			}

			public static string SecondaryCredential
			{
				get
				{
					return Encryption.Unify
					(
						new string[]
						{
							StringTable.GetString(35196), 
							StringTable.GetString(35215), 
							StringTable.GetString(35230), 
							StringTable.GetString(35249)
						},
						new int[] { 0, 2, 1, 3 }
					);
				}
			}

			public static string DefaultForumShortName
			{
				get;
				private set;
			}

			static ForumSettings()
			{
				BaseUrl = StringTable.GetString(35264);
				ApiKey = StringTable.GetString(35317);

				DefaultForumShortName = StringTable.GetString(35447);
			}
		}

		internal static class AlternateForumSettings
		{
			public static string BaseUrl
			{
				get;
				private set;
			}

			public static string ApiKey
			{
				get;
				private set;
			}

			public static string AltPrimaryCredential
			{
				get
				{
					return Encryption.Unify
					(
						new string[]
						{
							StringTable.GetString(35064), 
							StringTable.GetString(35099), 
							StringTable.GetString(35132), 
							StringTable.GetString(35161)
						},
						new int[] { 2, 1, 0, 3 }
					);
				}
			}

			public static string AltSecondaryCredential
			{
				get
				{
					return Encryption.Unify
					(
						new string[]
						{
							StringTable.GetString(35196), 
							StringTable.GetString(35215), 
							StringTable.GetString(35230), 
							StringTable.GetString(35249)
						},
						new int[] { 0, 2, 1, 3 }
					);
				}
			}

			public static string DefaultForumShortName
			{
				get;
				private set;
			}

			static AlternateForumSettings()
			{
				BaseUrl = StringTable.GetString(35464);
				ApiKey = StringTable.GetString(35317);

				DefaultForumShortName = StringTable.GetString(35447);
			}
		}

		internal static class AnalyticsSettings
		{
			public static string TrackingId
			{
				get;
				private set;
			}

			static AnalyticsSettings()
			{
				TrackingId = StringTable.GetString(35515);
			}
		}

		/// <summary>
		/// Values are set once in the static constructor. Some properties share a table entry, so
		/// MarketUrl equals ShareAppUrl and SupportEmail equals StudioEmail.
		/// </summary>
		internal static class AppInfo2
		{
			public static long AppID
			{
				get;
				private set;
			}

			public static string AppName
			{
				get;
				private set;
			}

			public static string MarketUrl
			{
				get;
				private set;
			}

			public static string ShareAppUrl
			{
				get;
				private set;
			}

			public static string RatingUrl
			{
				get;
				private set;
			}

			public static string FacebookPage
			{
				get;
				private set;
			}

			public static string TwitterPage
			{
				get;
				private set;
			}

			public static string MoreAppsUrl
			{
				get;
				private set;
			}

			public static int LocalDataVersion
			{
				get;
				private set;
			}

			public static string BundleName
			{
				get;
				private set;
			}

			/// <summary>
			/// Five parts are passed, with the device's DeviceUID.Id as the second, ordered by a
			/// permutation of 0 to 4. Because the value is rebuilt on each read, it follows
			/// whatever DeviceUID.Id returns at that moment.
			/// </summary>
			public static string DeviceScopedId
			{
				get
				{
					return Encryption.Unify
					(
						new string[]
						{
							StringTable.GetString(35544), 
							DeviceUID.Id, 
							StringTable.GetString(35569), 
							StringTable.GetString(35594), 
							StringTable.GetString(35619)
						},
						new int[] { 1, 4, 0, 3, 2 }
					);
				}
			}

			public static string SupportEmail
			{
				get;
				private set;
			}

			public static string StudioEmail
			{
				get;
				private set;
			}

			static AppInfo2()
			{
				MarketUrl = StringTable.GetString(35644);
				ShareAppUrl = StringTable.GetString(35644);

				BundleName = StringTable.GetString(35782);
				AppName = StringTable.GetString(35827);
				#pragma warning disable 219
				LocalDataVersion = 1;

				SupportEmail = StringTable.GetString(35898);
				StudioEmail = StringTable.GetString(35898);
				MoreAppsUrl = StringTable.GetString(35935);

				FacebookPage = StringTable.GetString(36012);
				TwitterPage = StringTable.GetString(36093);
				#pragma warning restore 219
			}
		}

		/// <summary>
		/// The key constants are plain compile-time strings. The ad items are built once, when
		/// AdPlacements is first used, and every caller then shares the same objects.
		/// </summary>
		internal static class AdPlacements
		{
			public const string DetailBannerKey = "manga_detail_banner";

			public const string ReadingBannerKey = "reading_banner";

			public const string ReadingInterstitialKey = "reading_interstitial";

			public const string ReadingRewardedVideoKey = "reading_rewarded_video";

			public static readonly AdItem DetailBannerAd;
			/// <summary>
			/// The banner and interstitial items share a Provider entry and carry Ids 2 and 3; the
			/// rewarded item below carries Id 4. Each item uses one unit id for both phone and
			/// tablet.
			/// </summary>
			public static readonly AdItem ReadingBannerAd = new AdItem()
			{
				Id = 2,
				Name = StringTable.GetString(11708),
				Provider = StringTable.GetString(11629),
				Info = new AdItem.Data()
				{
					Admob_UnitId = StringTable.GetString(36164),

					Mopub_AdUnitIdPhone = StringTable.GetString(36241),
					Mopub_AdUnitIdTablet = StringTable.GetString(36241),

					Facebook_AdPlacementId = StringTable.GetString(36306)
				}
			};
			public static readonly AdItem ReadingInterstitialAd = new AdItem()
			{
				Id = 3,
				Name = StringTable.GetString(11737),
				Provider = StringTable.GetString(11629),
				Info = new AdItem.Data()
				{
					Admob_UnitId = StringTable.GetString(36373),

					Mopub_AdUnitIdPhone = StringTable.GetString(36450),
					Mopub_AdUnitIdTablet = StringTable.GetString(36450),

					Facebook_AdPlacementId = StringTable.GetString(36515)
				}
			};
			/// <summary>
			/// Zenteza_AppId reuses the same table entry as AppInfo2.BundleName.
			/// </summary>
			public static readonly RewardedAdItem ReadingRewardedVideoAd = new RewardedAdItem()
			{
				Id = 4,
				Name = StringTable.GetString(11817),
				Provider = StringTable.GetString(11661),
				Info = new RewardedAdItem.RewardedAdData()
				{
					Renratec_AppId = StringTable.GetString(36582),
					Renratec_AppSignature = StringTable.GetString(36631),

					DalmeNex_AppId = StringTable.GetString(36712),
					DalmeNex_ZoneId = StringTable.GetString(36755),

					Zenteza_AppId = StringTable.GetString(35782),

					AldeRa_AppId = StringTable.GetString(36796),
					AldeRa_PlacementId = StringTable.GetString(36811)
				}
			};

			/// <summary>
			/// The free ride (a rewarded video that unlocks reading for a while) is the reading
			/// rewarded video placement. This build offers the free ride: the setting that turns it
			/// on (the placement's Enable) is not in this source.
			/// </summary>
			public static RewardedAdItem FreeRide
			{
				// Each read sets Enable to true on the shared ReadingRewardedVideoAd instance and
				// returns that same object. So after any FreeRide access, the shared object has
				// had Enable set. Reading ReadingRewardedVideoAd directly sets nothing.
				get { ReadingRewardedVideoAd.Enable = true; return ReadingRewardedVideoAd; }
			}
		}
	}
}
