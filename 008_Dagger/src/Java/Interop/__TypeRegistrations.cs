using System;
using Android.Runtime;

namespace Java.Interop {

	[global::System.Runtime.CompilerServices.CompilerGenerated]
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// Package names and converters are matched by position, so both arrays must stay in
			// the same order.
			var packages = new string [] {
				"dagger",
				"dagger/internal"
			};
			var converters = new global::System.Converter<string, Type> [] {
				lookup_dagger_package,
				lookup_dagger_internal_package
			};
			TypeManager.RegisterPackages (packages, converters);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// A Java class with no entry in the table yields null, meaning no .NET type is mapped
			// for it.
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return Type.GetType (t);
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
