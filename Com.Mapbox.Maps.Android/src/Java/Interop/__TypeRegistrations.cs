/*
 * Lets the Java interop layer turn a Java class name from three Mapbox packages into a managed
 * Type. RegisterPackages hands TypeManager each package prefix with its lookup method. When a
 * lookup is called, it builds its package's static table of "javaName:managedName" entries on
 * first use and reuses it afterwards. It then passes the table to Lookup, which gets the managed
 * type name from TypeManager.LookupTypeMapping and resolves it with Type.GetType.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

		static  string [] package_com_mapbox_maps_mappings;
		static  string [] package_com_mapbox_maps_plugin_mappings;
		static  string [] package_com_mapbox_maps_viewannotation_mappings;

		public static void RegisterPackages ()
		{
			// The prefix array and the converter array are paired by position, so reordering one
			// without the other sends a package to the wrong table.
			TypeManager.RegisterPackages (
					new[]{ "com/mapbox/maps", "com/mapbox/maps/plugin", "com/mapbox/maps/viewannotation" },
					new Converter<string, Type>[]{ lookup_com_mapbox_maps_package, lookup_com_mapbox_maps_plugin_package, lookup_com_mapbox_maps_viewannotation_package }
			);
		}

		/// <summary>
		/// IL2057 is the trimming warning for Type.GetType being given a string that isn't
		/// constant, as here.
		/// </summary>
		[UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name with no entry yields null here instead of reaching Type.GetType, which
			// throws on a null name.
			if (type == null)
				return null;
			return Type.GetType (type);
		}

		static Type lookup_com_mapbox_maps_package (string klass)
		{
			// The table is created only on the first lookup for this package; later calls reuse
			// the stored array.
			if (package_com_mapbox_maps_mappings == null) {
				// Each entry puts the Java name left of the colon and the managed type name right
				// of it, with '/' separating a nested managed type, as DefaultImpls inside
				// IMapControllable.
				package_com_mapbox_maps_mappings = new string [] {
					"com/mapbox/maps/MapControllable$DefaultImpls:Com.Mapbox.Maps.IMapControllable/DefaultImpls",
					"com/mapbox/maps/SnapshotStyleListener$DefaultImpls:Com.Mapbox.Maps.ISnapshotStyleListener/DefaultImpls"
				};
			}
			return Lookup (package_com_mapbox_maps_mappings, klass);
		}

		static Type lookup_com_mapbox_maps_plugin_package (string klass)
		{
			if (package_com_mapbox_maps_plugin_mappings == null) {
				package_com_mapbox_maps_plugin_mappings = new string [] {
					"com/mapbox/maps/plugin/InvalidViewPluginHostException:Com.Mapbox.Maps.Plugins.InvalidViewPluginHostException",
				};
			}
			return Lookup (package_com_mapbox_maps_plugin_mappings, klass);
		}

		static Type lookup_com_mapbox_maps_viewannotation_package (string klass)
		{
			if (package_com_mapbox_maps_viewannotation_mappings == null) {
				package_com_mapbox_maps_viewannotation_mappings = new string [] {
					"com/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener$DefaultImpls:Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListener/DefaultImpls",
					"com/mapbox/maps/viewannotation/ViewAnnotationManager$Companion:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager/Companion",
					"com/mapbox/maps/viewannotation/ViewAnnotationManager$DefaultImpls:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager/DefaultImpls",
				};
			}
			return Lookup (package_com_mapbox_maps_viewannotation_mappings, klass);
		}
	}
}
