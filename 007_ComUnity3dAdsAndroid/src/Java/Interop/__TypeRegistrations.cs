using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {
		static string[] package_com_unity3d_ads_android_data_mappings;

		/// <summary>
		/// Registers one Java package prefix with the runtime. Java classes under it are resolved
		/// to managed types through the lookup delegate in the same position.
		/// </summary>
		public static void RegisterPackages ()
		{
			string[] packages = new string[]{"com/unity3d/ads/android/data"};
			TypeManager.RegisterPackages (packages, new System.Converter<string, System.Type> []{
				lookup_com_unity3d_ads_android_data_package,
			});
		}

		static System.Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			// No mapping means null, so the runtime gets no managed type for that Java class.
			return type == null ? null : System.Type.GetType (type);
		}

		static System.Type lookup_com_unity3d_ads_android_data_package (string klass)
		{
			// The mapping table is built on first lookup. Each entry pairs a Java name, with '$'
			// marking nesting, to its managed type name.
			if (package_com_unity3d_ads_android_data_mappings == null) {
				package_com_unity3d_ads_android_data_mappings = new string[]{
					"com/unity3d/ads/android/data/AldeRaAdvertisingId$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder:Com.Unity3d.Ads.Android.Data.AldeRaAdvertisingId/GoogleAdvertisingInfoGoogleAdvertisingInfoBinder",
					"com/unity3d/ads/android/data/AldeRaAdvertisingId$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder$GoogleAdvertisingInfoImplementation:Com.Unity3d.Ads.Android.Data.AldeRaAdvertisingId/GoogleAdvertisingInfoGoogleAdvertisingInfoBinder/GoogleAdvertisingInfoImplementation",
				};
			}
			return Lookup (package_com_unity3d_ads_android_data_mappings, klass);
		}
	}
}
