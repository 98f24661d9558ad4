/*
 * Exposes the app's Android resource IDs under this library's namespace.
 */
using _Microsoft.Android.Resource.Designer;

namespace Com.Mapbox.Base.Common
{
	public class Resource : global::_Microsoft.Android.Resource.Designer.Resource
	{
	}
}
