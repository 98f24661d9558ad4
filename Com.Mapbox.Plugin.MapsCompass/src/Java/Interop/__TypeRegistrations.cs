/*
 * Lets the runtime map Java class names in the compass package to managed types. RegisterPackages
 * installs one lookup for that package. On first use the lookup builds a table of Java-to-managed
 * name pairs, then resolves a Java name through it.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Java.Interop {
	internal class __TypeRegistrations
	{
		static string[] package_com_mapbox_maps_plugin_compass_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[] { "com/mapbox/maps/plugin/compass" },
				new Converter<string, Type>[] { lookup_com_mapbox_maps_plugin_compass_package });
		}

		/// <summary>
		/// Suppresses the trimming warning that Type.GetType raises for a type name known only at
		/// run time.
		/// </summary>
		[UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			// A Java name that is absent from the table gives null rather than a type.
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		static Type lookup_com_mapbox_maps_plugin_compass_package (string klass)
		{
			// The table is built on the first lookup only, and later lookups reuse it.
			if (package_com_mapbox_maps_plugin_compass_mappings == null) {
				package_com_mapbox_maps_plugin_compass_mappings = new string[] {
					"com/mapbox/maps/plugin/compass/BuildConfig:Com.Mapbox.Maps.Plugins.Compass.BuildConfig",
					"com/mapbox/maps/plugin/compass/CompassUtils:Com.Mapbox.Maps.Plugins.Compass.CompassUtils",
					"com/mapbox/maps/plugin/compass/CompassViewImpl:Com.Mapbox.Maps.Plugins.Compass.CompassViewImpl",
				};
			}
			return Lookup (package_com_mapbox_maps_plugin_compass_mappings, klass);
		}
	}
}
