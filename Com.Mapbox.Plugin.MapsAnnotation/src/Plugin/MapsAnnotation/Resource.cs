/*
 * Adds no members; every resource ID comes from the designer base class.
 */
namespace Com.Mapbox.Plugin.MapsAnnotation {
	public class Resource : global::_Microsoft.Android.Resource.Designer.Resource {
		
	}
}
