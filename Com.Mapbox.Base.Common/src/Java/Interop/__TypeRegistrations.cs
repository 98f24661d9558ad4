/*
 * Tells the Android type manager how to map Java class names in the logger package to C# types,
 * building the mapping table on first lookup.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		
		static string[] package_com_mapbox_base_common_logger_mappings;
		
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new[] { "com/mapbox/base/common/logger" }, new [] { new Converter<string, Type> (lookup_com_mapbox_base_common_logger_package) });
		}

		[UnconditionalSuppressMessage("Trimming", "IL2057", Justification="Mapping from strings to known Types that cannot be statically discovered.")]
		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Java names with no entry yield null instead of throwing, so the caller can fall back
			// to other mappings.
			if (t == null) {
				return null;
			}
			return Type.GetType (t);
		}
		
		static Type lookup_com_mapbox_base_common_logger_package (string klass)
		{
			// The array is filled on first use; each entry holds a Java name and a C# type name
			// separated by a colon.
			if (package_com_mapbox_base_common_logger_mappings == null) {
				package_com_mapbox_base_common_logger_mappings = new string[] {
					"com/mapbox/base/common/logger/Logger$DefaultImpls:Com.Mapbox.Base.Common.Logger.ILogger/DefaultImpls",
				};
			}
			return Lookup (package_com_mapbox_base_common_logger_mappings, klass);
		}
	}
}
