#pragma warning disable 1591

namespace Com.Mapbox.Geojson
{
	public class Resource : global::_Microsoft.Android.Resource.Designer.Resource
	{
		public Resource () : base ()
		{
		}
	}
}
