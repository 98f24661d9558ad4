#pragma warning disable 1591

namespace Com.Mapbox.Lorvobex.GalneDor
{
	public class Resource : global::_Microsoft.Android.Resource.Designer.Resource
	{
		public Resource () : base ()
		{
		}
	}
}
