/*
 * Tells the Android runtime's TypeManager which managed .NET type stands for each Java class in
 * two annotation plugin packages. RegisterPackages hands TypeManager the package names together
 * with one lookup delegate per package, built by init. When a class from one of those packages is
 * asked for, the matching delegate fills its mapping table on first use and passes it, with the
 * Java name, to Lookup. Lookup asks TypeManager for the managed type name and resolves it through
 * reflection, giving null when either step finds nothing.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


// This file contains mappings for all public API:
//
//   * Java class -> .NET Type

namespace Java.Interop {
        /// <summary>
        /// Holds no instance state; every member is static, and each mapping table lives in a
        /// static field that stays null until its package is first looked up.
        /// </summary>
        class __TypeRegistrations {

		/// <summary>
		/// The managed type names exist here only as strings, so trimming analysis cannot see which
		/// types Type.GetType will load; the attribute silences that warning.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057", Justification = "linker doesn't know about the types being looked up")]
		internal static Type Lookup (string[] mappings, string javaType)
		{
			// Given a table of "javaName:ManagedName" strings, TypeManager yields the managed type
			// name paired with javaType, or null when the table has no such entry.
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unknown Java name returns null despite the non-nullable return type; the
			// null-forgiving operator only hides the compiler warning.
			if (t is null)
				return null!;
			// Type.GetType returns null rather than throwing when the named type cannot be loaded,
			// so callers see null for an unmapped name and for an unloadable type alike.
			return Type.GetType (t);
		}

		#region Mappings for com/mapbox/maps/plugin/annotation

		/// <summary>
		/// Built on the first lookup for this package and reused on every later call.
		/// </summary>
		static string[]? package_com_mapbox_maps_plugin_annotation_mappings;

		/// <summary>
		/// Paired with the first package in RegisterPackages; klass is the full slash-separated
		/// Java name, so com/mapbox/maps/plugin/annotation/ConvertUtils resolves to
		/// Com.Mapbox.Maps.Plugins.Annotations.ConvertUtils.
		/// </summary>
		static Type? lookup_com_mapbox_maps_plugin_annotation_package (string klass)
		{
			if (package_com_mapbox_maps_plugin_annotation_mappings is null) {
				// Each entry is the Java name, a colon, then the managed name; inner classes use $
				// on the Java side and / on the managed side, and entries run in ascending order
				// of Java name.
				package_com_mapbox_maps_plugin_annotation_mappings = [
					"com/mapbox/maps/plugin/annotation/AnnotationManagerImpl:Com.Mapbox.Maps.Plugins.Annotations.AnnotationManagerImpl",
					"com/mapbox/maps/plugin/annotation/AnnotationManagerImpl$MapClick:Com.Mapbox.Maps.Plugins.Annotations.AnnotationManagerImpl/MapClick",
					"com/mapbox/maps/plugin/annotation/AnnotationManagerImpl$MapLongClick:Com.Mapbox.Maps.Plugins.Annotations.AnnotationManagerImpl/MapLongClick",
					"com/mapbox/maps/plugin/annotation/AnnotationManagerImpl$MapMove:Com.Mapbox.Maps.Plugins.Annotations.AnnotationManagerImpl/MapMove",
					"com/mapbox/maps/plugin/annotation/AnnotationsUtils:Com.Mapbox.Maps.Plugins.Annotations.AnnotationsUtils",
					"com/mapbox/maps/plugin/annotation/BuildConfig:Com.Mapbox.Maps.Plugins.Annotations.BuildConfig",
					"com/mapbox/maps/plugin/annotation/ConvertUtils:Com.Mapbox.Maps.Plugins.Annotations.ConvertUtils",
				];
			}
			return Lookup (package_com_mapbox_maps_plugin_annotation_mappings, klass);
		}
		#endregion
		#region Mappings for com/mapbox/maps/plugin/annotation/generated

		/// <summary>
		/// Same lazy pattern as the table above, for the generated subpackage.
		/// </summary>
		static string[]? package_com_mapbox_maps_plugin_annotation_generated_mappings;

		/// <summary>
		/// Answers for names one level deeper, so
		/// com/mapbox/maps/plugin/annotation/generated/CircleAnnotation resolves to the
		/// CircleAnnotation type in the Generated namespace.
		/// </summary>
		static Type? lookup_com_mapbox_maps_plugin_annotation_generated_package (string klass)
		{
			if (package_com_mapbox_maps_plugin_annotation_generated_mappings is null) {
				package_com_mapbox_maps_plugin_annotation_generated_mappings = [
					"com/mapbox/maps/plugin/annotation/generated/CircleAnnotation:Com.Mapbox.Maps.Plugins.Annotations.Generated.CircleAnnotation",
					"com/mapbox/maps/plugin/annotation/generated/CircleAnnotation$Companion:Com.Mapbox.Maps.Plugins.Annotations.Generated.CircleAnnotation/Companion",
					"com/mapbox/maps/plugin/annotation/generated/CircleAnnotationManager:Com.Mapbox.Maps.Plugins.Annotations.Generated.CircleAnnotationManager",
					"com/mapbox/maps/plugin/annotation/generated/CircleAnnotationManager$Companion:Com.Mapbox.Maps.Plugins.Annotations.Generated.CircleAnnotationManager/Companion",
					"com/mapbox/maps/plugin/annotation/generated/CircleAnnotationManagerKt:Com.Mapbox.Maps.Plugins.Annotations.Generated.CircleAnnotationManagerKt",
					"com/mapbox/maps/plugin/annotation/generated/CircleAnnotationOptions:Com.Mapbox.Maps.Plugins.Annotations.Generated.CircleAnnotationOptions",
					"com/mapbox/maps/plugin/annotation/generated/CircleAnnotationOptions$Companion:Com.Mapbox.Maps.Plugins.Annotations.Generated.CircleAnnotationOptions/Companion",
					"com/mapbox/maps/plugin/annotation/generated/PointAnnotation:Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotation",
					"com/mapbox/maps/plugin/annotation/generated/PointAnnotation$Companion:Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotation/Companion",
					"com/mapbox/maps/plugin/annotation/generated/PointAnnotationManager:Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationManager",
					"com/mapbox/maps/plugin/annotation/generated/PointAnnotationManager$Companion:Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationManager/Companion",
					"com/mapbox/maps/plugin/annotation/generated/PointAnnotationManagerKt:Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationManagerKt",
					"com/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions:Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions",
					"com/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions$Companion:Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions/Companion",
					"com/mapbox/maps/plugin/annotation/generated/PolygonAnnotation:Com.Mapbox.Maps.Plugins.Annotations.Generated.PolygonAnnotation",
					"com/mapbox/maps/plugin/annotation/generated/PolygonAnnotation$Companion:Com.Mapbox.Maps.Plugins.Annotations.Generated.PolygonAnnotation/Companion",
					"com/mapbox/maps/plugin/annotation/generated/PolygonAnnotationManager:Com.Mapbox.Maps.Plugins.Annotations.Generated.PolygonAnnotationManager",
					"com/mapbox/maps/plugin/annotation/generated/PolygonAnnotationManager$Companion:Com.Mapbox.Maps.Plugins.Annotations.Generated.PolygonAnnotationManager/Companion",
					"com/mapbox/maps/plugin/annotation/generated/PolygonAnnotationManagerKt:Com.Mapbox.Maps.Plugins.Annotations.Generated.PolygonAnnotationManagerKt",
					"com/mapbox/maps/plugin/annotation/generated/PolygonAnnotationOptions:Com.Mapbox.Maps.Plugins.Annotations.Generated.PolygonAnnotationOptions",
					"com/mapbox/maps/plugin/annotation/generated/PolygonAnnotationOptions$Companion:Com.Mapbox.Maps.Plugins.Annotations.Generated.PolygonAnnotationOptions/Companion",
					"com/mapbox/maps/plugin/annotation/generated/PolylineAnnotation:Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotation",
					"com/mapbox/maps/plugin/annotation/generated/PolylineAnnotation$Companion:Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotation/Companion",
					"com/mapbox/maps/plugin/annotation/generated/PolylineAnnotationManager:Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationManager",
					"com/mapbox/maps/plugin/annotation/generated/PolylineAnnotationManager$Companion:Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationManager/Companion",
					"com/mapbox/maps/plugin/annotation/generated/PolylineAnnotationManagerKt:Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationManagerKt",
					"com/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions:Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions",
					"com/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions$Companion:Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions/Companion",
				];
			}
			return Lookup (package_com_mapbox_maps_plugin_annotation_generated_mappings, klass);
		}
		#endregion


		/// <summary>
		/// Builds a fresh delegate array on each call, in the same order as the package names in
		/// RegisterPackages, so each package lines up with its lookup.
		/// </summary>
		static Converter<string, Type?>[] init () => [
			lookup_com_mapbox_maps_plugin_annotation_package,
			lookup_com_mapbox_maps_plugin_annotation_generated_package,
		];

		/// <summary>
		/// Must run before TypeManager can map these Java classes; it only registers the delegates,
		/// and no table is built until a lookup happens.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					packages: [
							"com/mapbox/maps/plugin/annotation",
							"com/mapbox/maps/plugin/annotation/generated",
					],
					lookups: init()
			);
		}
	}
}
