using System;
using Android.Runtime;

namespace Java.Interop {

	/// <summary>
	/// The one registrar of the app assembly: it holds the Java packages of both binding parts that
	/// map Java classes to managed types, com/unity3d/ads/android/data (007) and dagger,
	/// dagger/internal (008).
	/// </summary>
	[global::System.Runtime.CompilerServices.CompilerGenerated]
	class __TypeRegistrations {
		static string[] package_com_unity3d_ads_android_data_mappings;

		/// <summary>
		/// Registers one Java package prefix with the runtime. Java classes under it are resolved
		/// to managed types through the lookup delegate in the same position.
		/// Each binding part's packages are registered in turn: 007's, then 008's.
		/// </summary>
		public static void RegisterPackages ()
		{
			string[] packages = new string[]{"com/unity3d/ads/android/data"};
			TypeManager.RegisterPackages (packages, new System.Converter<string, System.Type> []{
				lookup_com_unity3d_ads_android_data_package,
			});
			// Package names and converters are matched by position, so both arrays must stay in
			// the same order.
			packages = new string [] {
				"dagger",
				"dagger/internal"
			};
			var converters = new global::System.Converter<string, Type> [] {
				lookup_dagger_package,
				lookup_dagger_internal_package
			};
			TypeManager.RegisterPackages (packages, converters);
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

		static string[] package_dagger_mappings;

		static Type lookup_dagger_package (string klass)
		{
			// The mapping table is built on first lookup and reused for later calls.
			if (package_dagger_mappings == null) {
				package_dagger_mappings = new string[] {
					"dagger/Provides$Type:Dagger.ProvidesType",
				};
			}
			return Lookup (package_dagger_mappings, klass);
		}

		static string[] package_dagger_internal_mappings;

		static Type lookup_dagger_internal_package (string klass)
		{
			if (package_dagger_internal_mappings == null) {
				package_dagger_internal_mappings = new string[] {
					"dagger/internal/Linker$ErrorHandler$1:Dagger.Internal.Linker/ErrorHandler1",
				};
			}
			return Lookup (package_dagger_internal_mappings, klass);
		}
	}
}
